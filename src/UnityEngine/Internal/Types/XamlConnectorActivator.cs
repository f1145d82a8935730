/*
 * CreateInstance returns a new XAMLConnector through its protected internal UIntPtr constructor,
 * given zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class XamlConnectorActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::XAMLConnector((nuint)0U));
		}
	}
}
