/*
 * Each button click snaps the object to the next quarter turn about the z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class CubeRotation : MonoBehaviour
{
    public Button btnRotate;
    float rotateDegree;
   
	void Start ()
    {
        btnRotate.onClick.AddListener(ClickRotate);
        rotateDegree = 90;
	}

    void ClickRotate()
    {
        Quaternion lTo = Quaternion.AngleAxis(rotateDegree, Vector3.forward);
        // Slerp with t of 1 returns lTo itself, so the turn is instant.
        transform.rotation = Quaternion.Slerp(transform.rotation, lTo, 1);
        rotateDegree += 90;
    }
}
