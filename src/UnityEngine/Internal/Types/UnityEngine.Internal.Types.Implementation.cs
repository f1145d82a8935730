/*
 * Fills a shared table of native-callable entry points. Each NativeBindingGroup constructor reads
 * the base address held in UnityTypeRegistry.data and writes the raw addresses of static
 * CollectionBridge methods at fixed offsets from it. Every stored pointer has the signature
 * delegate*<long, long*, long>, so every target must be a static method that takes a long and a
 * long pointer and returns a long. Across all groups the offsets form one run from 681072 to
 * 687232 in steps of 28: 221 slots in declaration order, with no slot written twice. Nothing is
 * written until a group is constructed, and the ReservedBindingSlot classes write nothing at all.
 */
using System;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Writes one slot, the first of the whole run, at offset 681072. The next slot, 681100,
    /// belongs to NativeBindingGroup08, so an extra entry here would overwrite that group's first
    /// pointer unless every later offset also moved on by 28.
    /// </summary>
    public sealed class NativeBindingGroup01 : InstanceFactory
    {
        /// <summary>
        /// The body runs after the InstanceFactory base constructor, so the table write is a side
        /// effect of creating the object. The unsafe modifier is needed for two things:
        /// dereferencing the computed address and taking a function pointer.
        /// </summary>
        public unsafe NativeBindingGroup01()
        {
            // This is the table's base address. Each assignment adds a fixed offset to it, reads
            // the result as an IntPtr slot and stores the method address there. The base must
            // already point at writable memory that covers every offset a group writes before any
            // group is constructed.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681072) = (nint)(delegate*<long, long*, long>)&CollectionBridge.EndPointAddressFamily;
        }
    }

    /// <summary>
    /// The empty constructor means creating this class writes no slot. The classes numbered 02 to
    /// 07 take no offsets, so NativeBindingGroup08 starts directly 28 after NativeBindingGroup01's
    /// only slot.
    /// </summary>
    public sealed class ReservedBindingSlot02 : InstanceFactory
    {
        public ReservedBindingSlot02()
        {
        }
    }

    public sealed class ReservedBindingSlot03 : InstanceFactory
    {
        public ReservedBindingSlot03()
        {
        }
    }

    public sealed class ReservedBindingSlot04 : InstanceFactory
    {
        public ReservedBindingSlot04()
        {
        }
    }

    public sealed class ReservedBindingSlot05 : InstanceFactory
    {
        public ReservedBindingSlot05()
        {
        }
    }

    public sealed class ReservedBindingSlot06 : InstanceFactory
    {
        public ReservedBindingSlot06()
        {
        }
    }

    public sealed class ReservedBindingSlot07 : InstanceFactory
    {
        public ReservedBindingSlot07()
        {
        }
    }

    /// <summary>
    /// Three slots at 681100, 681128 and 681156. The three AsyncAction targets are stored in that
    /// order, each one 28 past the one before.
    /// </summary>
    public sealed class NativeBindingGroup08 : InstanceFactory
    {
        public unsafe NativeBindingGroup08()
        {
            // 681100 is 681072 + 28, so this group's first slot sits right after
            // NativeBindingGroup01's slot. Its last slot, 681156, is followed by
            // NativeBindingGroup09's first slot at 681184.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681100) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncActionCompleted;
            *(IntPtr*)(o + 681128) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncActionGetResults;
            *(IntPtr*)(o + 681156) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncActionSetCompleted;
        }
    }

    /// <summary>
    /// Four AsyncInfo slots from 681184 to 681268. (681268 - 681184) / 28 = 3 steps, which gives
    /// four entries. The next offset, 681296, is the one NativeBindingGroup29 takes.
    /// </summary>
    public sealed class NativeBindingGroup09 : InstanceFactory
    {
        public unsafe NativeBindingGroup09()
        {
            // Reads the same shared base as every other group. The four offsets here are disjoint
            // from all others, so constructing this group before or after any other leaves the
            // same table contents.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681184) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncInfoCancel;
            *(IntPtr*)(o + 681212) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncInfoClose;
            *(IntPtr*)(o + 681240) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncInfoErrorCode;
            *(IntPtr*)(o + 681268) = (nint)(delegate*<long, long*, long>)&CollectionBridge.AsyncInfoStatus;
        }
    }

    /// <summary>
    /// Empty constructor. ReservedBindingSlot10 through ReservedBindingSlot28 write nothing, and
    /// the offset run does not skip ahead for them, so adding or removing one of these classes
    /// changes no slot.
    /// </summary>
    public sealed class ReservedBindingSlot10 : InstanceFactory
    {
        public ReservedBindingSlot10()
        {
        }
    }

    public sealed class ReservedBindingSlot11 : InstanceFactory
    {
        public ReservedBindingSlot11()
        {
        }
    }

    public sealed class ReservedBindingSlot12 : InstanceFactory
    {
        public ReservedBindingSlot12()
        {
        }
    }

    public sealed class ReservedBindingSlot13 : InstanceFactory
    {
        public ReservedBindingSlot13()
        {
        }
    }

    public sealed class ReservedBindingSlot14 : InstanceFactory
    {
        public ReservedBindingSlot14()
        {
        }
    }

    public sealed class ReservedBindingSlot15 : InstanceFactory
    {
        public ReservedBindingSlot15()
        {
        }
    }

    public sealed class ReservedBindingSlot16 : InstanceFactory
    {
        public ReservedBindingSlot16()
        {
        }
    }

    public sealed class ReservedBindingSlot17 : InstanceFactory
    {
        public ReservedBindingSlot17()
        {
        }
    }

    public sealed class ReservedBindingSlot18 : InstanceFactory
    {
        public ReservedBindingSlot18()
        {
        }
    }

    public sealed class ReservedBindingSlot19 : InstanceFactory
    {
        public ReservedBindingSlot19()
        {
        }
    }

    public sealed class ReservedBindingSlot20 : InstanceFactory
    {
        public ReservedBindingSlot20()
        {
        }
    }

    public sealed class ReservedBindingSlot21 : InstanceFactory
    {
        public ReservedBindingSlot21()
        {
        }
    }

    public sealed class ReservedBindingSlot22 : InstanceFactory
    {
        public ReservedBindingSlot22()
        {
        }
    }

    public sealed class ReservedBindingSlot23 : InstanceFactory
    {
        public ReservedBindingSlot23()
        {
        }
    }

    public sealed class ReservedBindingSlot24 : InstanceFactory
    {
        public ReservedBindingSlot24()
        {
        }
    }

    public sealed class ReservedBindingSlot25 : InstanceFactory
    {
        public ReservedBindingSlot25()
        {
        }
    }

    public sealed class ReservedBindingSlot26 : InstanceFactory
    {
        public ReservedBindingSlot26()
        {
        }
    }

    public sealed class ReservedBindingSlot27 : InstanceFactory
    {
        public ReservedBindingSlot27()
        {
        }
    }

    public sealed class ReservedBindingSlot28 : InstanceFactory
    {
        public ReservedBindingSlot28()
        {
        }
    }

    /// <summary>
    /// One slot at 681296 for ClosableClose. 681268 + 28 = 681296, directly after
    /// NativeBindingGroup09's last slot.
    /// </summary>
    public sealed class NativeBindingGroup29 : InstanceFactory
    {
        public unsafe NativeBindingGroup29()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681296) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ClosableClose;
        }
    }

    /// <summary>
    /// Seventeen UriRuntime slots from 681324 to 681772: (681772 - 681324) / 28 = 16 steps, plus
    /// the first slot. Targets are in the same order as their offsets, so counting steps maps an
    /// offset back to a method. For example, 681604 is (681604 - 681324) / 28 = 10 steps in, which
    /// is the eleventh assignment, UriRuntimePort.
    /// </summary>
    public sealed class NativeBindingGroup30 : InstanceFactory
    {
        public unsafe NativeBindingGroup30()
        {
            // Each line casts a method group to delegate*<long, long*, long>, which the compiler
            // accepts only for a static method with exactly that parameter and return shape. The
            // cast to nint then gives the raw address. IntPtr and nint are the same type, so the
            // store needs no further conversion.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681324) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeCombineUri;
            *(IntPtr*)(o + 681352) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeEquals;
            *(IntPtr*)(o + 681380) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeAbsoluteUri;
            *(IntPtr*)(o + 681408) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeDisplayUri;
            *(IntPtr*)(o + 681436) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeDomain;
            *(IntPtr*)(o + 681464) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeExtension;
            *(IntPtr*)(o + 681492) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeFragment;
            *(IntPtr*)(o + 681520) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeHost;
            *(IntPtr*)(o + 681548) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimePassword;
            *(IntPtr*)(o + 681576) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimePath;
            *(IntPtr*)(o + 681604) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimePort;
            *(IntPtr*)(o + 681632) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeQuery;
            *(IntPtr*)(o + 681660) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeQueryParsed;
            *(IntPtr*)(o + 681688) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeRawUri;
            *(IntPtr*)(o + 681716) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeSchemeName;
            *(IntPtr*)(o + 681744) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeSuspicious;
            *(IntPtr*)(o + 681772) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeUserName;
        }
    }

    /// <summary>
    /// Two more UriRuntime slots, 681800 and 681828, placed after NativeBindingGroup30's last
    /// offset rather than among its entries. The UriRuntime targets therefore fill 19 consecutive
    /// slots split over two constructors, and both groups must be constructed to fill all 19.
    /// </summary>
    public sealed class NativeBindingGroup31 : InstanceFactory
    {
        public unsafe NativeBindingGroup31()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681800) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeAbsoluteCanonicalUri;
            *(IntPtr*)(o + 681828) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRuntimeDisplayIri;
        }
    }

    /// <summary>
    /// A single slot at 681856 for WwwFormUrlDecoderRuntimeGetFirstValueByName.
    /// NativeBindingGroup34's 681884 follows it directly, because ReservedBindingSlot33 takes no
    /// offset.
    /// </summary>
    public sealed class NativeBindingGroup32 : InstanceFactory
    {
        public unsafe NativeBindingGroup32()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681856) = (nint)(delegate*<long, long*, long>)&CollectionBridge.WwwFormUrlDecoderRuntimeGetFirstValueByName;
        }
    }

    /// <summary>
    /// The empty constructor means creating this class cannot disturb the slots its neighbours
    /// write.
    /// </summary>
    public sealed class ReservedBindingSlot33 : InstanceFactory
    {
        public ReservedBindingSlot33()
        {
        }
    }

    /// <summary>
    /// The largest Uri group, with 21 slots from 681884 to 682444: (682444 - 681884) / 28 = 20
    /// steps. It names the same members as the UriRuntime entries of NativeBindingGroup30 and
    /// NativeBindingGroup31, plus UriEscapeComponent and UriUnescapeComponent, in a different
    /// order. Offsets of the two families therefore cannot be matched by position.
    /// </summary>
    public sealed class NativeBindingGroup34 : InstanceFactory
    {
        public unsafe NativeBindingGroup34()
        {
            // Worked example: UriUnescapeComponent, the 21st assignment, lands at 681884 + 20 × 28
            // = 682444, the last offset of the group.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 681884) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriCombineUri;
            *(IntPtr*)(o + 681912) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriEquals;
            *(IntPtr*)(o + 681940) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriEscapeComponent;
            *(IntPtr*)(o + 681968) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriAbsoluteCanonicalUri;
            *(IntPtr*)(o + 681996) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriAbsoluteUri;
            *(IntPtr*)(o + 682024) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriDisplayIri;
            *(IntPtr*)(o + 682052) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriDisplayUri;
            *(IntPtr*)(o + 682080) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriDomain;
            *(IntPtr*)(o + 682108) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriExtension;
            *(IntPtr*)(o + 682136) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriFragment;
            *(IntPtr*)(o + 682164) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriHost;
            *(IntPtr*)(o + 682192) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriPassword;
            *(IntPtr*)(o + 682220) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriPath;
            *(IntPtr*)(o + 682248) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriPort;
            *(IntPtr*)(o + 682276) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriQuery;
            *(IntPtr*)(o + 682304) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriQueryParsed;
            *(IntPtr*)(o + 682332) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriRawUri;
            *(IntPtr*)(o + 682360) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriSchemeName;
            *(IntPtr*)(o + 682388) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriSuspicious;
            *(IntPtr*)(o + 682416) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriUserName;
            *(IntPtr*)(o + 682444) = (nint)(delegate*<long, long*, long>)&CollectionBridge.UriUnescapeComponent;
        }
    }

    /// <summary>
    /// One slot at 682472 for WwwFormUrlDecoderGetFirstValueByName, 28 after UriUnescapeComponent.
    /// It is the counterpart of NativeBindingGroup32's single entry, 22 slots (616) earlier.
    /// </summary>
    public sealed class NativeBindingGroup35 : InstanceFactory
    {
        public unsafe NativeBindingGroup35()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 682472) = (nint)(delegate*<long, long*, long>)&CollectionBridge.WwwFormUrlDecoderGetFirstValueByName;
        }
    }

    /// <summary>
    /// ReservedBindingSlot36 through ReservedBindingSlot45 all have empty constructors, so the run
    /// continues from 682472 straight to NativeBindingGroup46's 682500.
    /// </summary>
    public sealed class ReservedBindingSlot36 : InstanceFactory
    {
        public ReservedBindingSlot36()
        {
        }
    }

    public sealed class ReservedBindingSlot37 : InstanceFactory
    {
        public ReservedBindingSlot37()
        {
        }
    }

    public sealed class ReservedBindingSlot38 : InstanceFactory
    {
        public ReservedBindingSlot38()
        {
        }
    }

    public sealed class ReservedBindingSlot39 : InstanceFactory
    {
        public ReservedBindingSlot39()
        {
        }
    }

    public sealed class ReservedBindingSlot40 : InstanceFactory
    {
        public ReservedBindingSlot40()
        {
        }
    }

    public sealed class ReservedBindingSlot41 : InstanceFactory
    {
        public ReservedBindingSlot41()
        {
        }
    }

    public sealed class ReservedBindingSlot42 : InstanceFactory
    {
        public ReservedBindingSlot42()
        {
        }
    }

    public sealed class ReservedBindingSlot43 : InstanceFactory
    {
        public ReservedBindingSlot43()
        {
        }
    }

    public sealed class ReservedBindingSlot44 : InstanceFactory
    {
        public ReservedBindingSlot44()
        {
        }
    }

    public sealed class ReservedBindingSlot45 : InstanceFactory
    {
        public ReservedBindingSlot45()
        {
        }
    }

    /// <summary>
    /// Twelve StorageFile slots from 682500 to 682808: (682808 - 682500) / 28 = 11 steps. Copy and
    /// move each come in four variants stored in adjacent slots. The four copy entries occupy
    /// 682500 to 682584 and the four move entries 682668 to 682752.
    /// </summary>
    public sealed class NativeBindingGroup46 : InstanceFactory
    {
        public unsafe NativeBindingGroup46()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 682500) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileCopyAndReplace;
            *(IntPtr*)(o + 682528) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileCopyToFolder;
            *(IntPtr*)(o + 682556) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileCopyToFolderWithName;
            *(IntPtr*)(o + 682584) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileCopyToFolderWithNameAndCollision;
            *(IntPtr*)(o + 682612) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileContentType;
            *(IntPtr*)(o + 682640) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileFileType;
            *(IntPtr*)(o + 682668) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileMoveAndReplace;
            *(IntPtr*)(o + 682696) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileMoveToFolder;
            *(IntPtr*)(o + 682724) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileMoveToFolderWithName;
            *(IntPtr*)(o + 682752) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileMoveToFolderWithNameAndCollision;
            *(IntPtr*)(o + 682780) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileOpenAsync;
            *(IntPtr*)(o + 682808) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFileOpenTransactedWrite;
        }
    }

    /// <summary>
    /// Ten StorageFolder slots from 682836 to 683088. Entries come in pairs: a plain call followed
    /// by a variant, either WithCollision or the plural Get form. For instance,
    /// StorageFolderGetFile is at 682948 and StorageFolderGetFiles is one step later at 682976.
    /// </summary>
    public sealed class NativeBindingGroup47 : InstanceFactory
    {
        public unsafe NativeBindingGroup47()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 682836) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderCreateFile;
            *(IntPtr*)(o + 682864) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderCreateFileWithCollision;
            *(IntPtr*)(o + 682892) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderCreateFolder;
            *(IntPtr*)(o + 682920) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderCreateFolderWithCollision;
            *(IntPtr*)(o + 682948) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetFile;
            *(IntPtr*)(o + 682976) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetFiles;
            *(IntPtr*)(o + 683004) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetFolder;
            *(IntPtr*)(o + 683032) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetFolders;
            *(IntPtr*)(o + 683060) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetItem;
            *(IntPtr*)(o + 683088) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageFolderGetItems;
        }
    }

    /// <summary>
    /// Ten slots from 683116 to 683368. The first entry is StorageItemDelete and the other nine
    /// carry an Item prefix, all at consecutive offsets with no gap.
    /// </summary>
    public sealed class NativeBindingGroup48 : InstanceFactory
    {
        public unsafe NativeBindingGroup48()
        {
            // Worked trace: ItemName is the fifth assignment, so it lands at 683116 + 4 × 28 =
            // 683228, matching the literal on its line. Checking a new offset this way catches a
            // typo that would land on a neighbour's slot.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 683116) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemDelete;
            *(IntPtr*)(o + 683144) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemDeleteWithOption;
            *(IntPtr*)(o + 683172) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemAttributes;
            *(IntPtr*)(o + 683200) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemDateCreated;
            *(IntPtr*)(o + 683228) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemName;
            *(IntPtr*)(o + 683256) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPath;
            *(IntPtr*)(o + 683284) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemGetBasicPropertiesAsync;
            *(IntPtr*)(o + 683312) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemIsOfType;
            *(IntPtr*)(o + 683340) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemRenameAsync;
            *(IntPtr*)(o + 683368) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemRenameWithCollisionAsync;
        }
    }

    /// <summary>
    /// Five ItemProperties slots from 683396 to 683508. They start 28 after
    /// ItemRenameWithCollisionAsync at 683368.
    /// </summary>
    public sealed class NativeBindingGroup49 : InstanceFactory
    {
        public unsafe NativeBindingGroup49()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 683396) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertiesDisplayName;
            *(IntPtr*)(o + 683424) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertiesDisplayType;
            *(IntPtr*)(o + 683452) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertiesFolderRelativeId;
            *(IntPtr*)(o + 683480) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertyStore;
            *(IntPtr*)(o + 683508) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertiesGetThumbnailAsync;
        }
    }

    /// <summary>
    /// One slot at 683536 for ItemPropertiesGetScaledImageAsThumbnailAsync, next to
    /// NativeBindingGroup49's GetThumbnail entry at 683508. Together the two groups cover six
    /// consecutive ItemProperties slots.
    /// </summary>
    public sealed class NativeBindingGroup50 : InstanceFactory
    {
        public unsafe NativeBindingGroup50()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 683536) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemPropertiesGetScaledImageAsThumbnailAsync;
        }
    }

    /// <summary>
    /// ReservedBindingSlot51 and ReservedBindingSlot52 write nothing. The next written offset,
    /// 683564, is exactly one step past 683536.
    /// </summary>
    public sealed class ReservedBindingSlot51 : InstanceFactory
    {
        public ReservedBindingSlot51()
        {
        }
    }

    public sealed class ReservedBindingSlot52 : InstanceFactory
    {
        public ReservedBindingSlot52()
        {
        }
    }

    /// <summary>
    /// Thirty-six File slots from 683564 to 684544: (684544 - 683564) / 28 = 35 steps. This group
    /// alone spans 980 offset units. For the run to stay contiguous, adding or removing an entry in
    /// its middle would shift every later literal offset, in this group and in all following
    /// groups.
    /// </summary>
    public sealed class NativeBindingGroup53 : InstanceFactory
    {
        public unsafe NativeBindingGroup53()
        {
            // Example: FileOpenAsync is the 29th assignment, at 683564 + 28 × 28 = 684348.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 683564) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCopyAndReplaceAsync;
            *(IntPtr*)(o + 683592) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCopyToFolderAsync;
            *(IntPtr*)(o + 683620) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCopyToFolderWithNameAsync;
            *(IntPtr*)(o + 683648) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCopyToFolderWithNameAndOptionAsync;
            *(IntPtr*)(o + 683676) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCreateStreamedAsync;
            *(IntPtr*)(o + 683704) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileCreateStreamedFromUriAsync;
            *(IntPtr*)(o + 683732) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileDeleteAsync;
            *(IntPtr*)(o + 683760) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileDeleteWithOptionAsync;
            *(IntPtr*)(o + 683788) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileAttributes;
            *(IntPtr*)(o + 683816) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileContentType;
            *(IntPtr*)(o + 683844) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileDateCreated;
            *(IntPtr*)(o + 683872) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileDisplayName;
            *(IntPtr*)(o + 683900) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileDisplayType;
            *(IntPtr*)(o + 683928) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileType;
            *(IntPtr*)(o + 683956) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileFolderRelativeId;
            *(IntPtr*)(o + 683984) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileName;
            *(IntPtr*)(o + 684012) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FilePath;
            *(IntPtr*)(o + 684040) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileProperties;
            *(IntPtr*)(o + 684068) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileGetBasicPropertiesAsync;
            *(IntPtr*)(o + 684096) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileGetFromApplicationUriAsync;
            *(IntPtr*)(o + 684124) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileGetFromPathAsync;
            *(IntPtr*)(o + 684152) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileGetScaledImageAsThumbnailAsync;
            *(IntPtr*)(o + 684180) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileGetThumbnailAsync;
            *(IntPtr*)(o + 684208) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileIsOfType;
            *(IntPtr*)(o + 684236) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileMoveAndReplaceAsync;
            *(IntPtr*)(o + 684264) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileMoveToFolderAsync;
            *(IntPtr*)(o + 684292) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileMoveToFolderWithNameAsync;
            *(IntPtr*)(o + 684320) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileMoveToFolderWithNameAndOptionAsync;
            *(IntPtr*)(o + 684348) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileOpenAsync;
            *(IntPtr*)(o + 684376) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileOpenReadAsync;
            *(IntPtr*)(o + 684404) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileOpenSequentialReadAsync;
            *(IntPtr*)(o + 684432) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileOpenTransactedWriteAsync;
            *(IntPtr*)(o + 684460) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileRenameAsync;
            *(IntPtr*)(o + 684488) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileRenameWithCollisionAsync;
            *(IntPtr*)(o + 684516) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileReplaceWithStreamedAsync;
            *(IntPtr*)(o + 684544) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileReplaceWithStreamedFromUriAsync;
        }
    }

    /// <summary>
    /// The largest group, with 41 Folder slots from 684572 to 685692: (685692 - 684572) / 28 = 40
    /// steps. The last entry, RenameStorageFolderAsync, is the only one without the Folder prefix.
    /// It still takes the next offset in sequence like the others.
    /// </summary>
    public sealed class NativeBindingGroup54 : InstanceFactory
    {
        public unsafe NativeBindingGroup54()
        {
            // Example: FolderGetFileAsync is the 25th assignment, so its offset is 684572 + 24 ×
            // 28 = 685244.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 684572) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderAreQueryOptionsSupported;
            *(IntPtr*)(o + 684600) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFileAsync;
            *(IntPtr*)(o + 684628) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFileWithCollisionAsync;
            *(IntPtr*)(o + 684656) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFileQuery;
            *(IntPtr*)(o + 684684) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFileQueryWithCommonQuery;
            *(IntPtr*)(o + 684712) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFileQueryWithOptions;
            *(IntPtr*)(o + 684740) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFolderAsync;
            *(IntPtr*)(o + 684768) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFolderWithCollisionAsync;
            *(IntPtr*)(o + 684796) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFolderQuery;
            *(IntPtr*)(o + 684824) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFolderQueryWithCommonQuery;
            *(IntPtr*)(o + 684852) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateFolderQueryWithOptions;
            *(IntPtr*)(o + 684880) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateItemQuery;
            *(IntPtr*)(o + 684908) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderCreateItemQueryWithOptions;
            *(IntPtr*)(o + 684936) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderDeleteAsync;
            *(IntPtr*)(o + 684964) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderDeleteWithOptionAsync;
            *(IntPtr*)(o + 684992) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderAttributes;
            *(IntPtr*)(o + 685020) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderDateCreated;
            *(IntPtr*)(o + 685048) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderDisplayName;
            *(IntPtr*)(o + 685076) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderDisplayType;
            *(IntPtr*)(o + 685104) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderFolderRelativeId;
            *(IntPtr*)(o + 685132) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderName;
            *(IntPtr*)(o + 685160) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderPath;
            *(IntPtr*)(o + 685188) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderProperties;
            *(IntPtr*)(o + 685216) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetBasicPropertiesAsync;
            *(IntPtr*)(o + 685244) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFileAsync;
            *(IntPtr*)(o + 685272) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFilesAsync;
            *(IntPtr*)(o + 685300) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFilesWithQueryAsync;
            *(IntPtr*)(o + 685328) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFolderAsync;
            *(IntPtr*)(o + 685356) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFolderFromPathAsync;
            *(IntPtr*)(o + 685384) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFoldersAsync;
            *(IntPtr*)(o + 685412) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetFoldersWithQueryAsync;
            *(IntPtr*)(o + 685440) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetIndexedStateAsync;
            *(IntPtr*)(o + 685468) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetItemAsync;
            *(IntPtr*)(o + 685496) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetItemsAsync;
            *(IntPtr*)(o + 685524) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetScaledImageAsThumbnailAsync;
            *(IntPtr*)(o + 685552) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderGetThumbnailAsync;
            *(IntPtr*)(o + 685580) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderIsCommonFileQuerySupported;
            *(IntPtr*)(o + 685608) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderIsCommonFolderQuerySupported;
            *(IntPtr*)(o + 685636) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderIsOfType;
            *(IntPtr*)(o + 685664) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderRenameAsync;
            *(IntPtr*)(o + 685692) = (nint)(delegate*<long, long*, long>)&CollectionBridge.RenameStorageFolderAsync;
        }
    }

    /// <summary>
    /// ReservedBindingSlot55 and ReservedBindingSlot56 are empty, so NativeBindingGroup57 starts at
    /// 685720, one step after RenameStorageFolderAsync.
    /// </summary>
    public sealed class ReservedBindingSlot55 : InstanceFactory
    {
        public ReservedBindingSlot55()
        {
        }
    }

    public sealed class ReservedBindingSlot56 : InstanceFactory
    {
        public ReservedBindingSlot56()
        {
        }
    }

    /// <summary>
    /// Four ItemContent slots from 685720 to 685804. They hold the document, image, music and video
    /// property getters, in that order.
    /// </summary>
    public sealed class NativeBindingGroup57 : InstanceFactory
    {
        public unsafe NativeBindingGroup57()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 685720) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemContentGetDocumentProperties;
            *(IntPtr*)(o + 685748) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemContentGetImageProperties;
            *(IntPtr*)(o + 685776) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemContentGetMusicProperties;
            *(IntPtr*)(o + 685804) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemContentGetVideoProperties;
        }
    }

    /// <summary>
    /// Three slots from 685832 to 685888 for the Extra retrieve and save entries. The two save
    /// variants sit next to each other at 685860 and 685888.
    /// </summary>
    public sealed class NativeBindingGroup58 : InstanceFactory
    {
        public unsafe NativeBindingGroup58()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 685832) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ExtraRetrievePropertiesAsync;
            *(IntPtr*)(o + 685860) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ExtraSavePropertiesAsync;
            *(IntPtr*)(o + 685888) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ExtraSavePropertiesWithValuesAsync;
        }
    }

    /// <summary>
    /// Writes nothing; the run goes on from 685888 to 685916.
    /// </summary>
    public sealed class ReservedBindingSlot59 : InstanceFactory
    {
        public ReservedBindingSlot59()
        {
        }
    }

    /// <summary>
    /// Seven StorageItemContent slots from 685916 to 686084. Their order matches
    /// NativeBindingGroup57's four getters followed by NativeBindingGroup58's three retrieve and
    /// save entries, so the two families line up by position. The nth entry here is 196 units past
    /// the nth entry of that earlier seven-slot run. For example, 686028 - 685832 = 196 for the two
    /// retrieve entries.
    /// </summary>
    public sealed class NativeBindingGroup60 : InstanceFactory
    {
        public unsafe NativeBindingGroup60()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 685916) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentGetDocumentProperties;
            *(IntPtr*)(o + 685944) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentGetImageProperties;
            *(IntPtr*)(o + 685972) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentGetMusicProperties;
            *(IntPtr*)(o + 686000) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentGetVideoProperties;
            *(IntPtr*)(o + 686028) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentRetrievePropertiesAsync;
            *(IntPtr*)(o + 686056) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentSavePropertiesAsync;
            *(IntPtr*)(o + 686084) = (nint)(delegate*<long, long*, long>)&CollectionBridge.StorageItemContentSavePropertiesWithValuesAsync;
        }
    }

    /// <summary>
    /// ReservedBindingSlot61 through ReservedBindingSlot65 each have empty constructors and take no
    /// offsets.
    /// </summary>
    public sealed class ReservedBindingSlot61 : InstanceFactory
    {
        public ReservedBindingSlot61()
        {
        }
    }

    public sealed class ReservedBindingSlot62 : InstanceFactory
    {
        public ReservedBindingSlot62()
        {
        }
    }

    public sealed class ReservedBindingSlot63 : InstanceFactory
    {
        public ReservedBindingSlot63()
        {
        }
    }

    public sealed class ReservedBindingSlot64 : InstanceFactory
    {
        public ReservedBindingSlot64()
        {
        }
    }

    public sealed class ReservedBindingSlot65 : InstanceFactory
    {
        public ReservedBindingSlot65()
        {
        }
    }

    /// <summary>
    /// Seventeen QueryOptions slots from 686112 to 686560. The nine getters come first, then
    /// LoadFromString, then five setters, SaveToString and SetPropertyPrefetch. Only some getters
    /// have a setter, so a getter and the setter for the same option are not a fixed number of
    /// slots apart.
    /// </summary>
    public sealed class NativeBindingGroup66 : InstanceFactory
    {
        public unsafe NativeBindingGroup66()
        {
            // Example: QueryOptionsGetFolderDepth is the fourth assignment, at 686112 + 3 × 28 =
            // 686196. QueryOptionsSetFolderDepth is at 686420, eight steps later. By contrast, the
            // two ApplicationSearchFilter entries are ten steps apart.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 686112) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetApplicationSearchFilter;
            *(IntPtr*)(o + 686140) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetDateStackOption;
            *(IntPtr*)(o + 686168) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetFileTypeFilter;
            *(IntPtr*)(o + 686196) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetFolderDepth;
            *(IntPtr*)(o + 686224) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetGroupPropertyName;
            *(IntPtr*)(o + 686252) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetIndexerOption;
            *(IntPtr*)(o + 686280) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetLanguage;
            *(IntPtr*)(o + 686308) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetSortOrder;
            *(IntPtr*)(o + 686336) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsGetUserSearchFilter;
            *(IntPtr*)(o + 686364) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsLoadFromString;
            *(IntPtr*)(o + 686392) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetApplicationSearchFilter;
            *(IntPtr*)(o + 686420) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetFolderDepth;
            *(IntPtr*)(o + 686448) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetIndexerOption;
            *(IntPtr*)(o + 686476) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetLanguage;
            *(IntPtr*)(o + 686504) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetUserSearchFilter;
            *(IntPtr*)(o + 686532) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSaveToString;
            *(IntPtr*)(o + 686560) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryOptionsSetPropertyPrefetch;
        }
    }

    /// <summary>
    /// A single slot at 686588 for FileQueryResultGetFilesAsync, directly after SetPropertyPrefetch
    /// at 686560.
    /// </summary>
    public sealed class NativeBindingGroup67 : InstanceFactory
    {
        public unsafe NativeBindingGroup67()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 686588) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FileQueryResultGetFilesAsync;
        }
    }

    /// <summary>
    /// Fourteen FolderQueryOps slots from 686616 to 686980: (686980 - 686616) / 28 = 13 steps. The
    /// names cover query creation, retrieval and support checks, as in NativeBindingGroup54, but
    /// the order and count differ. The two groups cannot be mapped onto each other by offset.
    /// </summary>
    public sealed class NativeBindingGroup68 : InstanceFactory
    {
        public unsafe NativeBindingGroup68()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 686616) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsAreQueryOptionsSupported;
            *(IntPtr*)(o + 686644) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFileQuery;
            *(IntPtr*)(o + 686672) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFileQueryCommon;
            *(IntPtr*)(o + 686700) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFileQueryWithOptions;
            *(IntPtr*)(o + 686728) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFolderQuery;
            *(IntPtr*)(o + 686756) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFolderQueryCommon;
            *(IntPtr*)(o + 686784) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateFolderQueryWithOptions;
            *(IntPtr*)(o + 686812) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateItemQuery;
            *(IntPtr*)(o + 686840) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsCreateItemQueryWithOptions;
            *(IntPtr*)(o + 686868) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsGetFilesAsync;
            *(IntPtr*)(o + 686896) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsGetFoldersAsync;
            *(IntPtr*)(o + 686924) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsGetIndexedStateAsync;
            *(IntPtr*)(o + 686952) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsIsCommonFileQuerySupported;
            *(IntPtr*)(o + 686980) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryOpsIsCommonFolderQuerySupported;
        }
    }

    /// <summary>
    /// One slot at 687008 for FolderQueryResultGetFoldersAsync. NativeBindingGroup67,
    /// NativeBindingGroup69 and NativeBindingGroup70 each write one result entry, at 686588, 687008
    /// and 687036. Only NativeBindingGroup68's run separates them.
    /// </summary>
    public sealed class NativeBindingGroup69 : InstanceFactory
    {
        public unsafe NativeBindingGroup69()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 687008) = (nint)(delegate*<long, long*, long>)&CollectionBridge.FolderQueryResultGetFoldersAsync;
        }
    }

    /// <summary>
    /// One slot at 687036 for ItemQueryResultGetItemsAsync, one step after NativeBindingGroup69's
    /// slot.
    /// </summary>
    public sealed class NativeBindingGroup70 : InstanceFactory
    {
        public unsafe NativeBindingGroup70()
        {
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 687036) = (nint)(delegate*<long, long*, long>)&CollectionBridge.ItemQueryResultGetItemsAsync;
        }
    }

    /// <summary>
    /// Seven QueryResultBase slots from 687064 to 687232; 687232 is the highest offset written
    /// anywhere here. Add and Remove entries for the same event are not adjacent.
    /// QueryResultBaseAddContentsChanged is at 687064 and QueryResultBaseRemoveContentsChanged at
    /// 687204, five steps later.
    /// </summary>
    public sealed class NativeBindingGroup71 : InstanceFactory
    {
        public unsafe NativeBindingGroup71()
        {
            // Following the pattern, the next free offset after this group would be 687232 + 28 =
            // 687260, provided the table under UnityTypeRegistry.data extends that far.
            var o = UnityTypeRegistry.data;
            *(IntPtr*)(o + 687064) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseAddContentsChanged;
            *(IntPtr*)(o + 687092) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseAddOptionsChanged;
            *(IntPtr*)(o + 687120) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseApplyNewQueryOptions;
            *(IntPtr*)(o + 687148) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseGetFolder;
            *(IntPtr*)(o + 687176) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseGetCurrentQueryOptions;
            *(IntPtr*)(o + 687204) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseRemoveContentsChanged;
            *(IntPtr*)(o + 687232) = (nint)(delegate*<long, long*, long>)&CollectionBridge.QueryResultBaseRemoveOptionsChanged;
        }
    }

    /// <summary>
    /// This last class writes nothing, so the highest written slot stays at 687232.
    /// </summary>
    public sealed class ReservedBindingSlot72 : InstanceFactory
    {
        public ReservedBindingSlot72()
        {
        }
    }
}
