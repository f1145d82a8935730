/*
 * Extends TypeActivatorBase with only an empty public constructor, overriding nothing.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator27:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator27()
		{
		}
	}
}
