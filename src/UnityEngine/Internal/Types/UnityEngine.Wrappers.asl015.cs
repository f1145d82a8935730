/*
 * Publishes the addresses of static CollectionBridge methods into an unmanaged table whose base
 * address is read from UnityTypeRegistry.data. Each registrar constructor writes its own block of
 * slots at hard-coded byte offsets, and the blocks line up end to end in declaration order. The
 * placeholder classes derive from InstanceFactory but declare nothing, so they never reach the
 * table. Building a registrar is the only thing that fills its slots, so the table base must be
 * set before any registrar is constructed. No two registrars share an offset, so the final table
 * contents within this range do not depend on the order in which the registrars are built. Every
 * write stores a pointer to a method with one shared shape, taking a long and a long* and
 * returning a long.
 */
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
        *(nint*)(data + 405188) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoEquals);
        *(nint*)(data + 405216) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoCustomAttributes);
        *(nint*)(data + 405244) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoDeclaringType);
        *(nint*)(data + 405272) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoModule);
        *(nint*)(data + 405300) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoName);
        *(nint*)(data + 405328) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MemberInfoGetHashCode);
    }
}
/// <summary>
/// Continues straight after Registrar001, with mek at 405328 + 28 = 405356. The 26 entries run
/// through 405356 + 25 * 28 = 406056 for mfj.
/// </summary>
public sealed class NativeBindingRegistrar002 : InstanceFactory
{
    /// <summary>
    /// Each write here lands at data + 405356 + i * 28, for i from 0 to 25. For example,
    /// MethodBaseIsGenericMethod is the twelfth target, so i = 11, and 405356 + 308 = 405664, which
    /// matches its literal. Slot positions come from the literals, not from statement order, so
    /// reordering these lines changes nothing in the table, but editing one literal moves that
    /// target and can make it overwrite a neighbour.
    /// </summary>
    public unsafe NativeBindingRegistrar002()
    {
        // The delegate* cast compiles only if the target is a static method taking (long, long*)
        // and returning long, so a changed CollectionBridge signature fails the build rather than
        // the call. The nint cast then drops the type and stores the bare address, and from there
        // on nothing checks the signature.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 405356) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseEquals);
        *(nint*)(data + 405384) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseAttributes);
        *(nint*)(data + 405412) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseCallingConvention);
        *(nint*)(data + 405440) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseContainsGenericParameters);
        *(nint*)(data + 405468) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsAbstract);
        *(nint*)(data + 405496) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsAssembly);
        *(nint*)(data + 405524) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsConstructor);
        *(nint*)(data + 405552) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsFamily);
        *(nint*)(data + 405580) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsFamilyAndAssembly);
        *(nint*)(data + 405608) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsFamilyOrAssembly);
        *(nint*)(data + 405636) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsFinal);
        *(nint*)(data + 405664) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsGenericMethod);
        *(nint*)(data + 405692) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsGenericMethodDefinition);
        *(nint*)(data + 405720) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsHideBySig);
        *(nint*)(data + 405748) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsPrivate);
        *(nint*)(data + 405776) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsPublic);
        *(nint*)(data + 405804) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsSpecialName);
        *(nint*)(data + 405832) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsStatic);
        *(nint*)(data + 405860) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseIsVirtual);
        *(nint*)(data + 405888) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseImplementationFlags);
        *(nint*)(data + 405916) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseGetGenericArguments);
        *(nint*)(data + 405944) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseGetHashCode);
        *(nint*)(data + 405972) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodGetFromHandle);
        *(nint*)(data + 406000) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodGetFromHandleWithType);
        *(nint*)(data + 406028) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseGetParameters);
        *(nint*)(data + 406056) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodBaseInvoke);
    }
}
/// <summary>
/// Nine entries, from 406084 (406056 + 28) to 406084 + 8 * 28 = 406308.
/// </summary>
public sealed class NativeBindingRegistrar003 : InstanceFactory
{
    /// <summary>
    /// The block of MethodInfo targets starts exactly one stride after Registrar002's last slot.
    /// For example, MethodInfoReturnType is the fifth write, so i = 4, and 406084 + 4 * 28 =
    /// 406196.
    /// </summary>
    public unsafe NativeBindingRegistrar003()
    {
        // The base is read when the constructor runs, not when the class is loaded. A registrar
        // built after UnityTypeRegistry.data changes therefore writes its block relative to the
        // new base, while blocks written earlier stay at the old one.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406084) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoCreateDelegate);
        *(nint*)(data + 406112) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoCreateDelegateWithTarget);
        *(nint*)(data + 406140) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoEquals);
        *(nint*)(data + 406168) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoReturnParameter);
        *(nint*)(data + 406196) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoReturnType);
        *(nint*)(data + 406224) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoGetGenericArguments);
        *(nint*)(data + 406252) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoGetGenericMethodDefinition);
        *(nint*)(data + 406280) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoGetHashCode);
        *(nint*)(data + 406308) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MethodInfoMakeGenericMethod);
    }
}
/// <summary>
/// Seven entries, from 406336 to 406336 + 6 * 28 = 406504.
/// </summary>
public sealed class NativeBindingRegistrar004 : InstanceFactory
{
    /// <summary>
    /// Registrar003 ends at 406308 and this block starts at 406336, which is exactly one 28-byte
    /// stride later, so the two classes leave no unfilled slot between them. For example,
    /// ModuleName is the fifth write, so i = 4, and 406336 + 112 = 406448.
    /// </summary>
    public unsafe NativeBindingRegistrar004()
    {
        // The seven targets all share the same pointer type, so only the offset tells the consumer
        // of the table which Module member a slot stands for.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406336) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleEquals);
        *(nint*)(data + 406364) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleAssembly);
        *(nint*)(data + 406392) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleCustomAttributes);
        *(nint*)(data + 406420) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleFullyQualifiedName);
        *(nint*)(data + 406448) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleName);
        *(nint*)(data + 406476) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleGetHashCode);
        *(nint*)(data + 406504) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ModuleToString);
    }
}
/// <summary>
/// Twelve entries, from 406532 to 406532 + 11 * 28 = 406840.
/// </summary>
public sealed class NativeBindingRegistrar005 : InstanceFactory
{
    /// <summary>
    /// The Parameter targets occupy twelve consecutive slots. For example, ParameterName is the
    /// tenth write, so i = 9, and 406532 + 252 = 406784. ParameterPosition takes the last slot,
    /// 406840, and the next registrar resumes one stride after it.
    /// </summary>
    public unsafe NativeBindingRegistrar005()
    {
        // The delegate* type has no unmanaged specifier, so it uses the managed calling
        // convention. Taking & of a static method yields a raw code address without allocating a
        // delegate object, so the table holds no reference that the garbage collector tracks.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406532) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterAttributes);
        *(nint*)(data + 406560) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterCustomAttributes);
        *(nint*)(data + 406588) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterDefaultValue);
        *(nint*)(data + 406616) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterHasDefaultValue);
        *(nint*)(data + 406644) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterIsIn);
        *(nint*)(data + 406672) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterIsOptional);
        *(nint*)(data + 406700) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterIsOut);
        *(nint*)(data + 406728) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterIsRetval);
        *(nint*)(data + 406756) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterMember);
        *(nint*)(data + 406784) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterName);
        *(nint*)(data + 406812) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterType);
        *(nint*)(data + 406840) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterPosition);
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
    /// <summary>
    /// The PropertyInfo targets take fifteen slots. For example, PropertyInfoGetValue is the
    /// twelfth write, so i = 11, and 406868 + 308 = 407176. The plain and WithIndex variants of
    /// GetValue and SetValue sit in adjacent slots, and they are told apart only by position.
    /// </summary>
    public unsafe NativeBindingRegistrar007()
    {
        // These writes happen to run in ascending offset order, but no two of them share an
        // offset, so running them in any other order would leave the same table.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 406868) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoEquals);
        *(nint*)(data + 406896) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoAttributes);
        *(nint*)(data + 406924) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoCanRead);
        *(nint*)(data + 406952) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoCanWrite);
        *(nint*)(data + 406980) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetMethod);
        *(nint*)(data + 407008) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoIsSpecialName);
        *(nint*)(data + 407036) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoPropertyType);
        *(nint*)(data + 407064) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoSetMethod);
        *(nint*)(data + 407092) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetConstantValue);
        *(nint*)(data + 407120) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetHashCode);
        *(nint*)(data + 407148) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetIndexParameters);
        *(nint*)(data + 407176) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetValue);
        *(nint*)(data + 407204) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoGetValueWithIndex);
        *(nint*)(data + 407232) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoSetValue);
        *(nint*)(data + 407260) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PropertyInfoSetValueWithIndex);
    }
}
/// <summary>
/// None of these placeholders touches the table. The run of offsets carries on unbroken from 407260
/// into Registrar022 at 407288.
/// </summary>
public sealed class NativeBindingPlaceholder008 : InstanceFactory;
/// <summary>
/// This class and the twelve placeholders after it through 021 each get only the implicit
/// parameterless constructor, which calls the InstanceFactory base and nothing more. They have no
/// unsafe context and never read UnityTypeRegistry.data.
/// </summary>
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
    /// <summary>
    /// The Array targets take thirty-three slots. For example, ArrayLength is the thirteenth write,
    /// so i = 12, and 407288 + 336 = 407624. This is the second-largest block in the file, after
    /// Registrar101.
    /// </summary>
    public unsafe NativeBindingRegistrar022()
    {
        // Many targets here differ only by overload flavour, such as the Range and WithComparer
        // forms of BinarySearch, FindArrayIndex and SortArray. Because they all share one pointer
        // type, swapping two literals would still compile and would silently put each variant into
        // the other's slot.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 407288) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayBinarySearch);
        *(nint*)(data + 407316) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayBinarySearchWithComparer);
        *(nint*)(data + 407344) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayBinarySearchRange);
        *(nint*)(data + 407372) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayBinarySearchRangeWithComparer);
        *(nint*)(data + 407400) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayClear);
        *(nint*)(data + 407428) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayClone);
        *(nint*)(data + 407456) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayConstrainedCopy);
        *(nint*)(data + 407484) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayCopy);
        *(nint*)(data + 407512) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayCopyWithIndices);
        *(nint*)(data + 407540) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayCopyTo);
        *(nint*)(data + 407568) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayCreateInstance);
        *(nint*)(data + 407596) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayCreateInstanceMultiDimensional);
        *(nint*)(data + 407624) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayLength);
        *(nint*)(data + 407652) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayRank);
        *(nint*)(data + 407680) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayGetEnumerator);
        *(nint*)(data + 407708) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayGetLength);
        *(nint*)(data + 407736) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayGetLowerBound);
        *(nint*)(data + 407764) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ArrayGetUpperBound);
        *(nint*)(data + 407792) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetArrayElement);
        *(nint*)(data + 407820) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindArrayIndex);
        *(nint*)(data + 407848) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindArrayIndexFrom);
        *(nint*)(data + 407876) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindArrayIndexInRange);
        *(nint*)(data + 407904) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.InitializeArray);
        *(nint*)(data + 407932) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastArrayIndex);
        *(nint*)(data + 407960) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastArrayIndexFrom);
        *(nint*)(data + 407988) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastArrayIndexInRange);
        *(nint*)(data + 408016) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseArray);
        *(nint*)(data + 408044) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseArrayRange);
        *(nint*)(data + 408072) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetArrayElement);
        *(nint*)(data + 408100) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortArray);
        *(nint*)(data + 408128) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortArrayWithComparer);
        *(nint*)(data + 408156) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortArrayRange);
        *(nint*)(data + 408184) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortArrayRangeWithComparer);
    }
}
/// <summary>
/// Two entries, 408212 and 408240, directly after Registrar022's last slot.
/// </summary>
public sealed class NativeBindingRegistrar023 : InstanceFactory
{
    /// <summary>
    /// Two writes, one for attribute equality and one for the attribute hash. The first, at 408212,
    /// is 408184 + 28, so the block follows Registrar022 without a gap.
    /// </summary>
    public unsafe NativeBindingRegistrar023()
    {
        // The base is kept in a local even for two writes. This reads the field once, just as the
        // single-write registrars' inline form does.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408212) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AttributeIsEqual);
        *(nint*)(data + 408240) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAttributeHash);
    }
}
/// <summary>
/// These placeholders write nothing, and Registrar033 continues at 408240 + 28 = 408268.
/// </summary>
public sealed class NativeBindingPlaceholder024 : InstanceFactory;
/// <summary>
/// The classes from here through 032 add nothing and write nothing. Class numbers and slot
/// positions are independent: ten numbers pass between Registrar023 and Registrar033, yet only one
/// 28-byte stride separates their blocks.
/// </summary>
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
    /// <summary>
    /// The Enum targets take fifteen slots. For example, ParseEnum is the eleventh write, so i =
    /// 10, and 408268 + 280 = 408548. ParseEnumIgnoreCase follows it one stride later at 408576.
    /// </summary>
    public unsafe NativeBindingRegistrar033()
    {
        // The base is read once for all fifteen writes below. Every store goes through this same
        // value, even if UnityTypeRegistry.data were reassigned while the constructor runs.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408268) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareEnumValues);
        *(nint*)(data + 408296) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsEnumValueEqual);
        *(nint*)(data + 408324) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FormatEnum);
        *(nint*)(data + 408352) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEnumHash);
        *(nint*)(data + 408380) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEnumName);
        *(nint*)(data + 408408) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEnumNames);
        *(nint*)(data + 408436) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEnumUnderlyingType);
        *(nint*)(data + 408464) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEnumValues);
        *(nint*)(data + 408492) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EnumHasFlag);
        *(nint*)(data + 408520) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsEnumValueDefined);
        *(nint*)(data + 408548) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParseEnum);
        *(nint*)(data + 408576) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParseEnumIgnoreCase);
        *(nint*)(data + 408604) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConvertToEnum);
        *(nint*)(data + 408632) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EnumToString);
        *(nint*)(data + 408660) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EnumToStringWithFormat);
    }
}
/// <summary>
/// No writes here, and the next slot is still 408660 + 28 = 408688.
/// </summary>
public sealed class NativeBindingPlaceholder034 : InstanceFactory;
/// <summary>
/// The placeholders from 035 through 039 add no members, so constructing them has no effect on the
/// table.
/// </summary>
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
    /// <summary>
    /// The last write here, at 408772, and Registrar041's single write at 408800 are one stride
    /// apart. Together the two classes fill five consecutive slots, even though they are declared
    /// as separate classes.
    /// </summary>
    public unsafe NativeBindingRegistrar040()
    {
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408688) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAsyncState);
        *(nint*)(data + 408716) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAsyncWaitHandle);
        *(nint*)(data + 408744) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetCompletedSynchronously);
        *(nint*)(data + 408772) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetIsCompleted);
    }
}
/// <summary>
/// A single entry at 408772 + 28 = 408800. With only one write, the base is read inline instead of
/// into a local.
/// </summary>
public sealed class NativeBindingRegistrar041 : InstanceFactory
{
    /// <summary>
    /// Registrars 041, 057, 073 and 074 each fill exactly one slot: 408800, 408828, 408856 and
    /// 408884. These four values are 28 apart, so the runs of placeholders between these registrars
    /// take no table space.
    /// </summary>
    public unsafe NativeBindingRegistrar041()
    {
        *(nint*)(UnityTypeRegistry.data + 408800) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareComparable);
    }
}
/// <summary>
/// No writes here, so the next registrar takes the slot at 408828.
/// </summary>
public sealed class NativeBindingPlaceholder042 : InstanceFactory;
/// <summary>
/// The placeholders from 043 through 056 have no bodies. In all, fifteen placeholders sit between
/// Registrar041 and Registrar057, yet the gap between the two slots is still exactly 28 bytes.
/// </summary>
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
    /// <summary>
    /// Its one slot, 408828, is 408800 + 28, so it follows Registrar041's slot directly.
    /// Constructing this class sets only that slot.
    /// </summary>
    public unsafe NativeBindingRegistrar057()
    {
        *(nint*)(UnityTypeRegistry.data + 408828) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.DisposeObject);
    }
}
/// <summary>
/// No writes here, and the run continues at 408856.
/// </summary>
public sealed class NativeBindingPlaceholder058 : InstanceFactory;
/// <summary>
/// The placeholders from 059 through 072 likewise declare nothing and write nothing.
/// </summary>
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
    /// <summary>
    /// Its one slot, 408856, is 408828 + 28. This is the slot right before Registrar074's.
    /// </summary>
    public unsafe NativeBindingRegistrar073()
    {
        *(nint*)(UnityTypeRegistry.data + 408856) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetFormatForType);
    }
}
/// <summary>
/// A single entry at 408884, the slot right after Registrar073's. The two neighbouring entries are
/// filled by separate classes, so constructing only one of them leaves the other slot untouched by
/// this file.
/// </summary>
public sealed class NativeBindingRegistrar074 : InstanceFactory
{
    /// <summary>
    /// Building this class fills 408884 only. The slot at 408856 is written only when Registrar073
    /// is built, so the two formatting entries are not set together.
    /// </summary>
    public unsafe NativeBindingRegistrar074()
    {
        *(nint*)(UnityTypeRegistry.data + 408884) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FormatWithProvider);
    }
}
/// <summary>
/// No writes here, and the next slot is 408884 + 28 = 408912.
/// </summary>
public sealed class NativeBindingPlaceholder075 : InstanceFactory;
/// <summary>
/// The placeholders from 076 through 090 declare nothing, so sixteen classes here separate the
/// single-slot registrars from Registrar091 with no gap in the offsets.
/// </summary>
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
    /// <summary>
    /// Six equality and comparison targets for objects and strings. For example,
    /// CompareStringRanges is the fifth write, so i = 4, and 408912 + 112 = 409024. Each plain
    /// string comparison sits directly before its WithComparison partner.
    /// </summary>
    public unsafe NativeBindingRegistrar091()
    {
        // The string-comparison group does not end here. The next filled slot, 409080, belongs to
        // Registrar101 and carries on with the ordinal comparisons.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 408912) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ObjectsEqual);
        *(nint*)(data + 408940) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ObjectsReferenceEqual);
        *(nint*)(data + 408968) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStrings);
        *(nint*)(data + 408996) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringsWithComparison);
        *(nint*)(data + 409024) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringRanges);
        *(nint*)(data + 409052) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringRangesWithComparison);
    }
}
/// <summary>
/// No writes here, so Registrar101 starts at 409080.
/// </summary>
public sealed class NativeBindingPlaceholder092 : InstanceFactory;
/// <summary>
/// The placeholders from 093 through 100 add no members and write nothing.
/// </summary>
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
    /// <summary>
    /// Sixty-six writes fill 409080 through 410900. For example, StringsAreEqual is the
    /// forty-fourth write, so i = 43, and 409080 + 1204 = 410284. The block is mostly string
    /// operations, but its last four slots, from 410816, hold Type targets, placed here only
    /// because they come next in the offset run.
    /// </summary>
    public unsafe NativeBindingRegistrar101()
    {
        // The highest store starts at 410900 and is sizeof(nint) bytes wide, so the table behind
        // data must span at least 410908 bytes in a 64-bit process, or 410904 in a 32-bit one.
        // Nothing here checks that length before writing.
        nint data = UnityTypeRegistry.data;
        *(nint*)(data + 409080) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringsOrdinal);
        *(nint*)(data + 409108) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringRangesOrdinal);
        *(nint*)(data + 409136) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CompareStringTo);
        *(nint*)(data + 409164) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatStrings);
        *(nint*)(data + 409192) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatObject);
        *(nint*)(data + 409220) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatObjects);
        *(nint*)(data + 409248) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatStringArray);
        *(nint*)(data + 409276) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatTwoObjects);
        *(nint*)(data + 409304) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatTwoStrings);
        *(nint*)(data + 409332) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatThreeObjects);
        *(nint*)(data + 409360) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatThreeStrings);
        *(nint*)(data + 409388) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ConcatFourStrings);
        *(nint*)(data + 409416) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringContains);
        *(nint*)(data + 409444) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringEndsWith);
        *(nint*)(data + 409472) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringEndsWithComparison);
        *(nint*)(data + 409500) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringEqualsObject);
        *(nint*)(data + 409528) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringEqualsText);
        *(nint*)(data + 409556) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringEqualsTextWithComparison);
        *(nint*)(data + 409584) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringsEqual);
        *(nint*)(data + 409612) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringsEqualWithComparison);
        *(nint*)(data + 409640) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FormatString);
        *(nint*)(data + 409668) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FormatStringWithProvider);
        *(nint*)(data + 409696) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStringLength);
        *(nint*)(data + 409724) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStringHash);
        *(nint*)(data + 409752) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndex);
        *(nint*)(data + 409780) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndexFrom);
        *(nint*)(data + 409808) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndexWithComparison);
        *(nint*)(data + 409836) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndexInRange);
        *(nint*)(data + 409864) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndexInRangeWithComparison);
        *(nint*)(data + 409892) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindStringIndexInRangeWithFullComparison);
        *(nint*)(data + 409920) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.InsertString);
        *(nint*)(data + 409948) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsNullOrEmptyString);
        *(nint*)(data + 409976) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsNullOrWhiteSpaceString);
        *(nint*)(data + 410004) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.JoinStrings);
        *(nint*)(data + 410032) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.JoinObjects);
        *(nint*)(data + 410060) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.JoinStringArray);
        *(nint*)(data + 410088) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.JoinStringArrayRange);
        *(nint*)(data + 410116) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndex);
        *(nint*)(data + 410144) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndexFrom);
        *(nint*)(data + 410172) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndexWithComparison);
        *(nint*)(data + 410200) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndexInRange);
        *(nint*)(data + 410228) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndexInRangeWithComparison);
        *(nint*)(data + 410256) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FindLastStringIndexInRangeWithFullComparison);
        *(nint*)(data + 410284) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringsAreEqual);
        *(nint*)(data + 410312) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringsAreNotEqual);
        *(nint*)(data + 410340) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PadStringLeft);
        *(nint*)(data + 410368) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PadStringRight);
        *(nint*)(data + 410396) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveStringFrom);
        *(nint*)(data + 410424) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveStringRange);
        *(nint*)(data + 410452) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReplaceText);
        *(nint*)(data + 410480) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SplitByArray);
        *(nint*)(data + 410508) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SplitByArrayLimited);
        *(nint*)(data + 410536) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StartsWithText);
        *(nint*)(data + 410564) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StartsWithComparison);
        *(nint*)(data + 410592) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubstringFrom);
        *(nint*)(data + 410620) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubstringRange);
        *(nint*)(data + 410648) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ToLowerCase);
        *(nint*)(data + 410676) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ToLowerInvariantCase);
        *(nint*)(data + 410704) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.StringToString);
        *(nint*)(data + 410732) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ToUpperCase);
        *(nint*)(data + 410760) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ToUpperInvariantCase);
        *(nint*)(data + 410788) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimText);
        *(nint*)(data + 410816) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TypeEqualsObject);
        *(nint*)(data + 410844) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TypeEqualsType);
        *(nint*)(data + 410872) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TypeAssemblyQualifiedName);
        *(nint*)(data + 410900) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TypeDeclaringType);
    }
}
/// <summary>
/// These trailing placeholders write nothing, so 410900 stays the last slot filled by this file.
/// </summary>
public sealed class NativeBindingPlaceholder102 : InstanceFactory;
/// <summary>
/// The placeholders from 103 through 106 have no bodies, so constructing any of them leaves the
/// table exactly as the registrars above left it.
/// </summary>
public sealed class NativeBindingPlaceholder103 : InstanceFactory;
public sealed class NativeBindingPlaceholder104 : InstanceFactory;
public sealed class NativeBindingPlaceholder105 : InstanceFactory;
public sealed class NativeBindingPlaceholder106 : InstanceFactory;
