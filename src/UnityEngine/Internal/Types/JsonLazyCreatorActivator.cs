/*
 * Each CreateInstance call yields a new SimpleJSON.JSONLazyCreator built with a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class JsonLazyCreatorActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new SimpleJSON.JSONLazyCreator((nuint)0U));
		}
	}
}
