/*
 * Creates a new EventSounds instance on each CreateInstance call, using the nuint constructor with
 * zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class EventSoundsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.EventSounds((nuint)0U));
		}
	}
}
