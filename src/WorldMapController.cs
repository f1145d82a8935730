/*
 * In Awake, registers itself as the static Instance and gathers one CountryView per direct child
 * of its transform.
 */
using System.Collections.Generic;
using UnityEngine;

public class WorldMapController : MonoBehaviour
{
    public static WorldMapController Instance;

    public List<CountryView> countries;

    private void Awake()
    {
        WorldMapController.Instance = this;
        this.countries = new List<CountryView>();
        for (int i = 0; i < base.transform.childCount; i++)
        {
            // A child without a CountryView adds null, so index i always matches child i.
            this.countries.Add(base.transform.GetChild(i).GetComponent<CountryView>());
        }
    }

    public WorldMapController()
    {
    }

    protected internal WorldMapController(System.UIntPtr dummy) : base(dummy)
    {
    }
}
