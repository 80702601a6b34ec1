/*
 * Shows an ad when the scene starts, only if one is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LoadAd : MonoBehaviour
{
    void Start()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
