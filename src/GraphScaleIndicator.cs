/*
 * Deactivates its own game object when enabled in play mode; outside play mode it stays active.
 */
using UnityEngine;

public class GraphScaleIndicator : MonoBehaviour, UnityEngine.IUnitySerializable
{
    void OnEnable()
    {
        if (Application.isPlaying == true)
        {
            gameObject.SetActive(false);
        }
    }
}
