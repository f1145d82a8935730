/*
 * Sealed InstanceFactory subclass; its empty constructor registers nothing and it overrides
 * nothing.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class DefaultTypeBinding1 : InstanceFactory
    {
        public DefaultTypeBinding1()
        {
        }
    }
}
