/*
 * Has an empty constructor; CreateInstance returns a new SVGReading.SVGFile built from a zero
 * UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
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
