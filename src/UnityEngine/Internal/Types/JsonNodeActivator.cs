/*
 * CreateInstance returns a new SimpleJSON.JSONNode constructed with a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class JsonNodeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONNode((nuint)0U));
		}
	}
}
