/// <summary>
/// Empty abstract base that lets one arguments array hold RandomVal, LiteralVal and FieldVal items.
/// </summary>
public abstract class BaseArgument
{
}
