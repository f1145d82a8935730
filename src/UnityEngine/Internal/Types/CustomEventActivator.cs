/*
 * Activator whose CreateInstance returns a freshly constructed DarkTonic.MasterAudio.CustomEvent,
 * passing zero as its nuint argument.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class CustomEventActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.CustomEvent((nuint)0U));
		}
	}
}
