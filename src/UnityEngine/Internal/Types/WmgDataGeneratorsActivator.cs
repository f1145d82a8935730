/*
 * CreateInstance returns a new WMG_Data_Generators built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgDataGeneratorsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Data_Generators((nuint)0U));
		}
	}
}
