/*
 * CreateInstance returns a fresh FootstepGroup built through its nuint constructor with a zero
 * argument.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class FootstepGroupActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.FootstepGroup((nuint)0U));
		}
	}
}
