// Stand-in for the engine's scripting-backend internals: UnityEngine.Internal bindings, the type registry, UnityEngineProxy.InternalCalls and TerrainData.
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine.Internal
{
    // Something the native side asks for new instances (CollectionBridge.CreateInstance).
    public abstract class NativeBindingBase
    {
        public virtual object CreateInstance()
        {
            return null;
        }
    }

    public abstract class TypeActivatorBase : NativeBindingBase
    {
    }
}

namespace UnityEngine.Internal.Types
{
    public abstract class InstanceFactory : NativeBindingBase
    {
    }

    public static class UnityTypeRegistry
    {
        // The native table of entry points that the factories fill; set by the host.
        public static nint data;
    }
}

namespace UnityEngine
{
    public sealed class TerrainData : Object
    {
        public TerrainData()
        {
        }

        internal TerrainData(UIntPtr dummy)
        {
        }
    }
}

namespace UnityEngineProxy
{
    // The native properties of engine objects, kept beside the managed objects.
    public static class InternalCalls
    {
        static readonly ConditionalWeakTable<object, object> terrainData = new ConditionalWeakTable<object, object>();

        public static object TerrainCollider_Get_Custom_PropTerrainData(object self)
        {
            return terrainData.TryGetValue(self, out object value) ? value : null;
        }

        public static void TerrainCollider_Set_Custom_PropTerrainData(object self, object value)
        {
            terrainData.AddOrUpdate(self, value);
        }
    }
}
