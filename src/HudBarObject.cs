/*
 * Scales two bar GameObjects along x by clamped fractions and pushes one population count into
 * each tooltip object.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class HudBarObject : MonoBehaviour 
{
    public GameObject infected;
    public GameObject dead;
    public List<TooltipPopulationBarObject> tooltips = new List<TooltipPopulationBarObject>();
    public void SetInfectedFactor(float f)
    {
        // Clamp01 keeps the x scale between 0 and 1, so 1.3 gives 1 and -0.2 gives 0, while y and
        // z stay 1.
        infected.transform.localScale = new Vector3(Mathf.Clamp01(f),1,1);
    }

    public void SetDeadFactor(float f)
    {
        dead.transform.localScale = new Vector3(Mathf.Clamp01(f), 1, 1);
    }
    public void SetTooltipCounts(long[] counts)
    {
        // counts must hold at least tooltips.Count entries, and any extra entries are ignored.
        for(int i=0;i<tooltips.Count;i++)
        {
            tooltips[i].Population = counts[i];
        }
    }
}
