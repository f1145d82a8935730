/*
 * Creates a SimpleJSON JSONArray by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class JsonArrayActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONArray((nuint)0U));
		}
	}
}
