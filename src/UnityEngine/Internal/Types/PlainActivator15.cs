/*
 * Sealed type activator whose empty constructor is its only member.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator15:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator15()
		{
		}
	}
}
