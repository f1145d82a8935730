/*
 * Removes itself on wake whenever an options manager instance already exists.
 */
using UnityEngine;

public class RegisteredParticleEffect : MonoBehaviour
{
    void Awake()
    {
        var optionsManager = COptionsManager.Instance;
        if (optionsManager != null)
        {
            DestroyImmediate(this);
        }
    }
}
