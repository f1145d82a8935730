/*
 * Fills part of a table of function pointers held in the memory block at UnityTypeRegistry.data,
 * with one InstanceFactory subclass per list element type. Each class does all its work in its
 * constructor. It reads the base address once, then stores the addresses of ten static
 * CollectionBridge methods in a fixed order: clear, get capacity, get count, remove at, remove
 * range, reverse, reverse range, set capacity, sort and trim. Slots sit 28 bytes apart, and each
 * class fills its own 280-byte span. The spans lie end to end, from offset 384160 up to the last
 * slot at 391132. The base must point to writable memory reaching past that last slot before any
 * of these classes is constructed.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Constructing an instance is what registers the country list operations. The class declares no
/// fields of its own, so the only effect that matters is the set of stores into the shared table.
/// </summary>
public sealed class NativeBindingsBlock01 : InstanceFactory
{
	/// <summary>
	/// The slot for the k-th operation (k from 0 to 9) is at 384160 + 28*k. So k = 0 puts the clear
	/// method at 384160, and k = 9 puts the trim method at 384160 + 252 = 384412. The next class
	/// starts 28 bytes later, at 384440.
	/// </summary>
	public unsafe NativeBindingsBlock01()
	{
		// The base is read once into a local so that all ten stores use the same address. It must
		// be non-zero and cover at least 384412 plus one pointer width, which is 384420 bytes in a
		// 64-bit process.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 384160) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearCountryList);
		*(nint*)(data + 384188) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetCountryListCapacity);
		*(nint*)(data + 384216) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetCountryListCount);
		*(nint*)(data + 384244) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveCountryListAt);
		*(nint*)(data + 384272) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveCountryListRange);
		*(nint*)(data + 384300) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseCountryList);
		*(nint*)(data + 384328) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseCountryListRange);
		*(nint*)(data + 384356) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetCountryListCapacity);
		*(nint*)(data + 384384) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortCountryList);
		*(nint*)(data + 384412) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimCountryList);
	}
}
/// <summary>
/// Registers the dynamic sound group list operations in the ten slots directly after the country
/// list block.
/// </summary>
public sealed class NativeBindingsBlock02 : InstanceFactory
{
	/// <summary>
	/// The start offset follows from the block index: 384160 + 280*(2-1) = 384440. The trim slot is
	/// therefore 384440 + 252 = 384692.
	/// </summary>
	public unsafe NativeBindingsBlock02()
	{
		// Taking the address of a static method only compiles when its parameters and return type
		// match delegate*<long, long*, long> exactly. So every CollectionBridge target here must
		// be static, take a long and a pointer to long, and return a long.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 384440) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearDynamicSoundGroupList);
		*(nint*)(data + 384468) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDynamicSoundGroupListCapacity);
		*(nint*)(data + 384496) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDynamicSoundGroupListCount);
		*(nint*)(data + 384524) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDynamicSoundGroupListAt);
		*(nint*)(data + 384552) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDynamicSoundGroupListRange);
		*(nint*)(data + 384580) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDynamicSoundGroupList);
		*(nint*)(data + 384608) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDynamicSoundGroupListRange);
		*(nint*)(data + 384636) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetDynamicSoundGroupListCapacity);
		*(nint*)(data + 384664) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortDynamicSoundGroupList);
		*(nint*)(data + 384692) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimDynamicSoundGroupList);
	}
}
/// <summary>
/// Registers the group bus list operations. Its slots keep the same operation order as every other
/// block, even though some target names drop the word List.
/// </summary>
public sealed class NativeBindingsBlock03 : InstanceFactory
{
	/// <summary>
	/// Slots run from 384720 to 384972. In a 64-bit process each store writes 8 bytes, so the 20
	/// bytes between neighbouring slots are never touched by this code.
	/// </summary>
	public unsafe NativeBindingsBlock03()
	{
		// The cast to nint stores a raw address. Whatever reads the slot back must treat it as a
		// pointer with this exact signature, using the managed calling convention that delegate*
		// has when no unmanaged keyword is given.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 384720) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearGroupBusList);
		*(nint*)(data + 384748) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGroupBusListCapacity);
		*(nint*)(data + 384776) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGroupBusListCount);
		*(nint*)(data + 384804) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGroupBusAt);
		*(nint*)(data + 384832) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGroupBusRange);
		*(nint*)(data + 384860) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGroupBusList);
		*(nint*)(data + 384888) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGroupBusRange);
		*(nint*)(data + 384916) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetGroupBusListCapacity);
		*(nint*)(data + 384944) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortGroupBusList);
		*(nint*)(data + 384972) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimGroupBusList);
	}
}
/// <summary>
/// Registers the playlist controller list operations in the fourth 280-byte span.
/// </summary>
public sealed class NativeBindingsBlock04 : InstanceFactory
{
	/// <summary>
	/// Offsets run from 385000 to 385252. The last store ends at 385260 on a 64-bit process, before
	/// block five begins at 385280, so no two blocks write the same bytes.
	/// </summary>
	public unsafe NativeBindingsBlock04()
	{
		// Because the spans do not overlap, the order in which these blocks are constructed does
		// not change the final table contents.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 385000) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearPlaylistControllerList);
		*(nint*)(data + 385028) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetPlaylistControllerListCapacity);
		*(nint*)(data + 385056) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetPlaylistControllerListCount);
		*(nint*)(data + 385084) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemovePlaylistControllerAt);
		*(nint*)(data + 385112) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemovePlaylistControllerRange);
		*(nint*)(data + 385140) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReversePlaylistControllerList);
		*(nint*)(data + 385168) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReversePlaylistControllerRange);
		*(nint*)(data + 385196) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetPlaylistControllerListCapacity);
		*(nint*)(data + 385224) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortPlaylistControllerList);
		*(nint*)(data + 385252) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimPlaylistControllerList);
	}
}
/// <summary>
/// Registers the sound group variation list operations.
/// </summary>
public sealed class NativeBindingsBlock05 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*4 = 385280. The remove-at target is slot 3, at 385280 + 84 =
	/// 385364.
	/// </summary>
	public unsafe NativeBindingsBlock05()
	{
		// Constructing this class a second time stores the same ten addresses again, so repeat
		// construction leaves the table as it was.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 385280) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearSoundGroupVariationList);
		*(nint*)(data + 385308) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetSoundGroupVariationListCapacity);
		*(nint*)(data + 385336) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetSoundGroupVariationListCount);
		*(nint*)(data + 385364) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveSoundGroupVariationAt);
		*(nint*)(data + 385392) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveSoundGroupVariationRange);
		*(nint*)(data + 385420) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseSoundGroupVariationList);
		*(nint*)(data + 385448) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseSoundGroupVariationRange);
		*(nint*)(data + 385476) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetSoundGroupVariationListCapacity);
		*(nint*)(data + 385504) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortSoundGroupVariationList);
		*(nint*)(data + 385532) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimSoundGroupVariationList);
	}
}
/// <summary>
/// Registers the disease type list operations in the sixth span.
/// </summary>
public sealed class NativeBindingsBlock06 : InstanceFactory
{
	/// <summary>
	/// Slots run from 385560 to 385812. The get-count target is slot 2, at 385560 + 56 = 385616.
	/// </summary>
	public unsafe NativeBindingsBlock06()
	{
		// The ten stores have no dependence on one another. Their source order only mirrors the
		// slot order, so moving a line without changing its offset has no effect on the result.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 385560) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearDiseaseTypeList);
		*(nint*)(data + 385588) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDiseaseTypeListCapacity);
		*(nint*)(data + 385616) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDiseaseTypeListCount);
		*(nint*)(data + 385644) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDiseaseTypeAt);
		*(nint*)(data + 385672) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDiseaseTypeRange);
		*(nint*)(data + 385700) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDiseaseTypeList);
		*(nint*)(data + 385728) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDiseaseTypeRange);
		*(nint*)(data + 385756) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetDiseaseTypeListCapacity);
		*(nint*)(data + 385784) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortDiseaseTypeList);
		*(nint*)(data + 385812) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimDiseaseTypeList);
	}
}
/// <summary>
/// Registers the dropdown item list operations.
/// </summary>
public sealed class NativeBindingsBlock07 : InstanceFactory
{
	/// <summary>
	/// The start 384160 + 280*6 = 385840 keeps this span adjacent to the disease type span, which
	/// ends its slots at 385812.
	/// </summary>
	public unsafe NativeBindingsBlock07()
	{
		// The reverse-range target is slot 6, at 385840 + 168 = 386008. The set-capacity target
		// follows in slot 7, at 386036.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 385840) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearDropdownItemList);
		*(nint*)(data + 385868) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDropdownItemListCapacity);
		*(nint*)(data + 385896) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDropdownItemListCount);
		*(nint*)(data + 385924) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDropdownItemAt);
		*(nint*)(data + 385952) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDropdownItemRange);
		*(nint*)(data + 385980) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDropdownItemList);
		*(nint*)(data + 386008) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDropdownItemRange);
		*(nint*)(data + 386036) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetDropdownItemListCapacity);
		*(nint*)(data + 386064) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortDropdownItemList);
		*(nint*)(data + 386092) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimDropdownItemList);
	}
}
/// <summary>
/// Registers the option data list operations in the eighth span.
/// </summary>
public sealed class NativeBindingsBlock08 : InstanceFactory
{
	/// <summary>
	/// Slots run from 386120 to 386372. The sort target is slot 8, at 386120 + 224 = 386344.
	/// </summary>
	public unsafe NativeBindingsBlock08()
	{
		// Any new operation added to this block would need a slot outside 386120 to 386372 plus
		// the pointer width, or it would overwrite a neighbour; the same holds for every block.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 386120) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearOptionDataList);
		*(nint*)(data + 386148) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetOptionDataListCapacity);
		*(nint*)(data + 386176) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetOptionDataListCount);
		*(nint*)(data + 386204) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveOptionDataAt);
		*(nint*)(data + 386232) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveOptionDataRange);
		*(nint*)(data + 386260) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseOptionDataList);
		*(nint*)(data + 386288) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseOptionDataRange);
		*(nint*)(data + 386316) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetOptionDataListCapacity);
		*(nint*)(data + 386344) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortOptionDataList);
		*(nint*)(data + 386372) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimOptionDataList);
	}
}
/// <summary>
/// Registers the dynamic news item list operations.
/// </summary>
public sealed class NativeBindingsBlock09 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*8 = 386400, and the final trim slot is at 386652.
	/// </summary>
	public unsafe NativeBindingsBlock09()
	{
		// As in every block, the remove-range target sits in slot 4 (386512), directly after
		// remove-at in slot 3 (386484).
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 386400) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearDynamicNewsItemList);
		*(nint*)(data + 386428) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDynamicNewsItemListCapacity);
		*(nint*)(data + 386456) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetDynamicNewsItemListCount);
		*(nint*)(data + 386484) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDynamicNewsItemAt);
		*(nint*)(data + 386512) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveDynamicNewsItemRange);
		*(nint*)(data + 386540) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDynamicNewsItemList);
		*(nint*)(data + 386568) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseDynamicNewsItemRange);
		*(nint*)(data + 386596) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetDynamicNewsItemListCapacity);
		*(nint*)(data + 386624) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortDynamicNewsItemList);
		*(nint*)(data + 386652) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimDynamicNewsItemList);
	}
}
/// <summary>
/// Registers the event delegate list operations in the tenth span.
/// </summary>
public sealed class NativeBindingsBlock10 : InstanceFactory
{
	/// <summary>
	/// Slots run from 386680 to 386932. Ten blocks in, the total span is 10 * 280 = 2800 bytes past
	/// 384160.
	/// </summary>
	public unsafe NativeBindingsBlock10()
	{
		// The get-capacity and set-capacity targets are kept apart, in slots 1 (386708) and 7
		// (386876), to match the fixed operation order.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 386680) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearEventDelegateList);
		*(nint*)(data + 386708) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEventDelegateListCapacity);
		*(nint*)(data + 386736) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEventDelegateListCount);
		*(nint*)(data + 386764) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveEventDelegateAt);
		*(nint*)(data + 386792) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveEventDelegateRange);
		*(nint*)(data + 386820) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseEventDelegateList);
		*(nint*)(data + 386848) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseEventDelegateRange);
		*(nint*)(data + 386876) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetEventDelegateListCapacity);
		*(nint*)(data + 386904) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortEventDelegateList);
		*(nint*)(data + 386932) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimEventDelegateList);
	}
}
/// <summary>
/// Registers the event trigger entry list operations.
/// </summary>
public sealed class NativeBindingsBlock11 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*10 = 386960, and the last slot is at 387212.
	/// </summary>
	public unsafe NativeBindingsBlock11()
	{
		// The reverse target fills slot 5 at 387100, and the range form fills slot 6 at 387128.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 386960) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearEventTriggerEntryList);
		*(nint*)(data + 386988) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEventTriggerEntryListCapacity);
		*(nint*)(data + 387016) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetEventTriggerEntryListCount);
		*(nint*)(data + 387044) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveEventTriggerEntryAt);
		*(nint*)(data + 387072) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveEventTriggerEntryRange);
		*(nint*)(data + 387100) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseEventTriggerEntryList);
		*(nint*)(data + 387128) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseEventTriggerEntryRange);
		*(nint*)(data + 387156) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetEventTriggerEntryListCapacity);
		*(nint*)(data + 387184) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortEventTriggerEntryList);
		*(nint*)(data + 387212) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimEventTriggerEntryList);
	}
}
/// <summary>
/// Registers the gene list operations in the twelfth span.
/// </summary>
public sealed class NativeBindingsBlock12 : InstanceFactory
{
	/// <summary>
	/// Slots run from 387240 to 387492. The clear target sits at the span start, as it does in
	/// every block.
	/// </summary>
	public unsafe NativeBindingsBlock12()
	{
		// Each target address comes from the & operator on a static method, so the stored value is
		// fixed for the life of the process and needs no handle or pinning.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 387240) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearGeneList);
		*(nint*)(data + 387268) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGeneListCapacity);
		*(nint*)(data + 387296) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGeneListCount);
		*(nint*)(data + 387324) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGeneAt);
		*(nint*)(data + 387352) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGeneRange);
		*(nint*)(data + 387380) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGeneList);
		*(nint*)(data + 387408) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGeneRange);
		*(nint*)(data + 387436) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetGeneListCapacity);
		*(nint*)(data + 387464) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortGeneList);
		*(nint*)(data + 387492) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimGeneList);
	}
}
/// <summary>
/// Registers the government action list operations.
/// </summary>
public sealed class NativeBindingsBlock13 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*12 = 387520, and the trim slot is at 387520 + 252 = 387772.
	/// </summary>
	public unsafe NativeBindingsBlock13()
	{
		// The remove-at target lands at slot 3, 387604. The remove-range target lands at 387632.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 387520) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearGovernmentActionList);
		*(nint*)(data + 387548) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGovernmentActionListCapacity);
		*(nint*)(data + 387576) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetGovernmentActionListCount);
		*(nint*)(data + 387604) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGovernmentActionAt);
		*(nint*)(data + 387632) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveGovernmentActionRange);
		*(nint*)(data + 387660) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGovernmentActionList);
		*(nint*)(data + 387688) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseGovernmentActionRange);
		*(nint*)(data + 387716) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetGovernmentActionListCapacity);
		*(nint*)(data + 387744) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortGovernmentActionList);
		*(nint*)(data + 387772) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimGovernmentActionList);
	}
}
/// <summary>
/// Registers the HOTween component list operations. The first six targets use one naming pattern
/// and the last four another, but the slots still hold reverse range, set capacity, sort and trim
/// in that order.
/// </summary>
public sealed class NativeBindingsBlock14 : InstanceFactory
{
	/// <summary>
	/// Slots run from 387800 to 388052. The switch in naming starts at slot 6, 387968.
	/// </summary>
	public unsafe NativeBindingsBlock14()
	{
		// Slot 9, at 388052, holds the target named with TrimExcess. It takes the same trim
		// position that other blocks fill with a Trim-named method.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 387800) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearHOTweenComponentList);
		*(nint*)(data + 387828) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetHOTweenComponentListCapacity);
		*(nint*)(data + 387856) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetHOTweenComponentListCount);
		*(nint*)(data + 387884) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveHOTweenComponentAt);
		*(nint*)(data + 387912) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveHOTweenComponentRange);
		*(nint*)(data + 387940) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseHOTweenComponentList);
		*(nint*)(data + 387968) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenComponentListReverseRange);
		*(nint*)(data + 387996) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenComponentListSetCapacity);
		*(nint*)(data + 388024) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenComponentListSort);
		*(nint*)(data + 388052) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenComponentListTrimExcess);
	}
}
/// <summary>
/// Registers the tween plugin list operations. All ten target names here start with the list name,
/// followed by the operation.
/// </summary>
public sealed class NativeBindingsBlock15 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*14 = 388080, and the trim-excess slot is at 388332.
	/// </summary>
	public unsafe NativeBindingsBlock15()
	{
		// The get-count target fills slot 2 at 388136, which is 56 bytes past the span start.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 388080) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListClear);
		*(nint*)(data + 388108) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListGetCapacity);
		*(nint*)(data + 388136) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListGetCount);
		*(nint*)(data + 388164) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListRemoveAt);
		*(nint*)(data + 388192) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListRemoveRange);
		*(nint*)(data + 388220) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListReverse);
		*(nint*)(data + 388248) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListReverseRange);
		*(nint*)(data + 388276) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListSetCapacity);
		*(nint*)(data + 388304) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListSort);
		*(nint*)(data + 388332) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenPluginListTrimExcess);
	}
}
/// <summary>
/// Registers the tweener list operations in the sixteenth span.
/// </summary>
public sealed class NativeBindingsBlock16 : InstanceFactory
{
	/// <summary>
	/// Slots run from 388360 to 388612. The sort target is at 388360 + 224 = 388584.
	/// </summary>
	public unsafe NativeBindingsBlock16()
	{
		// The stores write straight into unmanaged memory with no bounds check, so the buffer size
		// is the only limit on these offsets.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 388360) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListClear);
		*(nint*)(data + 388388) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListGetCapacity);
		*(nint*)(data + 388416) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListGetCount);
		*(nint*)(data + 388444) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListRemoveAt);
		*(nint*)(data + 388472) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListRemoveRange);
		*(nint*)(data + 388500) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListReverse);
		*(nint*)(data + 388528) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListReverseRange);
		*(nint*)(data + 388556) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListSetCapacity);
		*(nint*)(data + 388584) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListSort);
		*(nint*)(data + 388612) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TweenerListTrimExcess);
	}
}
/// <summary>
/// Registers the game stats list operations.
/// </summary>
public sealed class NativeBindingsBlock17 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*16 = 388640, and the last slot is at 388892.
	/// </summary>
	public unsafe NativeBindingsBlock17()
	{
		// The set-capacity target fills slot 7, at 388640 + 196 = 388836.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 388640) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListClear);
		*(nint*)(data + 388668) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListGetCapacity);
		*(nint*)(data + 388696) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListGetCount);
		*(nint*)(data + 388724) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListRemoveAt);
		*(nint*)(data + 388752) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListRemoveRange);
		*(nint*)(data + 388780) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListReverse);
		*(nint*)(data + 388808) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListReverseRange);
		*(nint*)(data + 388836) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListSetCapacity);
		*(nint*)(data + 388864) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListSort);
		*(nint*)(data + 388892) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GameStatsListTrimExcess);
	}
}
/// <summary>
/// Registers the news item list operations. This is a separate span from the dynamic news item
/// block, which sits at 386400.
/// </summary>
public sealed class NativeBindingsBlock18 : InstanceFactory
{
	/// <summary>
	/// Slots run from 388920 to 389172.
	/// </summary>
	public unsafe NativeBindingsBlock18()
	{
		// The reverse-range target is at 388920 + 168 = 389088, in the same position it holds in
		// every block.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 388920) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListClear);
		*(nint*)(data + 388948) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListGetCapacity);
		*(nint*)(data + 388976) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListGetCount);
		*(nint*)(data + 389004) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListRemoveAt);
		*(nint*)(data + 389032) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListRemoveRange);
		*(nint*)(data + 389060) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListReverse);
		*(nint*)(data + 389088) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListReverseRange);
		*(nint*)(data + 389116) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListSetCapacity);
		*(nint*)(data + 389144) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListSort);
		*(nint*)(data + 389172) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.NewsItemListTrimExcess);
	}
}
/// <summary>
/// Registers the save meta data list operations in the nineteenth span.
/// </summary>
public sealed class NativeBindingsBlock19 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*18 = 389200, and the trim-excess slot is at 389452.
	/// </summary>
	public unsafe NativeBindingsBlock19()
	{
		// The remove-at target fills slot 3, at 389284.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 389200) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListClear);
		*(nint*)(data + 389228) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListGetCapacity);
		*(nint*)(data + 389256) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListGetCount);
		*(nint*)(data + 389284) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListRemoveAt);
		*(nint*)(data + 389312) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListRemoveRange);
		*(nint*)(data + 389340) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListReverse);
		*(nint*)(data + 389368) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListReverseRange);
		*(nint*)(data + 389396) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListSetCapacity);
		*(nint*)(data + 389424) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListSort);
		*(nint*)(data + 389452) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SaveMetaDataListTrimExcess);
	}
}
/// <summary>
/// Registers the score list operations.
/// </summary>
public sealed class NativeBindingsBlock20 : InstanceFactory
{
	/// <summary>
	/// Slots run from 389480 to 389732.
	/// </summary>
	public unsafe NativeBindingsBlock20()
	{
		// The get-capacity target is at 389480 + 28 = 389508, one stride after the clear target.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 389480) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListClear);
		*(nint*)(data + 389508) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListGetCapacity);
		*(nint*)(data + 389536) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListGetCount);
		*(nint*)(data + 389564) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListRemoveAt);
		*(nint*)(data + 389592) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListRemoveRange);
		*(nint*)(data + 389620) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListReverse);
		*(nint*)(data + 389648) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListReverseRange);
		*(nint*)(data + 389676) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListSetCapacity);
		*(nint*)(data + 389704) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListSort);
		*(nint*)(data + 389732) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ScoreListTrimExcess);
	}
}
/// <summary>
/// Registers the audio info list operations in the twenty-first span.
/// </summary>
public sealed class NativeBindingsBlock21 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*20 = 389760, and the last slot is at 390012.
	/// </summary>
	public unsafe NativeBindingsBlock21()
	{
		// The sort target fills slot 8, at 389984.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 389760) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListClear);
		*(nint*)(data + 389788) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListGetCapacity);
		*(nint*)(data + 389816) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListGetCount);
		*(nint*)(data + 389844) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListRemoveAt);
		*(nint*)(data + 389872) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListRemoveRange);
		*(nint*)(data + 389900) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListReverse);
		*(nint*)(data + 389928) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListReverseRange);
		*(nint*)(data + 389956) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListSetCapacity);
		*(nint*)(data + 389984) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListSort);
		*(nint*)(data + 390012) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AudioInfoListTrimExcess);
	}
}
/// <summary>
/// Registers the playlist list operations. This span is separate from the playlist controller block
/// at 385000.
/// </summary>
public sealed class NativeBindingsBlock22 : InstanceFactory
{
	/// <summary>
	/// Slots run from 390040 to 390292.
	/// </summary>
	public unsafe NativeBindingsBlock22()
	{
		// The remove-range target fills slot 4, at 390040 + 112 = 390152.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 390040) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListClear);
		*(nint*)(data + 390068) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListGetCapacity);
		*(nint*)(data + 390096) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListGetCount);
		*(nint*)(data + 390124) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListRemoveAt);
		*(nint*)(data + 390152) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListRemoveRange);
		*(nint*)(data + 390180) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListReverse);
		*(nint*)(data + 390208) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListReverseRange);
		*(nint*)(data + 390236) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListSetCapacity);
		*(nint*)(data + 390264) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListSort);
		*(nint*)(data + 390292) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PlaylistListTrimExcess);
	}
}
/// <summary>
/// Registers the mesh instance list operations.
/// </summary>
public sealed class NativeBindingsBlock23 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*22 = 390320, and the trim-excess slot is at 390572.
	/// </summary>
	public unsafe NativeBindingsBlock23()
	{
		// The reverse target fills slot 5, at 390460.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 390320) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListClear);
		*(nint*)(data + 390348) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListGetCapacity);
		*(nint*)(data + 390376) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListGetCount);
		*(nint*)(data + 390404) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListRemoveAt);
		*(nint*)(data + 390432) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListRemoveRange);
		*(nint*)(data + 390460) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListReverse);
		*(nint*)(data + 390488) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListReverseRange);
		*(nint*)(data + 390516) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListSetCapacity);
		*(nint*)(data + 390544) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListSort);
		*(nint*)(data + 390572) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.MeshInstanceListTrimExcess);
	}
}
/// <summary>
/// Registers the sub mesh instance list operations in the twenty-fourth span. They sit directly
/// after the mesh instance slots, which end at 390572.
/// </summary>
public sealed class NativeBindingsBlock24 : InstanceFactory
{
	/// <summary>
	/// Slots run from 390600 to 390852.
	/// </summary>
	public unsafe NativeBindingsBlock24()
	{
		// The set-capacity target fills slot 7, at 390600 + 196 = 390796.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 390600) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListClear);
		*(nint*)(data + 390628) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListGetCapacity);
		*(nint*)(data + 390656) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListGetCount);
		*(nint*)(data + 390684) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListRemoveAt);
		*(nint*)(data + 390712) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListRemoveRange);
		*(nint*)(data + 390740) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListReverse);
		*(nint*)(data + 390768) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListReverseRange);
		*(nint*)(data + 390796) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListSetCapacity);
		*(nint*)(data + 390824) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListSort);
		*(nint*)(data + 390852) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SubMeshInstanceListTrimExcess);
	}
}
/// <summary>
/// Registers the parameter string list operations in the last span of this group. It holds the
/// highest offsets written here.
/// </summary>
public sealed class NativeBindingsBlock25 : InstanceFactory
{
	/// <summary>
	/// Start offset 384160 + 280*24 = 390880, and the last slot is at 390880 + 252 = 391132.
	/// </summary>
	public unsafe NativeBindingsBlock25()
	{
		// The store into slot 9 ends at 391140 in a 64-bit process, so the registry buffer must be
		// at least that large for every block to be constructed.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 390880) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListClear);
		*(nint*)(data + 390908) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListGetCapacity);
		*(nint*)(data + 390936) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListGetCount);
		*(nint*)(data + 390964) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListRemoveAt);
		*(nint*)(data + 390992) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListRemoveRange);
		*(nint*)(data + 391020) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListReverse);
		*(nint*)(data + 391048) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListReverseRange);
		*(nint*)(data + 391076) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListSetCapacity);
		*(nint*)(data + 391104) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListSort);
		*(nint*)(data + 391132) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ParameterStringListTrimExcess);
	}
}
