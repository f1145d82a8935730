/// <summary>
/// One active ability as the data file "Game/aa" describes it: its texts, its button sprites and
/// its DNA cost.
/// </summary>
public class ActiveAbility
{
    public string aaTitle;
    public string aaDescription;
    public int aaCost;
    public string aaGraphicPc;
    public string aaNormalPc;
    public string aaHoverPc;
    public string aaClickedPc;
    public string aaDisabledPc;
    public string aaKeyPc;
}
