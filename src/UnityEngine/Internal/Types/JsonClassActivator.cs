/*
 * CreateInstance returns a new SimpleJSON.JSONClass constructed with a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class JsonClassActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONClass((nuint)0U));
		}
	}
}
