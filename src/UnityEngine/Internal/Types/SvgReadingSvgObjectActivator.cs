/*
 * CreateInstance returns a new SVGReading.SVGObject built by its UIntPtr constructor from zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class SvgReadingSvgObjectActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SVGReading.SVGObject((nuint)0U));
		}
	}
}
