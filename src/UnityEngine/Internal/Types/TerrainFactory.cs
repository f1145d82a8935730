/*
 * Stores sixty-two static Terrain methods as function pointers in the shared
 * UnityTypeRegistry.data block during construction, and produces Terrain objects through
 * CreateInstance. The slots occupy offsets 624484 through 626192, 28 bytes apart. The next slot
 * up, 626220, is the first one written by TerrainColliderFactory, so the two factories share one
 * unbroken run of slots. Constructing the factory is the only step that fills these slots;
 * creating instances has no effect on them.
 */
namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Overrides only CreateInstance from InstanceFactory; the registration work is a side effect
    /// of construction, not of any overridden member.
    /// </summary>
    public sealed class TerrainFactory : InstanceFactory
    {
        /// <summary>
        /// Writes go through nint*, so each slot receives one pointer-sized value. The cast to
        /// delegate*&lt;long, long*, long&gt; only compiles when the Terrain method is static,
        /// takes a long and a long*, and returns long. Constructing the factory a second time
        /// repeats the same 62 stores at the same offsets.
        /// </summary>
        public unsafe TerrainFactory()
        {
            // Offsets are data + 624484 + 28·k for k from 0 to 61: hyb is k = 0, hza is k = 25 at
            // 624484 + 700 = 625184, and iak is k = 61 at 624484 + 1708 = 626192. Nothing
            // validates data, so the block must already be allocated and cover that whole range
            // before this line runs.
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 624484) = (nint)(delegate*<long, long*, long>)(&Terrain.hyb);
            *(nint*)(data + 624512) = (nint)(delegate*<long, long*, long>)(&Terrain.hyc);
            *(nint*)(data + 624540) = (nint)(delegate*<long, long*, long>)(&Terrain.hyd);
            *(nint*)(data + 624568) = (nint)(delegate*<long, long*, long>)(&Terrain.hye);
            *(nint*)(data + 624596) = (nint)(delegate*<long, long*, long>)(&Terrain.hyf);
            *(nint*)(data + 624624) = (nint)(delegate*<long, long*, long>)(&Terrain.hyg);
            *(nint*)(data + 624652) = (nint)(delegate*<long, long*, long>)(&Terrain.hyh);
            *(nint*)(data + 624680) = (nint)(delegate*<long, long*, long>)(&Terrain.hyi);
            *(nint*)(data + 624708) = (nint)(delegate*<long, long*, long>)(&Terrain.hyj);
            *(nint*)(data + 624736) = (nint)(delegate*<long, long*, long>)(&Terrain.hyk);
            *(nint*)(data + 624764) = (nint)(delegate*<long, long*, long>)(&Terrain.hyl);
            *(nint*)(data + 624792) = (nint)(delegate*<long, long*, long>)(&Terrain.hym);
            *(nint*)(data + 624820) = (nint)(delegate*<long, long*, long>)(&Terrain.hyn);
            *(nint*)(data + 624848) = (nint)(delegate*<long, long*, long>)(&Terrain.hyo);
            *(nint*)(data + 624876) = (nint)(delegate*<long, long*, long>)(&Terrain.hyp);
            *(nint*)(data + 624904) = (nint)(delegate*<long, long*, long>)(&Terrain.hyq);
            *(nint*)(data + 624932) = (nint)(delegate*<long, long*, long>)(&Terrain.hyr);
            *(nint*)(data + 624960) = (nint)(delegate*<long, long*, long>)(&Terrain.hys);
            *(nint*)(data + 624988) = (nint)(delegate*<long, long*, long>)(&Terrain.hyt);
            *(nint*)(data + 625016) = (nint)(delegate*<long, long*, long>)(&Terrain.hyu);
            *(nint*)(data + 625044) = (nint)(delegate*<long, long*, long>)(&Terrain.hyv);
            *(nint*)(data + 625072) = (nint)(delegate*<long, long*, long>)(&Terrain.hyw);
            *(nint*)(data + 625100) = (nint)(delegate*<long, long*, long>)(&Terrain.hyx);
            *(nint*)(data + 625128) = (nint)(delegate*<long, long*, long>)(&Terrain.hyy);
            *(nint*)(data + 625156) = (nint)(delegate*<long, long*, long>)(&Terrain.hyz);
            *(nint*)(data + 625184) = (nint)(delegate*<long, long*, long>)(&Terrain.hza);
            *(nint*)(data + 625212) = (nint)(delegate*<long, long*, long>)(&Terrain.hzb);
            *(nint*)(data + 625240) = (nint)(delegate*<long, long*, long>)(&Terrain.hzc);
            *(nint*)(data + 625268) = (nint)(delegate*<long, long*, long>)(&Terrain.hzd);
            *(nint*)(data + 625296) = (nint)(delegate*<long, long*, long>)(&Terrain.hze);
            *(nint*)(data + 625324) = (nint)(delegate*<long, long*, long>)(&Terrain.hzf);
            *(nint*)(data + 625352) = (nint)(delegate*<long, long*, long>)(&Terrain.hzg);
            *(nint*)(data + 625380) = (nint)(delegate*<long, long*, long>)(&Terrain.hzh);
            *(nint*)(data + 625408) = (nint)(delegate*<long, long*, long>)(&Terrain.hzi);
            *(nint*)(data + 625436) = (nint)(delegate*<long, long*, long>)(&Terrain.hzj);
            *(nint*)(data + 625464) = (nint)(delegate*<long, long*, long>)(&Terrain.hzk);
            *(nint*)(data + 625492) = (nint)(delegate*<long, long*, long>)(&Terrain.hzl);
            *(nint*)(data + 625520) = (nint)(delegate*<long, long*, long>)(&Terrain.hzm);
            *(nint*)(data + 625548) = (nint)(delegate*<long, long*, long>)(&Terrain.hzn);
            *(nint*)(data + 625576) = (nint)(delegate*<long, long*, long>)(&Terrain.hzo);
            *(nint*)(data + 625604) = (nint)(delegate*<long, long*, long>)(&Terrain.hzp);
            *(nint*)(data + 625632) = (nint)(delegate*<long, long*, long>)(&Terrain.hzq);
            *(nint*)(data + 625660) = (nint)(delegate*<long, long*, long>)(&Terrain.hzr);
            *(nint*)(data + 625688) = (nint)(delegate*<long, long*, long>)(&Terrain.hzs);
            *(nint*)(data + 625716) = (nint)(delegate*<long, long*, long>)(&Terrain.hzt);
            *(nint*)(data + 625744) = (nint)(delegate*<long, long*, long>)(&Terrain.hzu);
            *(nint*)(data + 625772) = (nint)(delegate*<long, long*, long>)(&Terrain.hzv);
            *(nint*)(data + 625800) = (nint)(delegate*<long, long*, long>)(&Terrain.hzw);
            *(nint*)(data + 625828) = (nint)(delegate*<long, long*, long>)(&Terrain.hzx);
            *(nint*)(data + 625856) = (nint)(delegate*<long, long*, long>)(&Terrain.hzy);
            *(nint*)(data + 625884) = (nint)(delegate*<long, long*, long>)(&Terrain.hzz);
            *(nint*)(data + 625912) = (nint)(delegate*<long, long*, long>)(&Terrain.iaa);
            *(nint*)(data + 625940) = (nint)(delegate*<long, long*, long>)(&Terrain.iab);
            *(nint*)(data + 625968) = (nint)(delegate*<long, long*, long>)(&Terrain.iac);
            *(nint*)(data + 625996) = (nint)(delegate*<long, long*, long>)(&Terrain.iad);
            *(nint*)(data + 626024) = (nint)(delegate*<long, long*, long>)(&Terrain.iae);
            *(nint*)(data + 626052) = (nint)(delegate*<long, long*, long>)(&Terrain.iaf);
            *(nint*)(data + 626080) = (nint)(delegate*<long, long*, long>)(&Terrain.iag);
            *(nint*)(data + 626108) = (nint)(delegate*<long, long*, long>)(&Terrain.iah);
            *(nint*)(data + 626136) = (nint)(delegate*<long, long*, long>)(&Terrain.iai);
            *(nint*)(data + 626164) = (nint)(delegate*<long, long*, long>)(&Terrain.iaj);
            *(nint*)(data + 626192) = (nint)(delegate*<long, long*, long>)(&Terrain.iak);
        }

        /// <summary>
        /// Returns a new Terrain on each call, constructed from a zero nuint; nothing in this
        /// method reads the registry block.
        /// </summary>
        public override object CreateInstance()
        {
            // The return type is object, so callers receive the Terrain typed as object and must
            // cast it back to reach its members.
            return new Terrain((nuint)0u);
        }
    }
}
