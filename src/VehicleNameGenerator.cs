/*
 * Builds a generic vehicle name from the vehicle's type plus a random number.
 */
using System;
using UnityEngine;

public class VehicleNameGenerator : MonoBehaviour
{
    public static string generate(VehicleObject vehicle)
    {
        // Integer Random.Range excludes its maximum, so the suffix runs 0 to 98.
        return string.Format("Generic {0} {1}", vehicle.meType.ToString(), UnityEngine.Random.Range(0, 99));
    }

    public VehicleNameGenerator()
    {
    }

    protected internal VehicleNameGenerator(UIntPtr dummy) : base(dummy)
    {
    }
}
