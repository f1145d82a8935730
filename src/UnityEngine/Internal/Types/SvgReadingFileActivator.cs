/*
 * Has an empty constructor; CreateInstance returns a new SVGReading.File built from a zero
 * UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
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
