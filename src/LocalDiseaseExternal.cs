/*
 * Each managed wrapper passes a lambda to CallLocal or CallTransfer. Those helpers copy each
 * CountryData into fresh unmanaged memory and pin the local disease and disease data. They then
 * invoke the native entry point, unpin, copy the country data back into the same managed objects
 * and free the memory. Update calls return nothing, while transfer calls turn the native Int32
 * into a bool. Exceptions are logged through Unity and not rethrown.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// Static bridge between a country's local disease and the PlagueExternal native library. As in
/// DiseaseExternal, disease and local data are pinned and country data is copied out and back.
/// </summary>
public class LocalDiseaseExternal {

	/// <summary>
	/// In each raw entry point, ld and d receive addresses of pinned managed objects, while c
	/// receives a copied unmanaged block. Cdecl must match how the library exports these functions.
	/// </summary>
	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalDiseaseUpdate(IntPtr ld, IntPtr c, IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalDiseaseUpdateSecond(IntPtr ld, IntPtr c, IntPtr d);

	/// <summary>
	/// Flags cross as Int32; the managed overloads pass the caller's int through unchanged.
	/// </summary>
	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalSimianUpdateSecond(IntPtr ld, IntPtr c, IntPtr d, Int32 isApeHordeMoving);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalDiseaseApeLabUpdate(IntPtr ld, IntPtr c, IntPtr d, Int32 isMasterLab);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalDiseaseApeRampageUpdate(IntPtr ld, IntPtr c, IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void LocalDiseaseApeActivityUpdate(IntPtr ld, IntPtr c, IntPtr d, Int32 totalApesInfected);

	/// <summary>
	/// Argument order is disease, the source local disease and country, then the neighbour's local
	/// disease and country.
	/// </summary>
	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 LandTransfer(IntPtr d, IntPtr ld, IntPtr c, IntPtr neighbourLD, IntPtr neighbourC, Int32 landRoutesMult);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 ApeTransfer(IntPtr d, IntPtr ld, IntPtr c, IntPtr neighbourLD, IntPtr neighbourC);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 ZombieTransfer(IntPtr d, IntPtr ld, IntPtr c, IntPtr neighbourLD, IntPtr neighbourC);

	public static void LocalDiseaseUpdate(LocalDiseaseData ld, CountryData c, DiseaseData d){
		// Overload resolution on IntPtr arguments makes the lambda call the extern declaration,
		// not this wrapper, so there is no recursion.
		CallLocal(ld, c, d, (pld, pc, pd) => LocalDiseaseUpdate(pld, pc, pd));
	}

	public static void LocalDiseaseUpdateSecond(LocalDiseaseData ld, CountryData c, DiseaseData d){
		CallLocal(ld, c, d, (pld, pc, pd) => LocalDiseaseUpdateSecond(pld, pc, pd));
	}

	public static void LocalSimianUpdateSecond(LocalDiseaseData ld, CountryData c, DiseaseData d, int isApeHordeMoving){
		CallLocal(ld, c, d, (pld, pc, pd) => LocalSimianUpdateSecond(pld, pc, pd, isApeHordeMoving));
	}

	public static void LocalDiseaseApeLabUpdate(LocalDiseaseData ld, CountryData c, DiseaseData d, int isMasterLab){
		CallLocal(ld, c, d, (pld, pc, pd) => LocalDiseaseApeLabUpdate(pld, pc, pd, isMasterLab));
	}

	public static void LocalDiseaseApeRampageUpdate(LocalDiseaseData ld, CountryData c, DiseaseData d){
		CallLocal(ld, c, d, (pld, pc, pd) => LocalDiseaseApeRampageUpdate(pld, pc, pd));
	}

	public static void LocalDiseaseApeActivityUpdate(LocalDiseaseData ld, CountryData c, DiseaseData d, int totalApesInfected){
		CallLocal(ld, c, d, (pld, pc, pd) => LocalDiseaseApeActivityUpdate(pld, pc, pd, totalApesInfected));
	}

	/// <summary>
	/// Like CheckEvo, only a positive native result means true; an exception gives false.
	/// </summary>
	public static bool LandTransfer(DiseaseData d, LocalDiseaseData ld, CountryData c, LocalDiseaseData neighbourLD, CountryData neighbourC, int landRoutesMult){
		return CallTransfer(d, ld, c, neighbourLD, neighbourC, (pd, pld, pc, pnld, pnc) => LandTransfer(pd, pld, pc, pnld, pnc, landRoutesMult));
	}

	public static bool ApeTransfer(DiseaseData d, LocalDiseaseData ld, CountryData c, LocalDiseaseData neighbourLD, CountryData neighbourC){
		return CallTransfer(d, ld, c, neighbourLD, neighbourC, (pd, pld, pc, pnld, pnc) => ApeTransfer(pd, pld, pc, pnld, pnc));
	}

	public static bool ZombieTransfer(DiseaseData d, LocalDiseaseData ld, CountryData c, LocalDiseaseData neighbourLD, CountryData neighbourC){
		return CallTransfer(d, ld, c, neighbourLD, neighbourC, (pd, pld, pc, pnld, pnc) => ZombieTransfer(pd, pld, pc, pnld, pnc));
	}

	static void CallLocal(LocalDiseaseData ld, CountryData c, DiseaseData d, Action<IntPtr, IntPtr, IntPtr> call){
		try{
			// The country is copied out before pinning; native code works on this copy, which only
			// reaches c through CopyBack after the call returns.
			IntPtr unmanagedCountry = CopyOut(c);
			// Pinning stops the garbage collector from moving ld and d while native code holds
			// their addresses. GCHandle.Alloc with Pinned throws for objects that are not
			// blittable.
			GCHandle ghLD = GCHandle.Alloc(ld, GCHandleType.Pinned);
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			call(ghLD.AddrOfPinnedObject(), unmanagedCountry, ghData.AddrOfPinnedObject());
			ghLD.Free();
			ghData.Free();
			// CopyBack also frees the block, so it must run exactly once for each CopyOut.
			CopyBack(unmanagedCountry, c);
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	static bool CallTransfer(DiseaseData d, LocalDiseaseData ld, CountryData c, LocalDiseaseData neighbourLD, CountryData neighbourC, Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int> call){
		try{
			IntPtr unmanagedCountry = CopyOut(c);
			IntPtr unmanagedNeighbour = CopyOut(neighbourC);
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			GCHandle ghLD = GCHandle.Alloc(ld, GCHandleType.Pinned);
			GCHandle ghNeighbourLD = GCHandle.Alloc(neighbourLD, GCHandleType.Pinned);
			// The pointers are passed in the order the native transfer signatures expect.
			int ret = call(ghData.AddrOfPinnedObject(), ghLD.AddrOfPinnedObject(), unmanagedCountry, ghNeighbourLD.AddrOfPinnedObject(), unmanagedNeighbour);
			ghData.Free();
			ghLD.Free();
			ghNeighbourLD.Free();
			CopyBack(unmanagedCountry, c);
			// Both countries are copied back, so native changes to either one reach the managed
			// objects.
			CopyBack(unmanagedNeighbour, neighbourC);
			return ret > 0;
		}catch(Exception ekse){
			Debug.LogException(ekse);
			return false;
		}
	}

	// allocate unmanaged memory and copy the country over
	static IntPtr CopyOut(CountryData c){
		// The block is sized from CountryData's marshalled layout, which can differ from its
		// managed size.
		IntPtr unmanaged = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CountryData)));
		// Passing false means the fresh block holds no earlier structure to release.
		Marshal.StructureToPtr(c, unmanaged, false);
		return unmanaged;
	}

	// copy back and deallocate unmanaged memory
	static void CopyBack(IntPtr unmanaged, CountryData c){
		// Filling an existing object through PtrToStructure requires CountryData to be a class
		// with a formatted layout.
		Marshal.PtrToStructure(unmanaged, c);
		Marshal.FreeHGlobal(unmanaged);
	}
}
