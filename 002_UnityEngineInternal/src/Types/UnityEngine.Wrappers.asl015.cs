namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills the first six entries of a run of table slots at UnityTypeRegistry.data. The run starts at
/// byte offset 405188 and steps 28 bytes per entry, so mee lands at 405188 and mej at 405188 + 5 *
/// 28 = 405328. Together, the registrars in this file fill 205 consecutive slots ending at 410900.
/// Each class picks up 28 bytes after the previous registrar's last write.
/// </summary>
public sealed class NativeBindingRegistrar001 : InstanceFactory
{
    /// <summary>
    /// Every construction writes the same addresses to the same offsets, so building an instance
    /// again leaves the table as it was. Nothing is read back and nothing reports success or
    /// failure.
    /// </summary>
    public unsafe NativeBindingRegistrar001()
    {
        // The base is read once into a local and used unchecked, so UnityTypeRegistry.data must
        // already hold the table address before any registrar is constructed. Each write stores
        // sizeof(nint) bytes, at most 8, which is less than the 28-byte stride, so neighbouring
        // entries never overlap.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 405188) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mee);
        *(nint*)(data + 405216) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mef);
        *(nint*)(data + 405244) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.meg);
        *(nint*)(data + 405272) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.meh);
        *(nint*)(data + 405300) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mei);
        *(nint*)(data + 405328) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mej);
    }
}
/// <summary>
/// Continues straight after Registrar001, with mek at 405328 + 28 = 405356. The 26 entries run
/// through 405356 + 25 * 28 = 406056 for mfj.
/// </summary>
public sealed class NativeBindingRegistrar002 : InstanceFactory
{
    public unsafe NativeBindingRegistrar002()
    {
        // The delegate* cast compiles only if the target is a static method taking (long, long*)
        // and returning long, so a changed CollectionBridge signature fails the build rather than
        // the call. The nint cast then drops the type and stores the bare address, and from there
        // on nothing checks the signature.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 405356) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mek);
        *(nint*)(data + 405384) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mel);
        *(nint*)(data + 405412) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mem);
        *(nint*)(data + 405440) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.men);
        *(nint*)(data + 405468) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.meo);
        *(nint*)(data + 405496) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mep);
        *(nint*)(data + 405524) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.meq);
        *(nint*)(data + 405552) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mer);
        *(nint*)(data + 405580) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mes);
        *(nint*)(data + 405608) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.met);
        *(nint*)(data + 405636) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.meu);
        *(nint*)(data + 405664) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mev);
        *(nint*)(data + 405692) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mew);
        *(nint*)(data + 405720) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mex);
        *(nint*)(data + 405748) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mey);
        *(nint*)(data + 405776) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mez);
        *(nint*)(data + 405804) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfa);
        *(nint*)(data + 405832) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfb);
        *(nint*)(data + 405860) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfc);
        *(nint*)(data + 405888) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfd);
        *(nint*)(data + 405916) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfe);
        *(nint*)(data + 405944) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mff);
        *(nint*)(data + 405972) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfg);
        *(nint*)(data + 406000) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfh);
        *(nint*)(data + 406028) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfi);
        *(nint*)(data + 406056) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfj);
    }
}
/// <summary>
/// Nine entries, from 406084 (406056 + 28) to 406084 + 8 * 28 = 406308.
/// </summary>
public sealed class NativeBindingRegistrar003 : InstanceFactory
{
    public unsafe NativeBindingRegistrar003()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406084) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfk);
        *(nint*)(data + 406112) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfl);
        *(nint*)(data + 406140) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfm);
        *(nint*)(data + 406168) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfn);
        *(nint*)(data + 406196) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfo);
        *(nint*)(data + 406224) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfp);
        *(nint*)(data + 406252) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfq);
        *(nint*)(data + 406280) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfr);
        *(nint*)(data + 406308) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfs);
    }
}
/// <summary>
/// Seven entries, from 406336 to 406336 + 6 * 28 = 406504.
/// </summary>
public sealed class NativeBindingRegistrar004 : InstanceFactory
{
    public unsafe NativeBindingRegistrar004()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406336) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mft);
        *(nint*)(data + 406364) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfu);
        *(nint*)(data + 406392) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfv);
        *(nint*)(data + 406420) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfw);
        *(nint*)(data + 406448) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfx);
        *(nint*)(data + 406476) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfy);
        *(nint*)(data + 406504) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mfz);
    }
}
/// <summary>
/// Twelve entries, from 406532 to 406532 + 11 * 28 = 406840.
/// </summary>
public sealed class NativeBindingRegistrar005 : InstanceFactory
{
    public unsafe NativeBindingRegistrar005()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406532) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mga);
        *(nint*)(data + 406560) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgb);
        *(nint*)(data + 406588) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgc);
        *(nint*)(data + 406616) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgd);
        *(nint*)(data + 406644) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mge);
        *(nint*)(data + 406672) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgf);
        *(nint*)(data + 406700) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgg);
        *(nint*)(data + 406728) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgh);
        *(nint*)(data + 406756) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgi);
        *(nint*)(data + 406784) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgj);
        *(nint*)(data + 406812) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgk);
        *(nint*)(data + 406840) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgl);
    }
}
/// <summary>
/// Placeholder classes have no body and write nothing, so they take up no slots. Registrar007
/// resumes at 406840 + 28 = 406868, right after Registrar005's last entry.
/// </summary>
public sealed class NativeBindingPlaceholder006 : InstanceFactory;
/// <summary>
/// Fifteen entries, from 406868 to 406868 + 14 * 28 = 407260.
/// </summary>
public sealed class NativeBindingRegistrar007 : InstanceFactory
{
    public unsafe NativeBindingRegistrar007()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406868) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgm);
        *(nint*)(data + 406896) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgn);
        *(nint*)(data + 406924) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgo);
        *(nint*)(data + 406952) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgp);
        *(nint*)(data + 406980) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgq);
        *(nint*)(data + 407008) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgr);
        *(nint*)(data + 407036) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgs);
        *(nint*)(data + 407064) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgt);
        *(nint*)(data + 407092) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgu);
        *(nint*)(data + 407120) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgv);
        *(nint*)(data + 407148) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgw);
        *(nint*)(data + 407176) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgx);
        *(nint*)(data + 407204) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgy);
        *(nint*)(data + 407232) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mgz);
        *(nint*)(data + 407260) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mha);
    }
}
/// <summary>
/// None of these placeholders touches the table. The run of offsets carries on unbroken from 407260
/// into Registrar022 at 407288.
/// </summary>
public sealed class NativeBindingPlaceholder008 : InstanceFactory;
public sealed class NativeBindingPlaceholder009 : InstanceFactory;
public sealed class NativeBindingPlaceholder010 : InstanceFactory;
public sealed class NativeBindingPlaceholder011 : InstanceFactory;
public sealed class NativeBindingPlaceholder012 : InstanceFactory;
public sealed class NativeBindingPlaceholder013 : InstanceFactory;
public sealed class NativeBindingPlaceholder014 : InstanceFactory;
public sealed class NativeBindingPlaceholder015 : InstanceFactory;
public sealed class NativeBindingPlaceholder016 : InstanceFactory;
public sealed class NativeBindingPlaceholder017 : InstanceFactory;
public sealed class NativeBindingPlaceholder018 : InstanceFactory;
public sealed class NativeBindingPlaceholder019 : InstanceFactory;
public sealed class NativeBindingPlaceholder020 : InstanceFactory;
public sealed class NativeBindingPlaceholder021 : InstanceFactory;
/// <summary>
/// Thirty-three entries, from 407288 to 407288 + 32 * 28 = 408184. A slot's position comes only
/// from its offset, not from the method name. The names go from mic at 408044 straight to mie at
/// 408072, yet the offsets stay 28 apart. Adding an entry anywhere in the run would shift every
/// later offset in this file by 28.
/// </summary>
public sealed class NativeBindingRegistrar022 : InstanceFactory
{
    public unsafe NativeBindingRegistrar022()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 407288) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhb);
        *(nint*)(data + 407316) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhc);
        *(nint*)(data + 407344) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhd);
        *(nint*)(data + 407372) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhe);
        *(nint*)(data + 407400) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhf);
        *(nint*)(data + 407428) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhg);
        *(nint*)(data + 407456) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhh);
        *(nint*)(data + 407484) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhi);
        *(nint*)(data + 407512) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhj);
        *(nint*)(data + 407540) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhk);
        *(nint*)(data + 407568) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhl);
        *(nint*)(data + 407596) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhm);
        *(nint*)(data + 407624) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhn);
        *(nint*)(data + 407652) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mho);
        *(nint*)(data + 407680) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhp);
        *(nint*)(data + 407708) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhq);
        *(nint*)(data + 407736) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhr);
        *(nint*)(data + 407764) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhs);
        *(nint*)(data + 407792) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mht);
        *(nint*)(data + 407820) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhu);
        *(nint*)(data + 407848) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhv);
        *(nint*)(data + 407876) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhw);
        *(nint*)(data + 407904) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhx);
        *(nint*)(data + 407932) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhy);
        *(nint*)(data + 407960) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mhz);
        *(nint*)(data + 407988) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mia);
        *(nint*)(data + 408016) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mib);
        *(nint*)(data + 408044) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mic);
        *(nint*)(data + 408072) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mie);
        *(nint*)(data + 408100) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mif);
        *(nint*)(data + 408128) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mig);
        *(nint*)(data + 408156) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mih);
        *(nint*)(data + 408184) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mii);
    }
}
/// <summary>
/// Two entries, 408212 and 408240, directly after Registrar022's last slot.
/// </summary>
public sealed class NativeBindingRegistrar023 : InstanceFactory
{
    public unsafe NativeBindingRegistrar023()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408212) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mij);
        *(nint*)(data + 408240) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mik);
    }
}
/// <summary>
/// These placeholders write nothing, and Registrar033 continues at 408240 + 28 = 408268.
/// </summary>
public sealed class NativeBindingPlaceholder024 : InstanceFactory;
public sealed class NativeBindingPlaceholder025 : InstanceFactory;
public sealed class NativeBindingPlaceholder026 : InstanceFactory;
public sealed class NativeBindingPlaceholder027 : InstanceFactory;
public sealed class NativeBindingPlaceholder028 : InstanceFactory;
public sealed class NativeBindingPlaceholder029 : InstanceFactory;
public sealed class NativeBindingPlaceholder030 : InstanceFactory;
public sealed class NativeBindingPlaceholder031 : InstanceFactory;
public sealed class NativeBindingPlaceholder032 : InstanceFactory;
/// <summary>
/// Fifteen entries, from 408268 to 408268 + 14 * 28 = 408660. The names skip letters (mim then mio
/// then miq, miw then miy), but each write still sits exactly 28 bytes after the one before it.
/// </summary>
public sealed class NativeBindingRegistrar033 : InstanceFactory
{
    public unsafe NativeBindingRegistrar033()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408268) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mil);
        *(nint*)(data + 408296) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mim);
        *(nint*)(data + 408324) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mio);
        *(nint*)(data + 408352) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miq);
        *(nint*)(data + 408380) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mir);
        *(nint*)(data + 408408) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mis);
        *(nint*)(data + 408436) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mit);
        *(nint*)(data + 408464) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miu);
        *(nint*)(data + 408492) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miv);
        *(nint*)(data + 408520) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miw);
        *(nint*)(data + 408548) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miy);
        *(nint*)(data + 408576) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.miz);
        *(nint*)(data + 408604) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mja);
        *(nint*)(data + 408632) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjb);
        *(nint*)(data + 408660) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjc);
    }
}
/// <summary>
/// No writes here, and the next slot is still 408660 + 28 = 408688.
/// </summary>
public sealed class NativeBindingPlaceholder034 : InstanceFactory;
public sealed class NativeBindingPlaceholder035 : InstanceFactory;
public sealed class NativeBindingPlaceholder036 : InstanceFactory;
public sealed class NativeBindingPlaceholder037 : InstanceFactory;
public sealed class NativeBindingPlaceholder038 : InstanceFactory;
public sealed class NativeBindingPlaceholder039 : InstanceFactory;
/// <summary>
/// Four entries, from 408688 to 408688 + 3 * 28 = 408772.
/// </summary>
public sealed class NativeBindingRegistrar040 : InstanceFactory
{
    public unsafe NativeBindingRegistrar040()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408688) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjd);
        *(nint*)(data + 408716) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mje);
        *(nint*)(data + 408744) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjf);
        *(nint*)(data + 408772) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjg);
    }
}
/// <summary>
/// A single entry at 408772 + 28 = 408800. With only one write, the base is read inline instead of
/// into a local.
/// </summary>
public sealed class NativeBindingRegistrar041 : InstanceFactory
{
    public unsafe NativeBindingRegistrar041()
    {
        *(nint*)(UnityTypeRegistry.data + 408800) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjh);
    }
}
/// <summary>
/// No writes here, so the next registrar takes the slot at 408828.
/// </summary>
public sealed class NativeBindingPlaceholder042 : InstanceFactory;
public sealed class NativeBindingPlaceholder043 : InstanceFactory;
public sealed class NativeBindingPlaceholder044 : InstanceFactory;
public sealed class NativeBindingPlaceholder045 : InstanceFactory;
public sealed class NativeBindingPlaceholder046 : InstanceFactory;
public sealed class NativeBindingPlaceholder047 : InstanceFactory;
public sealed class NativeBindingPlaceholder048 : InstanceFactory;
public sealed class NativeBindingPlaceholder049 : InstanceFactory;
public sealed class NativeBindingPlaceholder050 : InstanceFactory;
public sealed class NativeBindingPlaceholder051 : InstanceFactory;
public sealed class NativeBindingPlaceholder052 : InstanceFactory;
public sealed class NativeBindingPlaceholder053 : InstanceFactory;
public sealed class NativeBindingPlaceholder054 : InstanceFactory;
public sealed class NativeBindingPlaceholder055 : InstanceFactory;
public sealed class NativeBindingPlaceholder056 : InstanceFactory;
/// <summary>
/// A single entry at 408828.
/// </summary>
public sealed class NativeBindingRegistrar057 : InstanceFactory
{
    public unsafe NativeBindingRegistrar057()
    {
        *(nint*)(UnityTypeRegistry.data + 408828) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mji);
    }
}
/// <summary>
/// No writes here, and the run continues at 408856.
/// </summary>
public sealed class NativeBindingPlaceholder058 : InstanceFactory;
public sealed class NativeBindingPlaceholder059 : InstanceFactory;
public sealed class NativeBindingPlaceholder060 : InstanceFactory;
public sealed class NativeBindingPlaceholder061 : InstanceFactory;
public sealed class NativeBindingPlaceholder062 : InstanceFactory;
public sealed class NativeBindingPlaceholder063 : InstanceFactory;
public sealed class NativeBindingPlaceholder064 : InstanceFactory;
public sealed class NativeBindingPlaceholder065 : InstanceFactory;
public sealed class NativeBindingPlaceholder066 : InstanceFactory;
public sealed class NativeBindingPlaceholder067 : InstanceFactory;
public sealed class NativeBindingPlaceholder068 : InstanceFactory;
public sealed class NativeBindingPlaceholder069 : InstanceFactory;
public sealed class NativeBindingPlaceholder070 : InstanceFactory;
public sealed class NativeBindingPlaceholder071 : InstanceFactory;
public sealed class NativeBindingPlaceholder072 : InstanceFactory;
/// <summary>
/// A single entry at 408856.
/// </summary>
public sealed class NativeBindingRegistrar073 : InstanceFactory
{
    public unsafe NativeBindingRegistrar073()
    {
        *(nint*)(UnityTypeRegistry.data + 408856) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjj);
    }
}
/// <summary>
/// A single entry at 408884, the slot right after Registrar073's. The two neighbouring entries are
/// filled by separate classes, so constructing only one of them leaves the other slot untouched by
/// this file.
/// </summary>
public sealed class NativeBindingRegistrar074 : InstanceFactory
{
    public unsafe NativeBindingRegistrar074()
    {
        *(nint*)(UnityTypeRegistry.data + 408884) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjk);
    }
}
/// <summary>
/// No writes here, and the next slot is 408884 + 28 = 408912.
/// </summary>
public sealed class NativeBindingPlaceholder075 : InstanceFactory;
public sealed class NativeBindingPlaceholder076 : InstanceFactory;
public sealed class NativeBindingPlaceholder077 : InstanceFactory;
public sealed class NativeBindingPlaceholder078 : InstanceFactory;
public sealed class NativeBindingPlaceholder079 : InstanceFactory;
public sealed class NativeBindingPlaceholder080 : InstanceFactory;
public sealed class NativeBindingPlaceholder081 : InstanceFactory;
public sealed class NativeBindingPlaceholder082 : InstanceFactory;
public sealed class NativeBindingPlaceholder083 : InstanceFactory;
public sealed class NativeBindingPlaceholder084 : InstanceFactory;
public sealed class NativeBindingPlaceholder085 : InstanceFactory;
public sealed class NativeBindingPlaceholder086 : InstanceFactory;
public sealed class NativeBindingPlaceholder087 : InstanceFactory;
public sealed class NativeBindingPlaceholder088 : InstanceFactory;
public sealed class NativeBindingPlaceholder089 : InstanceFactory;
public sealed class NativeBindingPlaceholder090 : InstanceFactory;
/// <summary>
/// Six entries, from 408912 to 408912 + 5 * 28 = 409052.
/// </summary>
public sealed class NativeBindingRegistrar091 : InstanceFactory
{
    public unsafe NativeBindingRegistrar091()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408912) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjl);
        *(nint*)(data + 408940) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjm);
        *(nint*)(data + 408968) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjn);
        *(nint*)(data + 408996) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjo);
        *(nint*)(data + 409024) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjp);
        *(nint*)(data + 409052) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjq);
    }
}
/// <summary>
/// No writes here, so Registrar101 starts at 409080.
/// </summary>
public sealed class NativeBindingPlaceholder092 : InstanceFactory;
public sealed class NativeBindingPlaceholder093 : InstanceFactory;
public sealed class NativeBindingPlaceholder094 : InstanceFactory;
public sealed class NativeBindingPlaceholder095 : InstanceFactory;
public sealed class NativeBindingPlaceholder096 : InstanceFactory;
public sealed class NativeBindingPlaceholder097 : InstanceFactory;
public sealed class NativeBindingPlaceholder098 : InstanceFactory;
public sealed class NativeBindingPlaceholder099 : InstanceFactory;
public sealed class NativeBindingPlaceholder100 : InstanceFactory;
/// <summary>
/// The largest block, with 66 entries from 409080 to 409080 + 65 * 28 = 410900. That is the highest
/// offset this file writes. The 205 slots fill 205 * 28 = 5740 bytes from 405188.
/// </summary>
public sealed class NativeBindingRegistrar101 : InstanceFactory
{
    public unsafe NativeBindingRegistrar101()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 409080) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjr);
        *(nint*)(data + 409108) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjs);
        *(nint*)(data + 409136) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjt);
        *(nint*)(data + 409164) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mju);
        *(nint*)(data + 409192) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjv);
        *(nint*)(data + 409220) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjw);
        *(nint*)(data + 409248) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjx);
        *(nint*)(data + 409276) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjy);
        *(nint*)(data + 409304) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mjz);
        *(nint*)(data + 409332) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mka);
        *(nint*)(data + 409360) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkb);
        *(nint*)(data + 409388) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkc);
        *(nint*)(data + 409416) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkd);
        *(nint*)(data + 409444) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mke);
        *(nint*)(data + 409472) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkf);
        *(nint*)(data + 409500) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkg);
        *(nint*)(data + 409528) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkh);
        *(nint*)(data + 409556) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mki);
        *(nint*)(data + 409584) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkj);
        *(nint*)(data + 409612) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkk);
        *(nint*)(data + 409640) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkl);
        *(nint*)(data + 409668) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkm);
        *(nint*)(data + 409696) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkn);
        *(nint*)(data + 409724) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mko);
        *(nint*)(data + 409752) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkp);
        *(nint*)(data + 409780) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkq);
        *(nint*)(data + 409808) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkr);
        *(nint*)(data + 409836) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mks);
        *(nint*)(data + 409864) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkt);
        *(nint*)(data + 409892) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mku);
        *(nint*)(data + 409920) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkv);
        *(nint*)(data + 409948) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkw);
        *(nint*)(data + 409976) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkx);
        *(nint*)(data + 410004) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mky);
        *(nint*)(data + 410032) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mkz);
        *(nint*)(data + 410060) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mla);
        *(nint*)(data + 410088) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlb);
        *(nint*)(data + 410116) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlc);
        *(nint*)(data + 410144) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mld);
        *(nint*)(data + 410172) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mle);
        *(nint*)(data + 410200) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlf);
        *(nint*)(data + 410228) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlg);
        *(nint*)(data + 410256) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlh);
        *(nint*)(data + 410284) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mli);
        *(nint*)(data + 410312) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlj);
        *(nint*)(data + 410340) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlk);
        *(nint*)(data + 410368) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mll);
        *(nint*)(data + 410396) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlm);
        *(nint*)(data + 410424) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mln);
        *(nint*)(data + 410452) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlo);
        *(nint*)(data + 410480) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlp);
        *(nint*)(data + 410508) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlq);
        *(nint*)(data + 410536) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlr);
        *(nint*)(data + 410564) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mls);
        *(nint*)(data + 410592) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlt);
        *(nint*)(data + 410620) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlu);
        *(nint*)(data + 410648) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlv);
        *(nint*)(data + 410676) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlw);
        *(nint*)(data + 410704) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlx);
        *(nint*)(data + 410732) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mly);
        *(nint*)(data + 410760) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mlz);
        *(nint*)(data + 410788) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mma);
        *(nint*)(data + 410816) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mmb);
        *(nint*)(data + 410844) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mmc);
        *(nint*)(data + 410872) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mmd);
        *(nint*)(data + 410900) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mme);
    }
}
/// <summary>
/// These trailing placeholders write nothing, so 410900 stays the last slot filled by this file.
/// </summary>
public sealed class NativeBindingPlaceholder102 : InstanceFactory;
public sealed class NativeBindingPlaceholder103 : InstanceFactory;
public sealed class NativeBindingPlaceholder104 : InstanceFactory;
public sealed class NativeBindingPlaceholder105 : InstanceFactory;
public sealed class NativeBindingPlaceholder106 : InstanceFactory;
