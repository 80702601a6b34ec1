/*
 * Starts a game and, ten times, rotates until the up face's tag matches the falling circle's name,
 * then lands. It then checks the score and gravity, lands on a face that does not match and checks
 * the high score.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GameTests
{
    [Fact]
    public void PlayScoresSpeedsUpAndKeepsTheBestScore()
    {
        Application.levels = [Load];
        Application.LoadLevel(0);
        faces[0].PlayBtn();
        for (int point = 0; point < 10; point++)
        {
            while (Up.tag != GameObject.scene[0].name)
            {
                cube.btnRotate.onClick.Invoke();
            }
            Land();
        }
        Assert.Equal("10", faces[0].mScore.text);
        Assert.Equal(0.15f, GameObject.scene[0].GetComponent<Rigidbody2D>().gravityScale);
        // Turns the cube until the up face's tag differs from the circle's name.
        while (Up.tag == GameObject.scene[0].name)
        {
            cube.btnRotate.onClick.Invoke();
        }
        Land();
        Assert.Equal("High Score: 10", faces[0].mHS.text);
    }
}
