/// <summary>
/// What a PMTransition does to its panel. A push hides the panel while its chained panel comes in.
/// </summary>
public enum TransitionOperation
{
    Show,
    Hide,
    PUSH = Hide
}
