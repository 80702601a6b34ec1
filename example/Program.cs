// Plays the Unity engine's part: lays out the scene and turns typed lines into clicks and landings.
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public static GamePlay[] faces;
    public static CubeRotation cube;

    /// <summary>
    /// Picks a face by quarter turns of the cube's angle: 180 gives 180 / 90 = 2, so faces[2], and
    /// 450 gives 5 % 4 = 1, so faces[1].
    /// </summary>
    public static GamePlay Up => faces[(int)(cube.transform.rotation.angle / 90) % 4];

    public static void Load()
    {
        // circle is only the template given to every face as spawnGO, so it stays out of
        // GameObject.scene, which only Instantiate fills.
        GameObject circle = new GameObject { tag = "Circle" }, gameOver = new GameObject();
        circle.AddComponent<Rigidbody2D>();
        circle.AddComponent<Renderer>();
        SetRandomeColorAndTag colour = circle.AddComponent<SetRandomeColorAndTag>();
        // One Material per tag keeps both arrays the same length.
        colour.circleMaterical = Array.ConvertAll(colour.circleTag, tag => new Material());
        Text score = new(), highScore = new();
        faces = Array.ConvertAll(colour.circleTag, tag =>
        {
            GamePlay face = new GameObject { tag = tag }.AddComponent<GamePlay>();
            face.spawnGO = circle;
            face.mGameOver = gameOver;
            face.mScore = score;
            face.mHS = highScore;
            // Start is sent only after the fields above are set, so it runs with them in place.
            face.gameObject.SendMessage("Start");
            return face;
        });
        cube = new GameObject().AddComponent<CubeRotation>();
        cube.btnRotate = new Button();
        cube.gameObject.AddComponent<LoadAd>();
        cube.gameObject.SendMessage("Start");
    }

    /// <summary>
    /// Lands on the face that is up, passing the first scene object, the falling circle, as the
    /// collider's owner.
    /// </summary>
    public static void Land() => Up.gameObject.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = GameObject.scene[0] });

    public static void Main()
    {
        // LoadLevel empties the scene before running Load.
        Application.levels = [Load];
        Application.LoadLevel(0);
        while (Console.ReadLine() is string line)
        {
            if (line == "play" && faces[0].mGameOver.activeSelf)
            {
                faces[0].PlayBtn();
            }
            else if (line == "rotate")
            {
                cube.btnRotate.onClick.Invoke();
            }
            else if (line == "land" && GameObject.scene.Count > 0)
            {
                // The Count check above guards Land, which reads GameObject.scene[0].
                Land();
            }
            string falling = GameObject.scene.Count > 0 ? ", falling " + GameObject.scene[0].name : "";
            // Every face shares one score Text and one high-score Text, so faces[0] speaks for all
            // of them.
            Console.WriteLine($"{faces[0].mScore.text} points, {faces[0].mHS.text}, {Up.tag} up{falling}");
        }
    }
}
