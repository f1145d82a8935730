namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds an SVGPath with a zero nuint argument.
	/// </summary>
	public sealed class SvgReadingSvgPathActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public SvgReadingSvgPathActivator()
		{
		}
		public override System.Object CreateInstance()
		{
			return (new SVGReading.SVGPath((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a SimpleJSON JSONArray with a zero nuint argument.
	/// </summary>
	public sealed class JsonArrayActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONArray((nuint)0U));
		}
	}
}
