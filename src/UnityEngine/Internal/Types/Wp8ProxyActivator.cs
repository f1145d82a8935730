/*
 * CreateInstance returns a new WP8_Proxy through its protected internal UIntPtr constructor, given
 * zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class Wp8ProxyActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WP8_Proxy((nuint)0U));
		}
	}
}
