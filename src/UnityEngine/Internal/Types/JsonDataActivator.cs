/*
 * CreateInstance returns a new SimpleJSON.JSONData constructed with a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class JsonDataActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONData((nuint)0U));
		}
	}
}
