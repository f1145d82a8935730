// Stand-in for the HOTween tweening library, whose types the bridge names only as list elements.
namespace Holoville.HOTween
{
    public interface IHOTweenComponent
    {
    }

    public class Tweener
    {
    }
}

namespace Holoville.HOTween.Plugins.Core
{
    public abstract class ABSTweenPlugin
    {
    }
}
