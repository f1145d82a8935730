/*
 * Publishes seventy-four static TerrainData methods into fixed slots of the shared memory block
 * UnityTypeRegistry.data, each as a delegate*<long, long*, long> function pointer, and builds new
 * TerrainData objects on request. All registration happens in the constructor, so the slots are
 * filled only once some code constructs this factory, and CreateInstance does not touch the block.
 * The slots run from offset 626276 to 628320 in steps of 28 bytes. They end directly below the
 * slot range of TextAssetFactory, which starts at 628348.
 */
namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Sealed, so no subclass can extend the slot layout written here; any further TerrainData
    /// entry has to go into this constructor.
    /// </summary>
    public sealed class TerrainDataFactory : InstanceFactory
    {
        /// <summary>
        /// Each statement takes the address of a static TerrainData method with the signature
        /// long(long, long*), converts it to nint and stores it at data plus a fixed offset. The
        /// address-of form only compiles for static methods whose parameter and return types match
        /// the pointer type exactly. Changing one of those methods' signatures therefore breaks
        /// this constructor at compile time. No unmanaged modifier is given, so every stored
        /// pointer uses the managed calling convention.
        /// </summary>
        public unsafe TerrainDataFactory()
        {
            // The block base is read once and reused for every write, and nothing checks it.
            // UnityTypeRegistry.data must already point at memory that reaches past offset 628320
            // plus one pointer size before this constructor runs. Slot k sits at 626276 + 28·k:
            // hvf is k = 0 at 626276, hwa is k = 21 at 626864, and hya is k = 73 at 626276 + 2044
            // = 628320. Each write is only pointer-sized, so neighbouring 28-byte slots never
            // overlap. Appending an entry at 628348 would overwrite the first TextAsset slot.
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 626276) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvf);
            *(nint*)(data + 626304) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvg);
            *(nint*)(data + 626332) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvh);
            *(nint*)(data + 626360) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvi);
            *(nint*)(data + 626388) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvj);
            *(nint*)(data + 626416) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvk);
            *(nint*)(data + 626444) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvl);
            *(nint*)(data + 626472) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvm);
            *(nint*)(data + 626500) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvn);
            *(nint*)(data + 626528) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvo);
            *(nint*)(data + 626556) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvp);
            *(nint*)(data + 626584) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvq);
            *(nint*)(data + 626612) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvr);
            *(nint*)(data + 626640) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvs);
            *(nint*)(data + 626668) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvt);
            *(nint*)(data + 626696) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvu);
            *(nint*)(data + 626724) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvv);
            *(nint*)(data + 626752) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvw);
            *(nint*)(data + 626780) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvx);
            *(nint*)(data + 626808) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvy);
            *(nint*)(data + 626836) = (nint)(delegate*<long, long*, long>)(&TerrainData.hvz);
            *(nint*)(data + 626864) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwa);
            *(nint*)(data + 626892) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwb);
            *(nint*)(data + 626920) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwc);
            *(nint*)(data + 626948) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwd);
            *(nint*)(data + 626976) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwe);
            *(nint*)(data + 627004) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwf);
            *(nint*)(data + 627032) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwg);
            *(nint*)(data + 627060) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwh);
            *(nint*)(data + 627088) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwi);
            *(nint*)(data + 627116) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwj);
            *(nint*)(data + 627144) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwk);
            *(nint*)(data + 627172) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwl);
            *(nint*)(data + 627200) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwm);
            *(nint*)(data + 627228) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwn);
            *(nint*)(data + 627256) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwo);
            *(nint*)(data + 627284) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwp);
            *(nint*)(data + 627312) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwq);
            *(nint*)(data + 627340) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwr);
            *(nint*)(data + 627368) = (nint)(delegate*<long, long*, long>)(&TerrainData.hws);
            *(nint*)(data + 627396) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwt);
            *(nint*)(data + 627424) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwu);
            *(nint*)(data + 627452) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwv);
            *(nint*)(data + 627480) = (nint)(delegate*<long, long*, long>)(&TerrainData.hww);
            *(nint*)(data + 627508) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwx);
            *(nint*)(data + 627536) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwy);
            *(nint*)(data + 627564) = (nint)(delegate*<long, long*, long>)(&TerrainData.hwz);
            *(nint*)(data + 627592) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxa);
            *(nint*)(data + 627620) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxb);
            *(nint*)(data + 627648) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxc);
            *(nint*)(data + 627676) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxd);
            *(nint*)(data + 627704) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxe);
            *(nint*)(data + 627732) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxf);
            *(nint*)(data + 627760) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxg);
            *(nint*)(data + 627788) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxh);
            *(nint*)(data + 627816) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxi);
            *(nint*)(data + 627844) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxj);
            *(nint*)(data + 627872) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxk);
            *(nint*)(data + 627900) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxl);
            *(nint*)(data + 627928) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxm);
            *(nint*)(data + 627956) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxn);
            *(nint*)(data + 627984) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxo);
            *(nint*)(data + 628012) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxp);
            *(nint*)(data + 628040) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxq);
            *(nint*)(data + 628068) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxr);
            *(nint*)(data + 628096) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxs);
            *(nint*)(data + 628124) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxt);
            *(nint*)(data + 628152) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxu);
            *(nint*)(data + 628180) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxv);
            *(nint*)(data + 628208) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxw);
            *(nint*)(data + 628236) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxx);
            *(nint*)(data + 628264) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxy);
            *(nint*)(data + 628292) = (nint)(delegate*<long, long*, long>)(&TerrainData.hxz);
            *(nint*)(data + 628320) = (nint)(delegate*<long, long*, long>)(&TerrainData.hya);
        }

        /// <summary>
        /// Creates a fresh TerrainData on every call by passing a zero nuint to its constructor;
        /// this method itself reads and writes none of the slots filled above.
        /// </summary>
        public override object CreateInstance()
        {
            // The cast makes the argument a nuint, so overload resolution picks a TerrainData
            // constructor that accepts nuint.
            return new TerrainData((nuint)0u);
        }
    }
}
