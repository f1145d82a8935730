namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds SVGReading.File. The SVGReading type names are not prefixed with global::, so a type
	/// of the same name closer in scope would take their place.
	/// </summary>
	public sealed class SvgReadingFileActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public SvgReadingFileActivator()
		{
		}
		public override System.Object CreateInstance()
		{
			return (new SVGReading.File((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds an SVGFile with a zero nuint argument.
	/// </summary>
	public sealed class SvgReadingSvgFileActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public SvgReadingSvgFileActivator()
		{
		}
		public override System.Object CreateInstance()
		{
			return (new SVGReading.SVGFile((nuint)0U));
		}
	}
}
