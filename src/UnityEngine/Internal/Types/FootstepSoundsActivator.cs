/*
 * Produces a new FootstepSounds object with a zero nuint argument whenever CreateInstance is
 * called.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class FootstepSoundsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.FootstepSounds((nuint)0U));
		}
	}
}
