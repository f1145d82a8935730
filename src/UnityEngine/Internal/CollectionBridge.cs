/*
 * Lets code that holds only long handles work on managed objects and collections. Each entry point
 * resolves a handle through WinRTBridge.GCHandledObjects and performs one operation. It then
 * returns either -1L when there is nothing to hand back, or a new handle that wraps the result.
 * The reflection path reads a UTF-8 method name from native memory and uses GetMethod and
 * CanConvert to find a one-parameter instance method on the object's type or its base types, then
 * invokes it. The typed wrappers each cast the handle to one concrete Dictionary, HashSet or List
 * type and forward to a single member, taking integer arguments from a long array.
 */
namespace UnityEngine.Internal
{
	public static partial class CollectionBridge
	{
		/// <summary>
		/// Unlike the other entry points, type is a raw GCHandle pointer rather than a
		/// GCHandledObjects handle. Its target must be a NativeBindingBase, or the cast throws
		/// InvalidCastException. The object returned by that binding's CreateInstance is
		/// registered, and the new handle is returned to the caller.
		/// </summary>
		public static long CreateInstance(System.IntPtr type)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((NativeBindingBase)System.Runtime.InteropServices.GCHandle.FromIntPtr(type).Target).CreateInstance());
		}

		/// <summary>
		/// Runs the first non-static parameterless constructor of the object's runtime type a
		/// second time, over the existing instance, without allocating a new object. Returns -1L on
		/// success, including when no such constructor exists and nothing runs. On any exception it
		/// returns a handle to the exception object instead, so callers tell success from failure
		/// by comparing the result with -1L.
		/// </summary>
		public static long InvokeDefaultConstructor(long instance)
		{
			long result;
			try
			{
				object t = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// DeclaredConstructors lists only constructors declared on the runtime type
				// itself, so a parameterless constructor declared only on a base class is never
				// found or run here.
				foreach (var constructor in System.Reflection.IntrospectionExtensions.GetTypeInfo(t.GetType()).DeclaredConstructors)
				{
					if (!constructor.IsStatic && constructor.GetParameters().Length == 0)
					{
						// Passing the existing object as the first argument of
						// ConstructorInfo.Invoke runs the constructor body on that instance
						// instead of creating another. The break stops after the first match.
						constructor.Invoke(t, null);
						break;
					}
				}
				result = -1L;
			}
			catch (System.Exception ex)
			{
				// An exception thrown inside the constructor body reaches this point wrapped in a
				// TargetInvocationException by reflection, so the returned handle refers to that
				// wrapper rather than the inner exception.
				result = WinRTBridge.GCHandledObjects.ObjectToGCHandle(ex);
			}
			return result;
		}

		/// <summary>
		/// Reads a NUL-terminated UTF-8 string from unmanaged memory. The pointer walk finds the
		/// terminating zero byte, the distance walked gives the byte length, and those bytes are
		/// copied into a managed array before decoding. For bytes 0x41 0x42 0x00 the walk stops
		/// after two steps, num is 2 and the result is "AB". A pointer to a lone zero byte gives
		/// num 0 and the empty string. The memory must stay valid and terminated for the whole
		/// call.
		/// </summary>
		private static unsafe string Utf8ToString(System.IntPtr ptr)
		{
			byte* ptr2 = (byte*)(void*)ptr;
			while (*ptr2 != 0)
			{
				ptr2++;
			}
			// This is a byte count, not a character count: every byte of a multi-byte UTF-8
			// sequence is counted. The cast to int limits a string to int.MaxValue bytes.
			int num = (int)((long)ptr2 - (long)ptr);
			byte[] array = new byte[num];
			System.Runtime.InteropServices.Marshal.Copy(ptr, array, 0, num);
			return System.Text.Encoding.UTF8.GetString(array, 0, num);
		}

		/// <summary>
		/// Calls a named one-argument instance method on the object behind instance, passing arg,
		/// and returns a handle to whatever the method returns. The name is not passed as a string:
		/// unityMethod points at native memory, and the pointer stored four bytes past its start is
		/// read as a UTF-8 method name. Every failure is reported to
		/// MonoBehaviour.HandleFastCallException and yields -1L. That covers a null arg, a missing
		/// method, or an exception inside the method.
		/// </summary>
		private static unsafe long InvokeMethodReflection(long instance, object arg, System.IntPtr unityMethod)
		{
			long result;
			try
			{
				object obj = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// The method is chosen by the runtime type of arg, not by any declared type. A
				// boxed int can therefore match a method whose single parameter is int, long,
				// float or double, as CanConvert allows. A null arg throws at arg.GetType() before
				// any lookup happens.
				result = WinRTBridge.GCHandledObjects.ObjectToGCHandle(CollectionBridge.GetMethod(obj.GetType(), CollectionBridge.Utf8ToString(*(System.IntPtr*)((byte*)unityMethod + 4)), arg.GetType()).Invoke(obj, new object[]
				{
					arg
				}));
			}
			catch (System.Exception e)
			{
				// Unlike InvokeDefaultConstructor, the exception is passed to
				// MonoBehaviour.HandleFastCallException instead of being returned as a handle, so
				// the caller only sees -1L.
				MonoBehaviour.HandleFastCallException(e);
				result = -1L;
			}
			return result;
		}

		/// <summary>
		/// Searches the type's own declared methods, then each base type in turn, for an instance
		/// method with the exact name and exactly one parameter that CanConvert accepts from
		/// parameterType. The first acceptable method in the order DeclaredMethods yields wins; no
		/// best-overload ranking is done. With overloads Foo(long) and Foo(double), an int argument
		/// may bind to either, and a method found on a derived type always beats a closer match on
		/// a base type. When a type with no base is reached without a match, an exception naming
		/// the method is thrown.
		/// </summary>
		private static System.Reflection.MethodInfo GetMethod(System.Type type, string methodName, System.Type parameterType)
		{
			System.Reflection.TypeInfo typeInfo = System.Reflection.IntrospectionExtensions.GetTypeInfo(type);
			foreach (var methodInfo in typeInfo.DeclaredMethods)
			{
				// Static methods are skipped even if their name and parameter would fit, because
				// the call always needs an instance.
				if (methodInfo.Name == methodName && !methodInfo.IsStatic)
				{
					System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
					// Both the arity check and the conversion check must pass. A same-named method
					// with zero or two parameters is skipped, and the search continues.
					if (parameters.Length == 1 && CollectionBridge.CanConvert(parameterType, parameters[0].ParameterType))
					{
						return methodInfo;
					}
				}
			}
			// Each recursive step moves one level up the inheritance chain, so depth is bounded by
			// that chain and the walk ends after System.Object, whose BaseType is null.
			System.Type baseType = typeInfo.BaseType;
			if (baseType != null)
			{
				return CollectionBridge.GetMethod(baseType, methodName, parameterType);
			}
			throw new System.Exception(string.Format("{0} method not found.", methodName));
		}

		/// <summary>
		/// Decides whether a value whose runtime type is fromType may be passed to a parameter of
		/// type toType. Identical types always pass. If either side is not primitive, the answer is
		/// ordinary assignability, so string to object, a derived class to its base, or a boxed int
		/// to an object parameter all pass. Only when both sides are primitive does the table below
		/// apply. For example, int to long, float or double passes, while long to int fails.
		/// </summary>
		private static bool CanConvert(System.Type fromType, System.Type toType)
		{
			if (fromType == toType)
			{
				return true;
			}
			System.Reflection.TypeInfo typeInfo = System.Reflection.IntrospectionExtensions.GetTypeInfo(fromType);
			System.Reflection.TypeInfo typeInfo2 = System.Reflection.IntrospectionExtensions.GetTypeInfo(toType);
			// decimal is not a primitive, so any pair involving it goes through IsAssignableFrom.
			// That check does not accept numeric conversions such as int to decimal.
			if (!typeInfo.IsPrimitive || !typeInfo2.IsPrimitive)
			{
				return typeInfo2.IsAssignableFrom(typeInfo);
			}
			// Each branch lists the targets its source type may reach. A primitive source with no
			// branch of its own, such as bool, double or IntPtr, falls through to the final line.
			// There it is rejected, since equal types were already accepted above. For example,
			// double to float returns false.
			if (fromType == typeof(byte))
			{
				// byte accepts char, every wider integral type, float and double. byte to sbyte is
				// rejected.
				return toType == typeof(char) || toType == typeof(short) || toType == typeof(ushort) || toType == typeof(int) || toType == typeof(uint) || toType == typeof(long) || toType == typeof(ulong) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(sbyte))
			{
				// sbyte is signed, so only signed or floating targets are allowed. A method taking
				// ushort, uint or ulong will not match an sbyte argument.
				return toType == typeof(short) || toType == typeof(int) || toType == typeof(long) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(char))
			{
				// char reaches ushort and every type of 32 bits or more, but not short or byte.
				return toType == typeof(ushort) || toType == typeof(int) || toType == typeof(uint) || toType == typeof(long) || toType == typeof(ulong) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(short))
			{
				// short is signed, so unsigned targets such as ushort and uint are excluded, as is
				// char.
				return toType == typeof(int) || toType == typeof(long) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(ushort))
			{
				// ushort reaches both signed and unsigned types wider than 16 bits.
				return toType == typeof(int) || toType == typeof(uint) || toType == typeof(long) || toType == typeof(ulong) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(int))
			{
				// int may not go to uint or ulong, because negative values would not fit.
				return toType == typeof(long) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(uint))
			{
				// uint may widen to signed long, since every uint value fits in 64 signed bits.
				return toType == typeof(long) || toType == typeof(ulong) || toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(long))
			{
				// long and ulong have no wider integral type here, so only floating targets
				// remain.
				return toType == typeof(float) || toType == typeof(double);
			}
			if (fromType == typeof(ulong))
			{
				return toType == typeof(float) || toType == typeof(double);
			}
			// The last case is float to double. Any other primitive pair that reaches this line
			// returns false.
			return fromType == typeof(float) && toType == typeof(double);
		}

		/// <summary>
		/// From here on, every wrapper follows one pattern. It resolves instance through
		/// GCHandledObjects and casts it to exactly the collection type in its name; any other
		/// object throws InvalidCastException, which is not caught here. It then calls one member
		/// and returns -1L when that member has no result. Only the wrappers that take numbers read
		/// args.
		/// </summary>
		public static unsafe long ClearDemographicFloatDictionary(long instance, long* args)
		{
			// The cast needs this exact closed generic type. A Dictionary with any other key or
			// value type fails the cast even if its contents look alike.
			System.Collections.Generic.Dictionary<Population.Demographic, float> t = (System.Collections.Generic.Dictionary<Population.Demographic, float>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clear removes every entry but keeps the dictionary's allocated storage for reuse.
			t.Clear();
			return -1L;
		}

		/// <summary>
		/// The count is boxed and wrapped in a new handle rather than returned as the long itself,
		/// so the caller resolves that handle to read the number. An empty dictionary yields a
		/// handle to a boxed 0.
		/// </summary>
		public static unsafe long GetDemographicFloatDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Population.Demographic, float> t = (System.Collections.Generic.Dictionary<Population.Demographic, float>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Same pattern as above for a Population.Demographic to string dictionary. The string
		/// values are only dereferenced, not changed.
		/// </summary>
		public static unsafe long ClearDemographicStringDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Population.Demographic, string> t = (System.Collections.Generic.Dictionary<Population.Demographic, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetDemographicStringDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Population.Demographic, string> t = (System.Collections.Generic.Dictionary<Population.Demographic, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing removes the Spline to NodeParameters pairs. The Spline and NodeParameters
		/// objects themselves are left unchanged.
		/// </summary>
		public static unsafe long ClearSplineNodeDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Spline, NodeParameters> t = (System.Collections.Generic.Dictionary<Spline, NodeParameters>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetSplineNodeDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Spline, NodeParameters> t = (System.Collections.Generic.Dictionary<Spline, NodeParameters>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing drops the references to the inner List&lt;IGame.GameStats&gt; values. The lists
		/// themselves are not emptied and stay usable by any other holder.
		/// </summary>
		public static unsafe long ClearIntGameStatsDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IGame.GameStats>> t = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IGame.GameStats>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		/// <summary>
		/// The count is the number of int keys, not the total number of GameStats entries across
		/// the inner lists.
		/// </summary>
		public static unsafe long GetIntGameStatsDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IGame.GameStats>> t = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IGame.GameStats>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearIntStringDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<int, string> t = (System.Collections.Generic.Dictionary<int, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		/// <summary>
		/// Returns a handle to the key count. A caller that needs the integer must resolve the
		/// handle and unbox it.
		/// </summary>
		public static unsafe long GetIntStringDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<int, string> t = (System.Collections.Generic.Dictionary<int, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearStringActiveAbilityDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, ActiveAbility> t = (System.Collections.Generic.Dictionary<string, ActiveAbility>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringActiveAbilityDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, ActiveAbility> t = (System.Collections.Generic.Dictionary<string, ActiveAbility>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing removes the string to ES2Header pairs. The header objects themselves are not
		/// altered.
		/// </summary>
		public static unsafe long ClearStringES2HeaderDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, ES2Header> t = (System.Collections.Generic.Dictionary<string, ES2Header>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringES2HeaderDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, ES2Header> t = (System.Collections.Generic.Dictionary<string, ES2Header>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Same clear pattern for a string to int dictionary.
		/// </summary>
		public static unsafe long ClearStringIntDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, int> t = (System.Collections.Generic.Dictionary<string, int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringIntDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, int> t = (System.Collections.Generic.Dictionary<string, int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearStringLongDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, long> t = (System.Collections.Generic.Dictionary<string, long>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringLongDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, long> t = (System.Collections.Generic.Dictionary<string, long>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing drops the references to the string arrays. The arrays themselves keep their
		/// elements.
		/// </summary>
		public static unsafe long ClearStringStringArrayDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, string[]> t = (System.Collections.Generic.Dictionary<string, string[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringStringArrayDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, string[]> t = (System.Collections.Generic.Dictionary<string, string[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearStringStringDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, string> t = (System.Collections.Generic.Dictionary<string, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringStringDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, string> t = (System.Collections.Generic.Dictionary<string, string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clear only removes dictionary references. The GameObjects are not destroyed and stay in
		/// the scene.
		/// </summary>
		public static unsafe long ClearStringGameObjectDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, GameObject> t = (System.Collections.Generic.Dictionary<string, GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringGameObjectDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, GameObject> t = (System.Collections.Generic.Dictionary<string, GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearStringNetworkBroadcastResultDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, UnityEngine.Networking.NetworkBroadcastResult> t = (System.Collections.Generic.Dictionary<string, UnityEngine.Networking.NetworkBroadcastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetStringNetworkBroadcastResultDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<string, UnityEngine.Networking.NetworkBroadcastResult> t = (System.Collections.Generic.Dictionary<string, UnityEngine.Networking.NetworkBroadcastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// NetworkHash128 keys hash and compare through that type's own equality. Clear removes
		/// every entry regardless of key.
		/// </summary>
		public static unsafe long ClearNetworkHash128GameObjectDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, GameObject> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkHash128GameObjectDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, GameObject> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing removes the registered SpawnDelegate values, so later lookups by NetworkHash128
		/// in this dictionary find nothing until entries are added again.
		/// </summary>
		public static unsafe long ClearNetworkHash128SpawnDelegateDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.SpawnDelegate> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.SpawnDelegate>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkHash128SpawnDelegateDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.SpawnDelegate> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.SpawnDelegate>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearNetworkHash128UnSpawnDelegateDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.UnSpawnDelegate> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.UnSpawnDelegate>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkHash128UnSpawnDelegateDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.UnSpawnDelegate> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkHash128, UnityEngine.Networking.UnSpawnDelegate>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// Clearing removes the NetworkIdentity references from the map. The identities and their
		/// GameObjects are not touched.
		/// </summary>
		public static unsafe long ClearNetworkInstanceIdIdentityDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkInstanceId, UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkInstanceId, UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkInstanceIdIdentityDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkInstanceId, UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkInstanceId, UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long ClearNetworkSceneIdIdentityDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkSceneId, UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkSceneId, UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkSceneIdIdentityDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkSceneId, UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.Dictionary<UnityEngine.Networking.NetworkSceneId, UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// The bool values keyed by Vectrosity.Vector3Pair are dropped together with their keys.
		/// </summary>
		public static unsafe long ClearVector3PairBoolDictionary(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Vectrosity.Vector3Pair, bool> t = (System.Collections.Generic.Dictionary<Vectrosity.Vector3Pair, bool>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetVector3PairBoolDictionaryCount(long instance, long* args)
		{
			System.Collections.Generic.Dictionary<Vectrosity.Vector3Pair, bool> t = (System.Collections.Generic.Dictionary<Vectrosity.Vector3Pair, bool>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// HashSet wrappers add a trim operation but have no index-based calls, because sets are
		/// unordered.
		/// </summary>
		public static unsafe long ClearNetworkConnectionHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkConnectionHashSetCount(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// TrimExcess shrinks the set's internal storage to fit its current count. Calling it after
		/// Clear releases most of the storage a large set held.
		/// </summary>
		public static unsafe long TrimNetworkConnectionHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		public static unsafe long ClearNetworkIdentityHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkIdentityHashSetCount(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long TrimNetworkIdentityHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkIdentity>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// NetworkInstanceId values are stored by value in the set, so clearing discards those
		/// copies only.
		/// </summary>
		public static unsafe long ClearNetworkInstanceIdHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetNetworkInstanceIdHashSetCount(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long TrimNetworkInstanceIdHashSet(long instance, long* args)
		{
			System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId> t = (System.Collections.Generic.HashSet<UnityEngine.Networking.NetworkInstanceId>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// List wrappers expose the index-based List&lt;T&gt; members. Each integer argument comes
		/// from the long array args, with args[0] first and args[1] second.
		/// </summary>
		public static unsafe long ClearBMGlyphList(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		/// <summary>
		/// Capacity is the size of the backing array, which is at least Count. Like the counts, it
		/// is returned as a handle to a boxed int.
		/// </summary>
		public static unsafe long GetBMGlyphListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Capacity);
		}

		public static unsafe long GetBMGlyphListCount(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		/// <summary>
		/// args[0] is narrowed from long to int. In the default unchecked context the high 32 bits
		/// are dropped, so 4294967298 becomes 2. The index must lie in 0 to Count-1, or
		/// List&lt;T&gt;.RemoveAt throws ArgumentOutOfRangeException. Later elements shift down by
		/// one.
		/// </summary>
		public static unsafe long RemoveBMGlyphListAt(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt((int)(*args));
			return -1L;
		}

		/// <summary>
		/// args[0] is the start index and args[1] the count. For a five-element list, 1 and 2
		/// remove elements 1 and 2, leaving three. Index plus count beyond Count throws
		/// ArgumentException.
		/// </summary>
		public static unsafe long RemoveBMGlyphListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange((int)(*args), (int)args[1]);
			return -1L;
		}

		/// <summary>
		/// Reverses the whole list in place without allocating.
		/// </summary>
		public static unsafe long ReverseBMGlyphList(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1L;
		}

		/// <summary>
		/// Reverses only the span that starts at args[0] with length args[1]. For [a,b,c,d,e] with
		/// 1 and 3, the result is [a,d,c,b,e].
		/// </summary>
		public static unsafe long ReverseBMGlyphListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse((int)(*args), (int)args[1]);
			return -1L;
		}

		/// <summary>
		/// Setting Capacity below Count throws ArgumentOutOfRangeException. Setting it equal to
		/// Count reallocates the backing array to that exact size.
		/// </summary>
		public static unsafe long SetBMGlyphListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = (int)(*args);
			return -1L;
		}

		/// <summary>
		/// Sort uses the default comparer for BMGlyph and is not stable, so equal elements may
		/// change order. It throws InvalidOperationException when the elements cannot be compared.
		/// </summary>
		public static unsafe long SortBMGlyphList(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1L;
		}

		/// <summary>
		/// List&lt;T&gt;.TrimExcess only reallocates when the list is less than about ninety
		/// percent full, so a nearly full list keeps its capacity.
		/// </summary>
		public static unsafe long TrimBMGlyphList(long instance, long* args)
		{
			System.Collections.Generic.List<BMGlyph> t = (System.Collections.Generic.List<BMGlyph>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// The BMSymbol wrappers repeat the BMGlyph set one for one. A change to the argument
		/// layout must be made in both.
		/// </summary>
		public static unsafe long ClearBMSymbolList(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetBMSymbolListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Capacity);
		}

		public static unsafe long GetBMSymbolListCount(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long RemoveBMSymbolListAt(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// The index is the low 32 bits of args[0]. A negative value throws before anything is
			// removed.
			t.RemoveAt((int)(*args));
			return -1L;
		}

		public static unsafe long RemoveBMSymbolListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long ReverseBMSymbolList(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1L;
		}

		public static unsafe long ReverseBMSymbolListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Unlike Reverse() above, this overload checks that args[0] and args[1] describe a
			// range inside the list, and throws otherwise.
			t.Reverse((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long SetBMSymbolListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// After a Clear, capacity can be set to 0 to drop the backing array entirely.
			t.Capacity = (int)(*args);
			return -1L;
		}

		public static unsafe long SortBMSymbolList(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1L;
		}

		public static unsafe long TrimBMSymbolList(long instance, long* args)
		{
			System.Collections.Generic.List<BMSymbol> t = (System.Collections.Generic.List<BMSymbol>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// The same List operations for BranchingSplinePath. The wrappers only reorder or remove
		/// references and never modify the paths themselves.
		/// </summary>
		public static unsafe long ClearBranchingSplinePathList(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetBranchingSplinePathListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Capacity);
		}

		public static unsafe long GetBranchingSplinePathListCount(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long RemoveBranchingSplinePathListAt(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt((int)(*args));
			return -1L;
		}

		public static unsafe long RemoveBranchingSplinePathListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Range removal copies the tail of the list down once, so it costs less than calling
			// RemoveAt repeatedly for the same elements.
			t.RemoveRange((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long ReverseBranchingSplinePathList(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1L;
		}

		public static unsafe long ReverseBranchingSplinePathListRange(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long SetBranchingSplinePathListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = (int)(*args);
			return -1L;
		}

		public static unsafe long SortBranchingSplinePathList(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Sorting relies on BranchingSplinePath having a default ordering. Without one,
			// List<T>.Sort throws.
			t.Sort();
			return -1L;
		}

		public static unsafe long TrimBranchingSplinePathList(long instance, long* args)
		{
			System.Collections.Generic.List<BranchingSplinePath> t = (System.Collections.Generic.List<BranchingSplinePath>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// Country list wrappers, same shape as the list groups above.
		/// </summary>
		public static unsafe long ClearCountryList(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetCountryListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Capacity);
		}

		public static unsafe long GetCountryListCount(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long RemoveCountryListAt(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Removing near the front shifts every later Country down by one, so indexes the
			// caller held for later elements become off by one.
			t.RemoveAt((int)(*args));
			return -1L;
		}

		public static unsafe long RemoveCountryListRange(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long ReverseCountryList(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1L;
		}

		public static unsafe long ReverseCountryListRange(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long SetCountryListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Raising Capacity ahead of many additions avoids repeated growth of the backing
			// array. Lowering it below Count throws.
			t.Capacity = (int)(*args);
			return -1L;
		}

		public static unsafe long SortCountryList(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1L;
		}

		public static unsafe long TrimCountryList(long instance, long* args)
		{
			System.Collections.Generic.List<Country> t = (System.Collections.Generic.List<Country>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1L;
		}

		/// <summary>
		/// Clear only removes the DarkTonic.MasterAudio.DynamicSoundGroup references from the list.
		/// The groups themselves are not destroyed or changed.
		/// </summary>
		public static unsafe long ClearDynamicSoundGroupList(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1L;
		}

		public static unsafe long GetDynamicSoundGroupListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Capacity);
		}

		public static unsafe long GetDynamicSoundGroupListCount(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(t.Count);
		}

		public static unsafe long RemoveDynamicSoundGroupListAt(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Like every wrapper here, this has no try/catch, so an out-of-range index propagates
			// to the caller instead of going through HandleFastCallException.
			t.RemoveAt((int)(*args));
			return -1L;
		}

		public static unsafe long RemoveDynamicSoundGroupListRange(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long ReverseDynamicSoundGroupList(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1L;
		}

		public static unsafe long ReverseDynamicSoundGroupListRange(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse((int)(*args), (int)args[1]);
			return -1L;
		}

		public static unsafe long SetDynamicSoundGroupListCapacity(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// The new capacity comes from the low 32 bits of args[0]. A result smaller than Count
			// throws ArgumentOutOfRangeException.
			t.Capacity = (int)(*args);
			return -1L;
		}

		public static unsafe long SortDynamicSoundGroupList(long instance, long* args)
		{
			System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup> t = (System.Collections.Generic.List<DarkTonic.MasterAudio.DynamicSoundGroup>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Sorting uses the default comparer and throws InvalidOperationException if
			// DynamicSoundGroup provides no default ordering.
			t.Sort();
			return -1L;
		}
	}
}
