using UnityEngine;

public class ModelUtils
{
    // Handy rand function that also includes max value
    public static int IntRand(int min, int max)
    {
        // Random.Range excludes the upper bound for ints, so max + 1 makes max itself possible.
        return UnityEngine.Random.Range(min, max + 1);
    }
    public static float FloatRand(float min, float max)
    {
        return min + UnityEngine.Random.value * (max - min);
    }
}
