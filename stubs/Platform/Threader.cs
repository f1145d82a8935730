// Stands in for the platform's Threader (work handed between threads): this host runs everything on the main thread.
public class Threader
{
    public static readonly Threader Current = new Threader();

    /// <summary>
    /// No work is ever queued to other threads here, so there is nothing to drop.
    /// </summary>
    public void Reset()
    {
    }
}
