// Stand-in for the engine's text generation value types, which the bridge names only as list elements and a factory's default value.
namespace UnityEngine
{
    public struct UIVertex
    {
    }

    public struct UILineInfo
    {
    }

    public struct UICharInfo
    {
    }

    public struct TextGenerationSettings
    {
    }
}
