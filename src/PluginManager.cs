/*
 * Hands managed random-number functions to the native PlagueExternal library as C-callable
 * function pointers, so the native side draws its numbers through Unity's random generator.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class PluginManager
{
	[DllImport("PlagueExternal",  CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetDebugFunction(System.IntPtr fp);

	[DllImport("PlagueExternal",  CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetFloatRandFunction(System.IntPtr fp);

	[DllImport("PlagueExternal",  CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetIntRandFunction(System.IntPtr fp);
	
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void ExternalDebug(string str);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate float ExternalFloatRandProvider(float min, float max);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int ExternalIntRandProvider(int min, int max);

	/// <summary>
	/// These static references keep the delegates alive. The native side holds only raw pointers,
	/// and a delegate that has been collected would leave those pointers dangling.
	/// </summary>
	private static ExternalDebug debugCallback;
	private static ExternalFloatRandProvider floatRandCallback;
	private static ExternalIntRandProvider intRandCallback;

	private static void ExternalDebugCallback(string str)
	{
		Debug.Log("::External Debug:: " + str);
    }

	/// <summary>
	/// Until this runs, the native side has no random functions from here. Each delegate is stored
	/// in its field before its pointer is taken and passed on.
	/// </summary>
	public static void InitialisePluginCallbacks()
	{
		floatRandCallback = new ExternalFloatRandProvider(ModelUtils.FloatRand);
		System.IntPtr intPtrDelegate = Marshal.GetFunctionPointerForDelegate(floatRandCallback);
		SetFloatRandFunction(intPtrDelegate);

		intRandCallback = new ExternalIntRandProvider(ModelUtils.IntRand);
		intPtrDelegate = Marshal.GetFunctionPointerForDelegate(intRandCallback);
		SetIntRandFunction(intPtrDelegate);
	}
}
