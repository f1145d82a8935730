/*
 * Defines factories that derive from InstanceFactory; each creates instances of one type, and two
 * of them also store static function pointers in a shared native table. The
 * AnimatorControllerPlayableFactory and DirectorPlayerFactory constructors read the base address
 * UnityTypeRegistry.data and write method addresses into slots 28 bytes apart. The second
 * factory's slots continue right after the first's, so together they fill one contiguous run of 92
 * slots. These writes happen only when a factory is constructed, so the table holds these pointers
 * only after that. CreateInstance then builds an object on demand.
 */
using UnityEngine.Experimental.Director;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Fills 85 table slots with AnimatorControllerPlayable methods and creates
    /// AnimatorControllerPlayable objects.
    /// </summary>
    public sealed class AnimatorControllerPlayableFactory : InstanceFactory
    {
        /// <summary>
        /// Each statement writes one pointer-sized value at the start of its 28-byte slot and
        /// leaves the other bytes of the slot untouched. Every line targets a distinct offset, so
        /// the statements can run in any order, but each offset must stay paired with its method.
        /// Constructing the factory again rewrites the same values.
        /// </summary>
        public unsafe AnimatorControllerPlayableFactory()
        {
            // Read once and reused for every write, so all slots are measured from the same base.
            // The block it points to must extend past the highest offset written here, which is
            // 651504 plus one pointer.
            nint a = UnityTypeRegistry.data;
            *(nint*)((byte*)a + 649152) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqi);
            *(nint*)((byte*)a + 649180) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqj);
            *(nint*)((byte*)a + 649208) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqk);
            *(nint*)((byte*)a + 649236) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hql);
            *(nint*)((byte*)a + 649264) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqm);
            *(nint*)((byte*)a + 649292) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqn);
            *(nint*)((byte*)a + 649320) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqo);
            *(nint*)((byte*)a + 649348) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqp);
            *(nint*)((byte*)a + 649376) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqq);
            *(nint*)((byte*)a + 649404) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqr);
            *(nint*)((byte*)a + 649432) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqs);
            *(nint*)((byte*)a + 649460) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqt);
            *(nint*)((byte*)a + 649488) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqu);
            *(nint*)((byte*)a + 649516) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqv);
            *(nint*)((byte*)a + 649544) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqw);
            *(nint*)((byte*)a + 649572) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqx);
            *(nint*)((byte*)a + 649600) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqy);
            *(nint*)((byte*)a + 649628) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hqz);
            *(nint*)((byte*)a + 649656) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hra);
            *(nint*)((byte*)a + 649684) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrb);
            *(nint*)((byte*)a + 649712) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrc);
            *(nint*)((byte*)a + 649740) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrd);
            *(nint*)((byte*)a + 649768) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hre);
            *(nint*)((byte*)a + 649796) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrf);
            *(nint*)((byte*)a + 649824) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrg);
            *(nint*)((byte*)a + 649852) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrh);
            *(nint*)((byte*)a + 649880) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hri);
            *(nint*)((byte*)a + 649908) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrj);
            *(nint*)((byte*)a + 649936) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrk);
            *(nint*)((byte*)a + 649964) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrl);
            *(nint*)((byte*)a + 649992) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrm);
            *(nint*)((byte*)a + 650020) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrn);
            *(nint*)((byte*)a + 650048) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hro);
            *(nint*)((byte*)a + 650076) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrp);
            *(nint*)((byte*)a + 650104) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrq);
            *(nint*)((byte*)a + 650132) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrr);
            *(nint*)((byte*)a + 650160) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrs);
            *(nint*)((byte*)a + 650188) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrt);
            *(nint*)((byte*)a + 650216) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hru);
            *(nint*)((byte*)a + 650244) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrv);
            *(nint*)((byte*)a + 650272) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrw);
            *(nint*)((byte*)a + 650300) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrx);
            *(nint*)((byte*)a + 650328) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hry);
            *(nint*)((byte*)a + 650356) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hrz);
            *(nint*)((byte*)a + 650384) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsa);
            *(nint*)((byte*)a + 650412) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsb);
            *(nint*)((byte*)a + 650440) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsc);
            *(nint*)((byte*)a + 650468) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsd);
            *(nint*)((byte*)a + 650496) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hse);
            *(nint*)((byte*)a + 650524) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsf);
            *(nint*)((byte*)a + 650552) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsg);
            *(nint*)((byte*)a + 650580) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsh);
            *(nint*)((byte*)a + 650608) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsi);
            *(nint*)((byte*)a + 650636) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsj);
            *(nint*)((byte*)a + 650664) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsk);
            *(nint*)((byte*)a + 650692) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsl);
            *(nint*)((byte*)a + 650720) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsm);
            *(nint*)((byte*)a + 650748) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsn);
            *(nint*)((byte*)a + 650776) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hso);
            *(nint*)((byte*)a + 650804) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsp);
            *(nint*)((byte*)a + 650832) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsq);
            *(nint*)((byte*)a + 650860) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsr);
            *(nint*)((byte*)a + 650888) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hss);
            *(nint*)((byte*)a + 650916) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hst);
            *(nint*)((byte*)a + 650944) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsu);
            *(nint*)((byte*)a + 650972) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsv);
            *(nint*)((byte*)a + 651000) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsw);
            *(nint*)((byte*)a + 651028) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsx);
            *(nint*)((byte*)a + 651056) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsy);
            *(nint*)((byte*)a + 651084) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hsz);
            *(nint*)((byte*)a + 651112) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hta);
            *(nint*)((byte*)a + 651140) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htb);
            *(nint*)((byte*)a + 651168) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htc);
            *(nint*)((byte*)a + 651196) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htd);
            *(nint*)((byte*)a + 651224) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hte);
            *(nint*)((byte*)a + 651252) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htf);
            *(nint*)((byte*)a + 651280) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htg);
            *(nint*)((byte*)a + 651308) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hth);
            *(nint*)((byte*)a + 651336) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hti);
            *(nint*)((byte*)a + 651364) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htj);
            *(nint*)((byte*)a + 651392) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htk);
            *(nint*)((byte*)a + 651420) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htl);
            *(nint*)((byte*)a + 651448) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htm);
            *(nint*)((byte*)a + 651476) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.htn);
            *(nint*)((byte*)a + 651504) = (nint)(delegate*<long, long*, long>)(&AnimatorControllerPlayable.hto);
        }

        /// <summary>
        /// Passes a zero nuint to the AnimatorControllerPlayable constructor. Each call returns a
        /// new object, and its only input is that fixed argument.
        /// </summary>
        public override object CreateInstance()
        {
            // The explicit (nuint) cast selects the constructor that takes a nuint rather than
            // relying on conversion from the literal.
            return new AnimatorControllerPlayable((nuint)0u);
        }
    }
    /// <summary>
    /// Fills seven table slots with DirectorPlayer methods, continuing the stride used by
    /// AnimatorControllerPlayableFactory, and creates DirectorPlayer objects.
    /// </summary>
    public sealed class DirectorPlayerFactory : InstanceFactory
    {
        /// <summary>
        /// Uses the same write pattern as the AnimatorControllerPlayableFactory constructor. The
        /// offsets continue that factory's run without a gap, so the two constructors together
        /// cover 649152 through 651700.
        /// </summary>
        public unsafe DirectorPlayerFactory()
        {
            // The block must reach at least one pointer past 651700 for these writes to stay
            // inside it.
            nint a = UnityTypeRegistry.data;
            *(nint*)((byte*)a + 651532) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eql);
            *(nint*)((byte*)a + 651560) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqm);
            *(nint*)((byte*)a + 651588) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqn);
            *(nint*)((byte*)a + 651616) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqo);
            *(nint*)((byte*)a + 651644) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqp);
            *(nint*)((byte*)a + 651672) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqq);
            *(nint*)((byte*)a + 651700) = (nint)(delegate*<long, long*, long>)(&DirectorPlayer.eqr);
        }

        /// <summary>
        /// Passes a zero nuint to the DirectorPlayer constructor and returns a new object on each
        /// call.
        /// </summary>
        public override object CreateInstance()
        {
            return new DirectorPlayer((nuint)0u);
        }
    }
    /// <summary>
    /// Has no CreateInstance override and writes nothing to the table, so object creation follows
    /// whatever InstanceFactory defines.
    /// </summary>
    public sealed class PlainObjectFactory : InstanceFactory
    {
        /// <summary>
        /// Empty: unlike the two factories above, it registers no function pointers.
        /// </summary>
        public PlainObjectFactory()
        {
        }
    }
    /// <summary>
    /// Writes nothing to the table. It only supplies CreateInstance for FrameData.
    /// </summary>
    public sealed class FrameDataFactory : InstanceFactory
    {
        /// <summary>
        /// Empty, so creating this factory has no side effects on UnityTypeRegistry.data.
        /// </summary>
        public FrameDataFactory()
        {
        }

        /// <summary>
        /// Returns default(FrameData) as an object. If FrameData is a struct, that is a boxed value
        /// with every field zeroed; if it is a class, the result is null.
        /// </summary>
        public override object CreateInstance()
        {
            // Nothing is read from the factory or the table, so every call yields an equal value.
            return default(FrameData);
        }
    }
}
