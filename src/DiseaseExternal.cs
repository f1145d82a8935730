/*
 * Wraps a native simulation library so managed game code can pass disease, country and
 * local-disease records to it and read back results. Each extern declaration takes raw pointers. A
 * matching managed overload pins the object or copies it to unmanaged memory, calls the native
 * entry point, releases the memory, and logs any exception through Unity instead of rethrowing it.
 * The native side changes the records in place, so callers see the results in the same objects
 * they passed. A final group of static methods unpacks arguments from a long array and calls
 * either the managed overloads or the pointer overloads.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using WinRTBridge;

/// <summary>
/// The class has no instance fields, so its two constructors build an object that holds no state;
/// every operation is static.
/// </summary>
public class DiseaseExternal {

	/// <summary>
	/// All entry points use the cdecl convention. Each pointer they take is valid only while the
	/// wrapper below keeps it pinned or allocated, so native code must not keep it after returning.
	/// </summary>
	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseaseTest(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseaseUpdate(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseasePrepareTotals(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseaseCountryUpdate(IntPtr d, IntPtr c, IntPtr ld);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseasePostCountryUpdate(IntPtr d, Int32 countryCount, Int64 totalPop);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseasePostLocalUpdate(IntPtr d, Int64 totalPop);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void DiseaseInitialise(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 GetGeneticDriftCost(IntPtr d, Int32 cost);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 CheckEvo(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetEvoPoints(IntPtr d, Int32 points);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern Int32 CheckTurn(IntPtr d);

	[DllImport("PlagueExternal", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetTurn(IntPtr d, Int32 turn);


	/// <summary>
	/// Every single-record wrapper follows this pattern: pin, call, free, and log on exception.
	/// Because the object is pinned rather than copied, native writes land directly in d and no
	/// copy-back step is needed.
	/// </summary>
	public static void DiseaseTest(DiseaseData d){
		try{
			// A pinned handle stops the garbage collector from moving d while native code reads
			// and writes through its address. GCHandle.Alloc throws ArgumentException if the type
			// cannot be pinned, and that exception lands in the catch block below.
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.DiseaseTest(ghData.AddrOfPinnedObject());
			// The handle must be freed, or the object stays pinned for good and keeps its memory
			// fixed in the heap.
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	public static void DiseaseUpdate(DiseaseData d){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.DiseaseUpdate(ghData.AddrOfPinnedObject());
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	public static void DiseasePrepareTotals(DiseaseData d){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.DiseasePrepareTotals(ghData.AddrOfPinnedObject());
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	/// <summary>
	/// Disease and local data are pinned, while the country is copied into a separate unmanaged
	/// block. The copy in both directions is what makes native changes to the country visible in c
	/// afterwards.
	/// </summary>
	public static void DiseaseCountryUpdate(DiseaseData d, CountryData c, LocalDiseaseData ld){
		try{
			// allocate unmanaged memory and copy the data over
			IntPtr unmanagedCountry = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CountryData)));
			Marshal.StructureToPtr(c,unmanagedCountry,false);
			// transfer the other packages as usual
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			GCHandle ghLD = GCHandle.Alloc(ld, GCHandleType.Pinned);
			// All three pointers must stay valid for the whole native call, so no handle is freed
			// and no block is released before it returns.
			DiseaseExternal.DiseaseCountryUpdate(ghData.AddrOfPinnedObject(), unmanagedCountry, ghLD.AddrOfPinnedObject());
			ghData.Free();
			ghLD.Free();
			// copy back and deallocate unmanaged memory
			Marshal.PtrToStructure(unmanagedCountry,c);
			Marshal.FreeHGlobal(unmanagedCountry);
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	public static void DiseasePostCountryUpdate(DiseaseData dat, int countryCount, long totalPop){
		try{
			GCHandle ghData = GCHandle.Alloc(dat, GCHandleType.Pinned);
			DiseaseExternal.DiseasePostCountryUpdate(ghData.AddrOfPinnedObject(), countryCount, totalPop);
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	public static void DiseasePostLocalUpdate(DiseaseData dat, long totalPop){
		try{
			GCHandle ghData = GCHandle.Alloc(dat, GCHandleType.Pinned);
			DiseaseExternal.DiseasePostLocalUpdate(ghData.AddrOfPinnedObject(), totalPop);
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}
	
	public static void DiseaseInitialise(DiseaseData d){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.DiseaseInitialise(ghData.AddrOfPinnedObject());
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	/// <summary>
	/// On success this returns the native result unchanged. If an exception is caught it returns
	/// -1, so a caller cannot tell that case apart from a native result of -1.
	/// </summary>
	public static int GetGeneticDriftCost(DiseaseData d, int cost){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			int ret = GetGeneticDriftCost(ghData.AddrOfPinnedObject(), cost);
			ghData.Free();
			return ret;
		}catch(Exception ekse){
			Debug.LogException(ekse);
			return -1;
		}
	}
	public static bool CheckEvo(DiseaseData d){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			int ret = DiseaseExternal.CheckEvo(ghData.AddrOfPinnedObject());
			ghData.Free();
			// Only a strictly positive native result counts as true, so 0 and every negative value
			// give false. The catch branch also gives false.
			return ret > 0;
		}catch(Exception ekse){
			Debug.LogException(ekse);
			return false;
		}
	}

	public static void SetEvoPoints(DiseaseData d, int points){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.SetEvoPoints(ghData.AddrOfPinnedObject(), points);
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	/// <summary>
	/// Follows the same rule as CheckEvo: the native Int32 is true only when greater than zero, and
	/// an exception also yields false.
	/// </summary>
	public static bool CheckTurn(DiseaseData d){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			int ret = DiseaseExternal.CheckTurn(ghData.AddrOfPinnedObject());
			ghData.Free();
			return ret > 0;
		}catch(Exception ekse){
			Debug.LogException(ekse);
			return false;
		}
	}

	public static void SetTurn(DiseaseData d, int turn){
		try{
			GCHandle ghData = GCHandle.Alloc(d, GCHandleType.Pinned);
			DiseaseExternal.SetTurn(ghData.AddrOfPinnedObject(), turn);
			ghData.Free();
		}catch(Exception ekse){
			Debug.LogException(ekse);
		}
	}

	/// <summary>
	/// Performs no setup, since the class has no fields and all its operations are static.
	/// </summary>
	public DiseaseExternal() {
	}

	/// <summary>
	/// The dummy argument is ignored.
	/// </summary>
	protected internal DiseaseExternal(UIntPtr dummy) {
	}

	// public static bool CheckEvo(DiseaseData d)
	public unsafe static long CheckEvoObjectHandle(long instance, long* args) {
		// The first element of args is resolved to a DiseaseData object. The bool result is passed
		// to GCHandledObjects.ObjectToGCHandle, and the value that call returns is returned
		// instead of the bool itself.
		return GCHandledObjects.ObjectToGCHandle(CheckEvo((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0])));
	}

	// public static Int32 CheckEvo(IntPtr d)
	public unsafe static long CheckEvoPointerHandle(long instance, long* args) {
		// Unlike the object variant, this reads args[0] as a raw address and goes straight to the
		// native entry point, so no pinning or exception handling takes place.
		return GCHandledObjects.ObjectToGCHandle(CheckEvo((IntPtr)args[0]));
	}

	// public static bool CheckTurn(DiseaseData d)
	public unsafe static long CheckTurnObjectHandle(long instance, long* args) {
		return GCHandledObjects.ObjectToGCHandle(CheckTurn((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0])));
	}

	// public static Int32 CheckTurn(IntPtr d)
	public unsafe static long CheckTurnPointerHandle(long instance, long* args) {
		return GCHandledObjects.ObjectToGCHandle(CheckTurn((IntPtr)args[0]));
	}

	// public static void DiseaseCountryUpdate(DiseaseData d, CountryData c, LocalDiseaseData ld)
	public unsafe static long DiseaseCountryUpdateObject(long instance, long* args) {
		DiseaseCountryUpdate((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (CountryData)(object)GCHandledObjects.GCHandleToObject(args[1]), (LocalDiseaseData)(object)GCHandledObjects.GCHandleToObject(args[2]));
		// The entry points that return nothing all return -1 after the call, whatever the call
		// did.
		return -1;
	}

	// public static void DiseaseCountryUpdate(IntPtr d, IntPtr c, IntPtr ld)
	public unsafe static long DiseaseCountryUpdatePointer(long instance, long* args) {
		DiseaseCountryUpdate((IntPtr)args[0], (IntPtr)args[1], (IntPtr)args[2]);
		return -1;
	}

	// public static void DiseaseInitialise(DiseaseData d)
	public unsafe static long DiseaseInitialiseObject(long instance, long* args) {
		DiseaseExternal.DiseaseInitialise((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]));
		return -1;
	}

	// public static void DiseaseInitialise(IntPtr d)
	public unsafe static long DiseaseInitialisePointer(long instance, long* args) {
		DiseaseInitialise((IntPtr)args[0]);
		return -1;
	}

	// public static void DiseasePostCountryUpdate(DiseaseData d, Int32 countryCount, Int64 totalPop)
	public unsafe static long DiseasePostCountryUpdateObject(long instance, long* args) {
		// args holds 64-bit values, so the count is narrowed to int (keeping only its low 32
		// bits), while totalPop is passed at full width.
		DiseasePostCountryUpdate((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (int)args[1], (long)args[2]);
		return -1;
	}

	// public static void DiseasePostCountryUpdate(IntPtr d, Int32 countryCount, Int64 totalPop)
	public unsafe static long DiseasePostCountryUpdatePointer(long instance, long* args) {
		DiseasePostCountryUpdate((IntPtr)args[0], (int)args[1], (long)args[2]);
		return -1;
	}

	// public static void DiseasePostLocalUpdate(DiseaseData d, Int64 totalPop)
	public unsafe static long DiseasePostLocalUpdateObject(long instance, long* args) {
		DiseasePostLocalUpdate((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (long)args[1]);
		return -1;
	}

	// public static void DiseasePostLocalUpdate(IntPtr d, Int64 totalPop)
	public unsafe static long DiseasePostLocalUpdatePointer(long instance, long* args) {
		DiseasePostLocalUpdate((IntPtr)args[0], (long)args[1]);
		return -1;
	}

	// public static void DiseasePrepareTotals(DiseaseData d)
	public unsafe static long DiseasePrepareTotalsObject(long instance, long* args) {
		DiseasePrepareTotals((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]));
		return -1;
	}

	// public static void DiseasePrepareTotals(IntPtr d)
	public unsafe static long DiseasePrepareTotalsPointer(long instance, long* args) {
		DiseasePrepareTotals((IntPtr)args[0]);
		return -1;
	}

	// public static void DiseaseTest(DiseaseData d)
	public unsafe static long DiseaseTestObject(long instance, long* args) {
		DiseaseTest((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]));
		return -1;
	}

	// public static void DiseaseTest(IntPtr d)
	public unsafe static long DiseaseTestPointer(long instance, long* args) {
		DiseaseTest((IntPtr)args[0]);
		return -1;
	}

	// public static void DiseaseUpdate(DiseaseData d)
	public unsafe static long DiseaseUpdateObject(long instance, long* args) {
		DiseaseUpdate((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]));
		return -1;
	}

	// public static void DiseaseUpdate(IntPtr d)
	public unsafe static long DiseaseUpdatePointer(long instance, long* args) {
		DiseaseUpdate((IntPtr)args[0]);
		return -1;
	}

	// public static Int32 GetGeneticDriftCost(DiseaseData d, Int32 cost)
	public unsafe static long GetGeneticDriftCostObjectHandle(long instance, long* args) {
		// The int result, including the -1 error value from the managed overload, is passed
		// through ObjectToGCHandle before being returned.
		return GCHandledObjects.ObjectToGCHandle(GetGeneticDriftCost((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (int)args[1]));
	}

	// public static Int32 GetGeneticDriftCost(IntPtr d, Int32 cost)
	public unsafe static long GetGeneticDriftCostPointerHandle(long instance, long* args) {
		return GCHandledObjects.ObjectToGCHandle(GetGeneticDriftCost((IntPtr)args[0], (int)args[1]));
	}

	// public static void SetEvoPoints(DiseaseData d, Int32 points)
	public unsafe static long SetEvoPointsObject(long instance, long* args) {
		// The points value is narrowed from the 64-bit slot to int the same way as the country
		// count above.
		SetEvoPoints((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (int)args[1]);
		return -1;
	}

	// public static void SetEvoPoints(IntPtr d, Int32 points)
	public unsafe static long SetEvoPointsPointer(long instance, long* args) {
		SetEvoPoints((IntPtr)args[0], (int)args[1]);
		return -1;
	}

	// public static void SetTurn(DiseaseData d, Int32 turn)
	public unsafe static long SetTurnObject(long instance, long* args) {
		SetTurn((DiseaseData)(object)GCHandledObjects.GCHandleToObject(args[0]), (int)args[1]);
		return -1;
	}

	// public static void SetTurn(IntPtr d, Int32 turn)
	public unsafe static long SetTurnPointer(long instance, long* args) {
		SetTurn((IntPtr)args[0], (int)args[1]);
		// Like the other pointer variants, this skips the managed overload, so a native failure
		// here is not logged.
		return -1;
	}
}
