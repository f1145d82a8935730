/*
 * Extends TypeActivatorBase with only an empty public constructor, overriding nothing.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator51:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator51()
		{
		}
	}
}
