/*
 * Exposes string, System.Type, System.Uri, System.ValueType, System.Version and non-generic
 * collection operations to a caller that holds objects only as GC handle numbers and passes
 * arguments as a raw block of 64-bit slots. Each method turns the instance handle back into an
 * object with GCHandleToObject, casts it to the expected type, reads its other arguments from
 * consecutive slots of args, makes one framework call and hands the result to ObjectToGCHandle, so
 * the caller gets a handle back. Static framework calls and operators ignore instance and take
 * every operand from args. Methods whose framework call returns nothing return -1 instead of a
 * handle. No method catches anything, so a failed cast or a framework exception passes straight to
 * whoever invoked the bridge.
 */
namespace UnityEngine.Internal {
    public static partial class CollectionBridge {
        /// <summary>
        /// Each string argument arrives as a pointer to UTF-16 text stored in a slot, and
        /// PtrToStringUni copies it into a managed string up to the terminating null character.
        /// Slot 0 holds the text to find and slot 1 its replacement, so "a-b-a" with "a" and "x"
        /// gives "x-b-x". A zero pointer yields null from PtrToStringUni, and Replace throws
        /// ArgumentNullException for a null search value.
        /// </summary>
        public static unsafe long ReplaceText(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Replace(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args), System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)(args + 1)))); }
        /// <summary>
        /// The separator array comes from the handle in slot 0 through GCHandleToPinnedArrayObject,
        /// and the split options are the first four bytes of slot 1 cast to StringSplitOptions. For
        /// "a,,b" with separator ",", the value 0 (None) gives three parts "a", "", "b", while 1
        /// (RemoveEmptyEntries) drops the empty one.
        /// </summary>
        public static unsafe long SplitByArray(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Split((string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.StringSplitOptions)(*(int*)(args + 1))))
               ; }
        /// <summary>
        /// Same layout as SplitByArray, but slot 1 holds the maximum number of parts and the
        /// options move to slot 2. With a limit of 2, "a,b,c" gives "a" and "b,c" because the last
        /// part keeps the unsplit remainder; a negative limit throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long SplitByArrayLimited(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Split((string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), *(int*)(args + 1), (System.StringSplitOptions)(*(int*)(args + 2)))
        ); }
        /// <summary>
        /// The one-argument StartsWith compares by the current culture, so its answer can differ
        /// from an ordinal match; StartsWithComparison below lets the caller pick the rule.
        /// </summary>
        public static unsafe long StartsWithText(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartsWith(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// Slot 1 carries a StringComparison as an int, such as 4 for Ordinal or 5 for
        /// OrdinalIgnoreCase, so "Bridge" starts with "br" only under the ignore-case choice.
        /// </summary>
        public static unsafe long StartsWithComparison(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartsWith(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args), (System.StringComparison)(*(int*)(args + 1))))
               ; }
        /// <summary>
        /// The first four bytes of slot 0 are the start index: "bridge" from 2 gives "idge", a
        /// start equal to the length gives an empty string, and anything beyond it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long SubstringFrom(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Substring(*(int*)args)); }
        /// <summary>
        /// Slot 0 is the start and slot 1 the length, so "bridge" with 1 and 3 gives "rid"; start
        /// plus length must not pass the end of the string or ArgumentOutOfRangeException is
        /// thrown.
        /// </summary>
        public static unsafe long SubstringRange(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Substring(*(int*)args, *(int*)(args + 1))); }
        /// <summary>
        /// ToLower and ToUpper follow the current culture's casing rules, while the Invariant
        /// variants use culture-independent rules, so the same input can map differently depending
        /// on the thread's culture.
        /// </summary>
        public static unsafe long ToLowerCase(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToLower()); }
        public static unsafe long ToLowerInvariantCase(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToLowerInvariant()); }
        /// <summary>
        /// string.ToString returns the same instance, so the handle produced refers to the very
        /// string behind instance.
        /// </summary>
        public static unsafe long StringToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        public static unsafe long ToUpperCase(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToUpper()); }
        public static unsafe long ToUpperInvariantCase(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToUpperInvariant()); }
        /// <summary>
        /// The parameterless Trim strips leading and trailing white space only, so "  a b  "
        /// becomes "a b".
        /// </summary>
        public static unsafe long TrimText(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Trim()); }
        /// <summary>
        /// The argument is resolved as a plain object, so any handle target can be compared;
        /// TypeEqualsType below casts it to Type first and throws InvalidCastException when it is
        /// not one.
        /// </summary>
        public static unsafe long TypeEqualsObject(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long TypeEqualsType(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// AssemblyQualifiedName, FullName and Namespace can be null, for instance FullName of a
        /// generic parameter, and that null is passed on to ObjectToGCHandle.
        /// </summary>
        public static unsafe long TypeAssemblyQualifiedName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AssemblyQualifiedName); }
        /// <summary>
        /// DeclaringType is null for a type that is not nested.
        /// </summary>
        public static unsafe long TypeDeclaringType(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaringType); }
        public static unsafe long TypeFullName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName); }
        /// <summary>
        /// GenericParameterPosition throws InvalidOperationException unless the type is a generic
        /// parameter; for the parameters of Dictionary&lt;TKey, TValue&gt;, TKey is 0 and TValue is
        /// 1.
        /// </summary>
        public static unsafe long TypeGenericParameterPosition(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericParameterPosition); }
        /// <summary>
        /// GenericTypeArguments gives [int] for List&lt;int&gt; and an empty array for an open
        /// definition such as List&lt;&gt;.
        /// </summary>
        public static unsafe long TypeGenericArguments(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericTypeArguments); }
        public static unsafe long TypeHasElementType(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasElementType); }
        public static unsafe long TypeIsArray(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsArray); }
        public static unsafe long TypeIsByRef(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsByRef); }
        public static unsafe long TypeIsConstructedGeneric(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsConstructedGenericType); }
        public static unsafe long TypeIsGenericParameter(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsGenericParameter); }
        public static unsafe long TypeIsNested(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNested); }
        public static unsafe long TypeIsPointer(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPointer); }
        public static unsafe long TypeName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name); }
        public static unsafe long TypeNamespace(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Namespace); }
        /// <summary>
        /// The result is a RuntimeTypeHandle value rather than a Type; GetTypeFromRuntimeHandle
        /// below is the way back to a Type from such a value.
        /// </summary>
        public static unsafe long TypeHandleValue(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TypeHandle); }
        /// <summary>
        /// GetArrayRank returns 2 for int[,] and throws ArgumentException for a type that is not an
        /// array.
        /// </summary>
        public static unsafe long TypeGetArrayRank(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetArrayRank()); }
        /// <summary>
        /// GetElementType gives int for int[], int* and int&amp;, and null for a type with no
        /// element type.
        /// </summary>
        public static unsafe long TypeGetElementType(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetElementType()); }
        /// <summary>
        /// Throws InvalidOperationException unless the type is generic; for List&lt;int&gt; it
        /// returns the definition List&lt;&gt;.
        /// </summary>
        public static unsafe long TypeGetGenericDefinition(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericTypeDefinition()); }
        public static unsafe long TypeGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode()); }
        /// <summary>
        /// Static lookup, so instance is not read. A name that is not assembly-qualified is
        /// searched only in the calling assembly and the core library, and null comes back when
        /// nothing matches.
        /// </summary>
        public static unsafe long GetTypeByName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Type.GetType(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// Only the first byte of slot 1 is read as a flag; any nonzero value makes GetType throw
        /// when the type cannot be found instead of returning null.
        /// </summary>
        public static unsafe long GetTypeByNameThrow(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Type.GetType(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args), *(sbyte*)(args + 1) != 0)); }
        /// <summary>
        /// Slot 0 holds a pointer to a RuntimeTypeHandle: the first dereference reads that pointer
        /// from the slot, the second reads the struct it points at, which GetTypeFromHandle then
        /// resolves.
        /// </summary>
        public static unsafe long GetTypeFromRuntimeHandle(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Type.GetTypeFromHandle(**(System.RuntimeTypeHandle**)args)); }
        /// <summary>
        /// The parameterless MakeArrayType builds the one-dimensional zero-based array type, so int
        /// becomes int[].
        /// </summary>
        public static unsafe long TypeMakeArray(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType()); }
        /// <summary>
        /// The rank comes from the first four bytes of slot 0; rank 2 gives int[,], rank 1 gives a
        /// one-rank array type distinct from int[], and a rank of 0 or below throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static unsafe long TypeMakeArrayRank(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType(*(int*)args)); }
        /// <summary>
        /// MakeByRefType turns int into int&amp;, and MakePointerType below turns it into int*.
        /// </summary>
        public static unsafe long TypeMakeByRef(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeByRefType()); }
        /// <summary>
        /// Slot 0 is a handle to a Type array; MakeGenericType needs a generic type definition and
        /// exactly one argument per parameter, so List&lt;&gt; with [int] gives List&lt;int&gt;,
        /// and a wrong count throws ArgumentException.
        /// </summary>
        public static unsafe long TypeMakeGeneric(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeGenericType((System.Type[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args))); }
        public static unsafe long TypeMakePointer(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakePointerType()); }
        public static unsafe long TypeToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        public static unsafe long UriCheckHostName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.CheckHostName(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// True only for a letter followed by letters, digits, '+', '-' or '.', so "http" passes
        /// and "1http" fails.
        /// </summary>
        public static unsafe long UriCheckSchemeName(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.CheckSchemeName(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// Static call: the two Uris come from slots 0 and 1, then three enum ints for which
        /// components to compare, how to format them and the string comparison rule; the int result
        /// is negative, zero or positive like any comparer.
        /// </summary>
        public static unsafe long UriCompare(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.Compare((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)), (System.UriComponents)(*(int*)(args + 2)), (System.UriFormat)(*(int*)(args + 3)), (System.StringComparison)(*(int*)(args + 4))))
                ; }
        /// <summary>
        /// Uri.Equals also accepts a string argument and parses it before comparing, and ignores
        /// user info and fragment in the comparison.
        /// </summary>
        public static unsafe long UriEquals2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// EscapeDataString percent-encodes every character outside the unreserved set, so "a b/c"
        /// becomes "a%20b%2Fc"; UnescapeDataString further down reverses it.
        /// </summary>
        public static unsafe long UriEscapeDataString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.EscapeDataString(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// EscapeUriString leaves reserved characters such as '/' and '?' alone, so "a b/c" becomes
        /// "a%20b/c".
        /// </summary>
        public static unsafe long UriEscapeUriString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.EscapeUriString(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// On a relative Uri, properties such as AbsolutePath, Host, Port and Query throw
        /// InvalidOperationException; OriginalString, IsAbsoluteUri and UserEscaped can be read on
        /// either kind.
        /// </summary>
        public static unsafe long UriAbsolutePath(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AbsolutePath); }
        public static unsafe long UriAbsoluteUri2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AbsoluteUri); }
        /// <summary>
        /// Authority joins host and port and omits a default port, so host h on port 8080 gives
        /// "h:8080" while host h on port 80 under http gives just "h".
        /// </summary>
        public static unsafe long UriAuthority(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Authority); }
        /// <summary>
        /// DnsSafeHost differs from Host chiefly for IPv6 addresses, where it drops the surrounding
        /// brackets so the value can be passed to name resolution.
        /// </summary>
        public static unsafe long UriDnsSafeHost(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DnsSafeHost); }
        /// <summary>
        /// Fragment keeps its leading '#' and Query its leading '?', and each is an empty string
        /// when that part is absent.
        /// </summary>
        public static unsafe long UriFragment2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Fragment); }
        public static unsafe long UriHost2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Host); }
        public static unsafe long UriHostNameType(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HostNameType); }
        public static unsafe long UriIsAbsolute(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAbsoluteUri); }
        /// <summary>
        /// True when the port equals the scheme's default, such as 80 for http, whether the port
        /// was written out or implied.
        /// </summary>
        public static unsafe long UriIsDefaultPort(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDefaultPort); }
        public static unsafe long UriIsFile(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFile); }
        public static unsafe long UriIsLoopback(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLoopback); }
        public static unsafe long UriIsUnc(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsUnc); }
        /// <summary>
        /// LocalPath is unescaped and, for a file Uri, takes the operating system's path form,
        /// while AbsolutePath stays escaped.
        /// </summary>
        public static unsafe long UriLocalPath(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LocalPath); }
        public static unsafe long UriOriginalString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OriginalString); }
        public static unsafe long UriPathAndQuery(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PathAndQuery); }
        /// <summary>
        /// Port falls back to the scheme's default, so an http Uri with no explicit port reports
        /// 80; a scheme with no known default reports -1.
        /// </summary>
        public static unsafe long UriPort2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Port); }
        public static unsafe long UriQuery2(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Query); }
        public static unsafe long UriScheme(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Scheme); }
        /// <summary>
        /// Segments splits the path keeping each trailing slash, so the path /a/b gives "/", "a/"
        /// and "b".
        /// </summary>
        public static unsafe long UriSegments(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Segments); }
        public static unsafe long UriUserEscaped(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserEscaped); }
        public static unsafe long UriUserInfo(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserInfo); }
        /// <summary>
        /// Slot 0 is a UriComponents flag set and slot 1 a UriFormat, so several parts, such as
        /// Scheme together with Host, can be requested in one call.
        /// </summary>
        public static unsafe long UriGetComponents(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetComponents((System.UriComponents)(*(int*)args), (System.UriFormat)(*(int*)(args + 1)))); }
        public static unsafe long UriGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode()); }
        public static unsafe long UriIsBaseOf(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsBaseOf((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// Checks the exact text the Uri was built from, not its normalized form, so a Uri that
        /// parsed successfully can still report false here.
        /// </summary>
        public static unsafe long UriIsWellFormedOriginalString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsWellFormedOriginalString()); }
        /// <summary>
        /// Static call: slot 0 is the text and slot 1 a UriKind int, where 0 is RelativeOrAbsolute,
        /// 1 Absolute and 2 Relative; malformed text returns false instead of throwing.
        /// </summary>
        public static unsafe long UriIsWellFormedUriString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.IsWellFormedUriString(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args), (System.UriKind)(*(int*)(args + 1)))); }
        /// <summary>
        /// Returns the argument expressed relative to this Uri; when the two differ in scheme, host
        /// or port, the argument comes back as it is.
        /// </summary>
        public static unsafe long UriMakeRelative(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeRelativeUri((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// Both operators take their operands from slots 0 and 1 and never read instance; Uri's ==
        /// compares like Equals and is true for two nulls.
        /// </summary>
        public static unsafe long UriEqualityOperator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) == ((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long UriInequalityOperator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) != ((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        /// <summary>
        /// ToString gives the unescaped canonical form, unlike AbsoluteUri, which keeps escape
        /// sequences.
        /// </summary>
        public static unsafe long UriToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        public static unsafe long UriUnescapeDataString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.UnescapeDataString(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        /// <summary>
        /// Expects instance to be a handle to a boxed struct. The calls are virtual, so a struct's
        /// own overrides run; without one, ValueType.Equals compares runtime type and then field
        /// values.
        /// </summary>
        public static unsafe long ValueTypeEquals(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long ValueTypeGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode()); }
        public static unsafe long ValueTypeToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        /// <summary>
        /// CompareTo orders by Major, Minor, Build and then Revision, with an unset Build or
        /// Revision of -1 ranking below 0, so 1.2 is less than 1.2.0; any Version is greater than
        /// null.
        /// </summary>
        public static unsafe long VersionCompareTo(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long VersionEqualsObject(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long VersionEqualsVersion(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// Build and Revision are -1 when the Version was created with fewer components, so a
        /// Version parsed from "1.2" has Build -1.
        /// </summary>
        public static unsafe long VersionBuild(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Build); }
        public static unsafe long VersionMajor(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Major); }
        public static unsafe long VersionMinor(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Minor); }
        public static unsafe long VersionRevision(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Revision); }
        public static unsafe long VersionGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode()); }
        /// <summary>
        /// Operators read both Versions from slots 0 and 1 and ignore instance; == and != accept
        /// null operands.
        /// </summary>
        public static unsafe long VersionEqualityOperator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) == ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long VersionGreaterThan(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) > ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long VersionGreaterThanOrEqual(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) >= ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long VersionInequalityOperator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) != ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long VersionLessThan(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) < ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        public static unsafe long VersionLessThanOrEqual(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args) <= ((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))))); }
        /// <summary>
        /// Parse needs two to four numeric components, so "1.2.3" parses while "1" or "1.x" throws.
        /// </summary>
        public static unsafe long VersionParse(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Version.Parse(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)args))); }
        public static unsafe long VersionToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        public static unsafe long VersionToStringFieldCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString(*(int*)args)); }
        /// <summary>
        /// The destination array handle is in slot 0 and the start index in slot 1. CopyTo returns
        /// nothing, so -1 is returned where other methods return a handle, and callers must not
        /// treat it as an object.
        /// </summary>
        public static unsafe long CollectionCopyTo(long instance, long* args) { ((System.Collections.ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1)); return -1; }
        public static unsafe long CollectionCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long CollectionIsSynchronized(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSynchronized); }
        /// <summary>
        /// SyncRoot is the object callers are meant to lock on when synchronizing access; the
        /// caller receives a handle to it.
        /// </summary>
        public static unsafe long CollectionSyncRoot(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SyncRoot); }
        /// <summary>
        /// Both operands are read from slots 0 and 1 as plain objects and passed to the comparer
        /// unchanged; the int result is negative, zero or positive.
        /// </summary>
        public static unsafe long ComparerCompare(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Compare(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)))); }
        /// <summary>
        /// Key in slot 0, value in slot 1; like CopyTo it returns -1, and IDictionary.Add throws
        /// ArgumentException for a key already present and ArgumentNullException for a null key.
        /// </summary>
        public static unsafe long DictionaryAdd(long instance, long* args) { ((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))); return -1; }
        public static unsafe long DictionaryClear(long instance, long* args) { ((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long DictionaryContains(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long DictionaryIsFixedSize(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFixedSize); }
        public static unsafe long DictionaryIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// The key comes from slot 0; what a missing key yields, null or an exception, depends on
        /// the dictionary implementation behind the handle.
        /// </summary>
        public static unsafe long DictionaryGetByKey(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[WinRTBridge.GCHandledObjects.GCHandleToObject(*args)]); }
        public static unsafe long DictionaryKeys(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Keys); }
        public static unsafe long DictionaryValues(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Values); }
        /// <summary>
        /// Returns an IDictionaryEnumerator, whose entries are DictionaryEntry key-value pairs,
        /// wrapped in a handle for the caller to step through.
        /// </summary>
        public static unsafe long DictionaryGetEnumerator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Collections.IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator()); }
    }
}
