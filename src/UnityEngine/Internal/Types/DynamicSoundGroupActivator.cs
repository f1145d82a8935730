/*
 * Each CreateInstance call returns a newly constructed DynamicSoundGroup, passing zero to its
 * nuint constructor.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class DynamicSoundGroupActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.DynamicSoundGroup((nuint)0U));
		}
	}
}
