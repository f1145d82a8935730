/*
 * CreateInstance returns a new SoundGroupOrganizer built by its UIntPtr constructor from zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class SoundGroupOrganizerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.SoundGroupOrganizer((nuint)0U));
		}
	}
}
