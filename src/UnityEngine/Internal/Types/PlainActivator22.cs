/*
 * Sealed type activator whose empty constructor is its only member.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator22:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator22()
		{
		}
	}
}
