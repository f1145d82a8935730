/*
 * CreateInstance constructs a new DynamicGroupVariation with a zero nuint argument and returns it
 * as System.Object.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class DynamicGroupVariationActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.DynamicGroupVariation((nuint)0U));
		}
	}
}
