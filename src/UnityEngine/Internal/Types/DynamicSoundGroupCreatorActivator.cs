/*
 * Activator whose CreateInstance makes a new DynamicSoundGroupCreator from a zero nuint and
 * returns it untyped.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class DynamicSoundGroupCreatorActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.DynamicSoundGroupCreator((nuint)0U));
		}
	}
}
