/*
 * Picks stored objects at random, with probability proportional to their added weights.
 */
using System.Collections.Generic;

public class RandomPicker<T>
{
    public void Add(T ob, float weight)
    {
        totalWeight += weight;

        objects.Add(ob);
        weights.Add(weight);
    }

    /// <summary>
    /// Subtracts weights until the draw fits; with weights 1 and 3, a draw of 2.5 picks the second
    /// object.
    /// </summary>
    public T Pick()
    {
        float rand = ModelUtils.FloatRand(0, totalWeight);

        int t = 0;

        for (; t < weights.Count && rand > weights[t]; rand -= weights[t], t++) ;

        return objects[t];
    }

    public List<T> objects = new List<T>();
    public List<float> weights = new List<float>();
    private float totalWeight = 0;
}
