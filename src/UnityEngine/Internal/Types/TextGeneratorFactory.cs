/*
 * Registers twenty-seven static TextGenerator methods as function pointers in the shared
 * UnityTypeRegistry.data block on construction, and creates TextGenerator objects on demand.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class TextGeneratorFactory : InstanceFactory
    {
        /// <summary>
        /// Every stored pointer has the type delegate*&lt;long, long*, long&gt;, so each referenced
        /// TextGenerator method must be static and have exactly that signature for this constructor
        /// to compile.
        /// </summary>
        public unsafe TextGeneratorFactory()
        {
            // Slots are data + 630784 + 28·k for k = 0 to 26, starting directly after
            // TextEditorFactory's last slot at 630756. For example, idn is k = 0, iea is k = 12 at
            // 630784 + 336 = 631120, and ieo is k = 26 at 631512. The block must already cover
            // that range, since the base is used without any check.
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 630784) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idn);
            *(nint*)(data + 630812) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ido);
            *(nint*)(data + 630840) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idp);
            *(nint*)(data + 630868) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idq);
            *(nint*)(data + 630896) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idr);
            *(nint*)(data + 630924) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ids);
            *(nint*)(data + 630952) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idt);
            *(nint*)(data + 630980) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idu);
            *(nint*)(data + 631008) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idv);
            *(nint*)(data + 631036) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idw);
            *(nint*)(data + 631064) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idy);
            *(nint*)(data + 631092) = (nint)(delegate*<long, long*, long>)(&TextGenerator.idz);
            *(nint*)(data + 631120) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iea);
            *(nint*)(data + 631148) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ieb);
            *(nint*)(data + 631176) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iec);
            *(nint*)(data + 631204) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ied);
            *(nint*)(data + 631232) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iee);
            *(nint*)(data + 631260) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ief);
            *(nint*)(data + 631288) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ieg);
            *(nint*)(data + 631316) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ieh);
            *(nint*)(data + 631344) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iei);
            *(nint*)(data + 631372) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iej);
            *(nint*)(data + 631400) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iek);
            *(nint*)(data + 631428) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iel);
            *(nint*)(data + 631456) = (nint)(delegate*<long, long*, long>)(&TextGenerator.iem);
            *(nint*)(data + 631484) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ien);
            *(nint*)(data + 631512) = (nint)(delegate*<long, long*, long>)(&TextGenerator.ieo);
        }

        /// <summary>
        /// Returns a new TextGenerator made from a zero nuint on each call; this method itself does
        /// not read the slots written above.
        /// </summary>
        public override object CreateInstance()
        {
            return new TextGenerator((nuint)0u);
        }
    }
}
