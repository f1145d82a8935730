/*
 * Has an empty constructor; CreateInstance returns a new SVGReading.SVGPath built from a zero
 * UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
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
