/*
 * Scores circles that fall into this trigger. A circle whose name matches this object's tag scores
 * a point and spawns the next circle. A mismatch shows game over, saves the high score and reloads
 * the scene. The score is kept only as text in mScore, which SetScore and SetHighScore parse.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class GamePlay : MonoBehaviour
{
    public GameObject spawnGO;
    public GameObject mGameOver;
    public Text mScore, mHS;
	float mGravity = 0.1f;

	
	void Start ()
    {
        mScore.text = "0";
        SetHighScore();
	}
	

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Circle")
        {
            if (gameObject.tag == other.name)
            {
                Destroy(other.gameObject);
                SetScore();
                SpawnCircle();
            }
            else
            {
                Destroy(other.gameObject);
                mGameOver.SetActive(true);
                SetHighScore();
                Application.LoadLevel(Application.loadedLevel);
            }
        }

    }

    void SpawnCircle()
    {
        if (!mGameOver.activeSelf)
        {
            // Gravity is set on the prefab before cloning, so each new circle starts with the
            // current value.
            spawnGO.GetComponent<Rigidbody2D>().gravityScale = mGravity;
            Instantiate(spawnGO);
        }
    }

    public void PlayBtn()
    {
        mScore.text = "0";
        mGameOver.SetActive(false);
        SpawnCircle();
    }

    void SetScore()
    {
        mScore.text = (Convert.ToInt32(mScore.text) + 1).ToString();
        // Every tenth point adds 0.05 gravity, so from a score of 10 new circles get 0.15.
        if ((Convert.ToInt32(mScore.text) % 10) == 0)
        {
            mGravity += 0.05f;
        }
    }

    void SetHighScore()
    {
        if (PlayerPrefs.GetInt("HighScore", 0) < Convert.ToInt32(mScore.text))
        {
            PlayerPrefs.SetInt("HighScore", Convert.ToInt32(mScore.text));
        }
        mHS.text = "High Score: " + PlayerPrefs.GetInt("HighScore", 0);
        mScore.text = "0";
    }

}
