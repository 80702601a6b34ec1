/*
 * At start, picks one of four colours for a circle, sets its material and names the object after
 * that colour. Both arrays must share the same order.
 */
using System;
using UnityEngine;

public class SetRandomeColorAndTag : MonoBehaviour
{
    public string[] circleTag = { "Red", "Yellow", "Blue", "Green" };
    public Material[] circleMaterical;
    int mRandomeColor;

    void Start()
    {
        PickRandome();
    }

    void PickRandome()
    {
        // The integer overload excludes the maximum, giving indices 0 to 3.
        mRandomeColor = UnityEngine.Random.Range(0, 4);
        gameObject.name = circleTag[mRandomeColor];
        gameObject.GetComponent<Renderer>().material = circleMaterical[mRandomeColor];
    }
}
