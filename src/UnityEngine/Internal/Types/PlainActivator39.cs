/*
 * Extends TypeActivatorBase with only an empty public constructor, overriding nothing.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator39:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator39()
		{
		}
	}
}
