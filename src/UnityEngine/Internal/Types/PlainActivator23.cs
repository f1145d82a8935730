/*
 * Sealed type activator whose empty constructor is its only member.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator23:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator23()
		{
		}
	}
}
