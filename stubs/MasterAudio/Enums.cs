// Stand-in for DarkTonic MasterAudio's setting enums (the mixer's serialized options).
namespace DarkTonic.MasterAudio
{
    public enum AudioLocation
    {
        Clip,
        ResourceFile
    }

    public enum DragGroupMode
    {
        OneGroupPerClip,
        OneGroupWithVariations
    }

    public enum LanguageMode
    {
        UseDeviceSetting,
        SpecificLanguage
    }

    public enum AllMusicSpatialBlendType
    {
        ForceAllTo2D,
        ForceAllTo3D,
        ForceAllToCustom,
        AllowDifferentPerController
    }

    public enum AllMixerSpatialBlendType
    {
        ForceAllTo2D,
        ForceAllTo3D,
        ForceAllToCustom,
        AllowDifferentPerGroup
    }

    public enum ItemSpatialBlendType
    {
        ForceTo2D,
        ForceTo3D,
        ForceToCustom
    }
}
