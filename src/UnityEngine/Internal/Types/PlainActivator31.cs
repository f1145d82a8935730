/*
 * Extends TypeActivatorBase with only an empty public constructor, overriding nothing.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator31:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator31()
		{
		}
	}
}
