/*
 * Fills eighty-five consecutive slots of the shared UnityTypeRegistry.data block with function
 * pointers to static TextEditor methods, and serves as the factory that hands out new TextEditor
 * objects. The constructor makes all the writes in one straight sequence with no branches or
 * conditions, covering every slot from offset 628404 to 630756. CreateInstance runs separately and
 * neither reads nor rewrites those slots.
 */
namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Sealed and derived from InstanceFactory. Those factories in this namespace that register
    /// pointers each write their own, non-overlapping range of offsets in the same block.
    /// </summary>
    public sealed class TextEditorFactory : InstanceFactory
    {
        /// <summary>
        /// Marked unsafe because it dereferences raw pointers and takes method addresses. Each
        /// stored value passes through two casts: &amp;TextEditor.kin first becomes a
        /// managed-convention delegate*&lt;long, long*, long&gt;, and that then becomes an nint so
        /// it can be stored through an nint*. The address-of form fails to compile for a missing
        /// method, an instance method or one with different parameter or return types. Changes to
        /// TextEditor methods therefore surface here as build errors.
        /// </summary>
        public unsafe TextEditorFactory()
        {
            // Slot k is written at data + 628404 + 28·k, with k from 0 to 84. For example, kin is
            // k = 0 at 628404, kja is k = 13 at 628404 + 364 = 628768, kka is k = 39 at 628404 +
            // 1092 = 629496, and klt is k = 84 at 628404 + 2352 = 630756. The slot after klt,
            // 630784, is TextGeneratorFactory's first, and the slot before kin, 628376, is
            // TextAssetFactory's last. A new entry at either end would therefore land on a
            // neighbour's slot.
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 628404) = (nint)(delegate*<long, long*, long>)(&TextEditor.kin);
            *(nint*)(data + 628432) = (nint)(delegate*<long, long*, long>)(&TextEditor.kio);
            *(nint*)(data + 628460) = (nint)(delegate*<long, long*, long>)(&TextEditor.kip);
            *(nint*)(data + 628488) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiq);
            *(nint*)(data + 628516) = (nint)(delegate*<long, long*, long>)(&TextEditor.kir);
            *(nint*)(data + 628544) = (nint)(delegate*<long, long*, long>)(&TextEditor.kis);
            *(nint*)(data + 628572) = (nint)(delegate*<long, long*, long>)(&TextEditor.kit);
            *(nint*)(data + 628600) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiu);
            *(nint*)(data + 628628) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiv);
            *(nint*)(data + 628656) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiw);
            *(nint*)(data + 628684) = (nint)(delegate*<long, long*, long>)(&TextEditor.kix);
            *(nint*)(data + 628712) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiy);
            *(nint*)(data + 628740) = (nint)(delegate*<long, long*, long>)(&TextEditor.kiz);
            *(nint*)(data + 628768) = (nint)(delegate*<long, long*, long>)(&TextEditor.kja);
            *(nint*)(data + 628796) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjb);
            *(nint*)(data + 628824) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjc);
            *(nint*)(data + 628852) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjd);
            *(nint*)(data + 628880) = (nint)(delegate*<long, long*, long>)(&TextEditor.kje);
            *(nint*)(data + 628908) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjf);
            *(nint*)(data + 628936) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjg);
            *(nint*)(data + 628964) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjh);
            *(nint*)(data + 628992) = (nint)(delegate*<long, long*, long>)(&TextEditor.kji);
            *(nint*)(data + 629020) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjj);
            *(nint*)(data + 629048) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjk);
            *(nint*)(data + 629076) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjl);
            *(nint*)(data + 629104) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjm);
            *(nint*)(data + 629132) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjn);
            *(nint*)(data + 629160) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjo);
            *(nint*)(data + 629188) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjp);
            *(nint*)(data + 629216) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjq);
            *(nint*)(data + 629244) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjr);
            *(nint*)(data + 629272) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjs);
            *(nint*)(data + 629300) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjt);
            *(nint*)(data + 629328) = (nint)(delegate*<long, long*, long>)(&TextEditor.kju);
            *(nint*)(data + 629356) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjv);
            *(nint*)(data + 629384) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjw);
            *(nint*)(data + 629412) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjx);
            *(nint*)(data + 629440) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjy);
            *(nint*)(data + 629468) = (nint)(delegate*<long, long*, long>)(&TextEditor.kjz);
            *(nint*)(data + 629496) = (nint)(delegate*<long, long*, long>)(&TextEditor.kka);
            *(nint*)(data + 629524) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkb);
            *(nint*)(data + 629552) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkc);
            *(nint*)(data + 629580) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkd);
            *(nint*)(data + 629608) = (nint)(delegate*<long, long*, long>)(&TextEditor.kke);
            *(nint*)(data + 629636) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkf);
            *(nint*)(data + 629664) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkg);
            *(nint*)(data + 629692) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkh);
            *(nint*)(data + 629720) = (nint)(delegate*<long, long*, long>)(&TextEditor.kki);
            *(nint*)(data + 629748) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkj);
            *(nint*)(data + 629776) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkk);
            *(nint*)(data + 629804) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkl);
            *(nint*)(data + 629832) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkm);
            *(nint*)(data + 629860) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkn);
            *(nint*)(data + 629888) = (nint)(delegate*<long, long*, long>)(&TextEditor.kko);
            *(nint*)(data + 629916) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkp);
            *(nint*)(data + 629944) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkq);
            *(nint*)(data + 629972) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkr);
            *(nint*)(data + 630000) = (nint)(delegate*<long, long*, long>)(&TextEditor.kks);
            *(nint*)(data + 630028) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkt);
            *(nint*)(data + 630056) = (nint)(delegate*<long, long*, long>)(&TextEditor.kku);
            *(nint*)(data + 630084) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkv);
            *(nint*)(data + 630112) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkw);
            *(nint*)(data + 630140) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkx);
            *(nint*)(data + 630168) = (nint)(delegate*<long, long*, long>)(&TextEditor.kky);
            *(nint*)(data + 630196) = (nint)(delegate*<long, long*, long>)(&TextEditor.kkz);
            *(nint*)(data + 630224) = (nint)(delegate*<long, long*, long>)(&TextEditor.kla);
            *(nint*)(data + 630252) = (nint)(delegate*<long, long*, long>)(&TextEditor.klb);
            *(nint*)(data + 630280) = (nint)(delegate*<long, long*, long>)(&TextEditor.klc);
            *(nint*)(data + 630308) = (nint)(delegate*<long, long*, long>)(&TextEditor.kld);
            *(nint*)(data + 630336) = (nint)(delegate*<long, long*, long>)(&TextEditor.kle);
            *(nint*)(data + 630364) = (nint)(delegate*<long, long*, long>)(&TextEditor.klf);
            *(nint*)(data + 630392) = (nint)(delegate*<long, long*, long>)(&TextEditor.klg);
            *(nint*)(data + 630420) = (nint)(delegate*<long, long*, long>)(&TextEditor.klh);
            *(nint*)(data + 630448) = (nint)(delegate*<long, long*, long>)(&TextEditor.kli);
            *(nint*)(data + 630476) = (nint)(delegate*<long, long*, long>)(&TextEditor.klj);
            *(nint*)(data + 630504) = (nint)(delegate*<long, long*, long>)(&TextEditor.klk);
            *(nint*)(data + 630532) = (nint)(delegate*<long, long*, long>)(&TextEditor.kll);
            *(nint*)(data + 630560) = (nint)(delegate*<long, long*, long>)(&TextEditor.klm);
            *(nint*)(data + 630588) = (nint)(delegate*<long, long*, long>)(&TextEditor.kln);
            *(nint*)(data + 630616) = (nint)(delegate*<long, long*, long>)(&TextEditor.klo);
            *(nint*)(data + 630644) = (nint)(delegate*<long, long*, long>)(&TextEditor.klp);
            *(nint*)(data + 630672) = (nint)(delegate*<long, long*, long>)(&TextEditor.klq);
            *(nint*)(data + 630700) = (nint)(delegate*<long, long*, long>)(&TextEditor.klr);
            *(nint*)(data + 630728) = (nint)(delegate*<long, long*, long>)(&TextEditor.kls);
            *(nint*)(data + 630756) = (nint)(delegate*<long, long*, long>)(&TextEditor.klt);
        }

        /// <summary>
        /// Returns a new TextEditor on every call, built by passing a zero nuint; callers get it
        /// typed as object.
        /// </summary>
        public override object CreateInstance()
        {
            // The argument is cast to nuint so the call binds to a TextEditor constructor taking
            // nuint; this method does not consult UnityTypeRegistry.data.
            return new TextEditor((nuint)0u);
        }
    }
}
