using UnityEngine;

/// <summary>
/// A country's infection dots: as more of its people are infected, dead or zombies, more dots are
/// painted at random places inside it on the shared dots texture, a few each update.
/// </summary>
public class InfectionParticleSystem : MonoBehaviour
{
    /// <summary>
    /// DotsSystem keeps this in step with its own run flag; nothing is painted while it is off.
    /// </summary>
    public static bool run;

    public int maxDots = 60;
    public int dotsPerPass = 3;
    public int dotsDrawn;

    CountryView view;

    /// <summary>
    /// Paints up to passes × dotsPerPass more dots towards the count the country's share of
    /// infected, dead and zombies calls for, e.g. a quarter of 60 is 15 dots.
    /// </summary>
    public void UpdateSystem(LocalDisease localDisease, int passes)
    {
        if (!run || DotsSystem.Instance == null)
        {
            return;
        }
        Country country = localDisease.country;
        float share = (localDisease.mData.allInfected + country.totalDead + country.totalZombie) / (float)Mathf.Max(1L, country.mData.originalPopulation);
        int wanted = Mathf.Min(Mathf.CeilToInt(Mathf.Clamp01(share) * maxDots) - dotsDrawn, passes * dotsPerPass);
        PaintDots(wanted);
    }

    /// <summary>
    /// Paints count dots and counts them as drawn.
    /// </summary>
    internal void PaintDots(int count)
    {
        if (view == null)
        {
            view = GetComponent<CountryView>();
        }
        for (int i = 0; i < count; i++)
        {
            DotsSystem.Instance.AddCountryDot(view.GetRandomWorldPositionInsideCountry());
            dotsDrawn++;
        }
    }
}
