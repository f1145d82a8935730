/*
 * Supplies the default value of TextGenerationSettings from CreateInstance and registers no
 * function pointers.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class TextGenerationSettingsFactory : InstanceFactory
    {
        public TextGenerationSettingsFactory()
        {
        }

        public override object CreateInstance()
        {
            return default(TextGenerationSettings);
        }
    }
}
