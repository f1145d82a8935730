/*
 * Has an empty constructor; CreateInstance returns a new SVGReading.SVGGroup built from a zero
 * UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class SvgReadingSvgGroupActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public SvgReadingSvgGroupActivator()
		{
		}
		public override System.Object CreateInstance()
		{
			return (new SVGReading.SVGGroup((nuint)0U));
		}
	}
}
