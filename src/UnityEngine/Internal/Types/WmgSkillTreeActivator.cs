/*
 * CreateInstance returns a new WMG_Skill_Tree built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgSkillTreeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Skill_Tree((nuint)0U));
		}
	}
}
