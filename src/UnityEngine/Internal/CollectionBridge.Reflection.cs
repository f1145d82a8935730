/*
 * Exposes System.Reflection and System.Array operations as uniform static entry points that are
 * driven through raw 64-bit values instead of object references. Each entry point gets the
 * receiver as a handle in instance and its arguments as consecutive 64-bit slots behind args. It
 * turns handles back into objects with GCHandledObjects.GCHandleToObject, or
 * GCHandleToPinnedArrayObject for array arguments, makes a single reflection or array call, and
 * passes the result through GCHandledObjects.ObjectToGCHandle. Entry points whose call produces
 * nothing return -1 instead. No entry point catches exceptions, so a failed cast or a throwing
 * library call propagates out to whoever invoked it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRTBridge;
namespace UnityEngine.Internal {
    using Object = System.Object;
    public static partial class CollectionBridge {
        /// <summary>
        /// The receiver handle is cast to FieldInfo, so a handle to any other type throws
        /// InvalidCastException here, and args is unused. The bool result goes back through
        /// ObjectToGCHandle like every other result, so the caller gets whatever that conversion
        /// produces rather than a raw 0 or 1, and has to unwrap it on its side.
        /// </summary>
        public static unsafe long FieldIsLiteral(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.IsLiteral);
        }
        public static unsafe long FieldIsPrivate(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.IsPrivate);
        }
        public static unsafe long FieldIsPublic(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.IsPublic);
        }
        public static unsafe long FieldIsSpecialName(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.IsSpecialName);
        }
        /// <summary>
        /// A true result means the target slot passed to FieldGetValue and FieldSetValue is not
        /// used to find the value, because FieldInfo ignores the target for static fields.
        /// </summary>
        public static unsafe long FieldIsStatic(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.IsStatic);
        }
        /// <summary>
        /// This is a static lookup and ignores instance. The first slot does not hold the
        /// RuntimeFieldHandle itself. It holds an address: the slot is read as an IntPtr, and that
        /// address is dereferenced as a RuntimeFieldHandle, so the struct must stay valid at that
        /// address until the call returns.
        /// </summary>
        public static unsafe long FieldGetFromHandle(long instance, long* args) {
            return GCHandledObjects.ObjectToGCHandle(FieldInfo.GetFieldFromHandle(*((RuntimeFieldHandle*)*(IntPtr*)args)));
        }
        /// <summary>
        /// This uses the same two-step read as FieldGetFromHandle, plus a second slot that points
        /// to a RuntimeTypeHandle. The type handle form is what resolves a field declared on a
        /// generic type, for example binding the field to a List&lt;int&gt; instantiation rather
        /// than to the open definition.
        /// </summary>
        public static unsafe long FieldGetFromHandleWithType(long instance, long* args) {
            return GCHandledObjects.ObjectToGCHandle(FieldInfo.GetFieldFromHandle(*((RuntimeFieldHandle*)*(IntPtr*)args), *((RuntimeTypeHandle*)(*(IntPtr*)(args + 1)))));
        }
        /// <summary>
        /// The hash is computed on the FieldInfo object that describes the field, not on any value
        /// stored in the field.
        /// </summary>
        public static unsafe long FieldGetHashCode(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(obj.GetHashCode());
        }
        /// <summary>
        /// Slot 0 holds a handle to the object whose field is read. For a value-type field GetValue
        /// returns a boxed copy, so changing the returned object does not change the field.
        /// </summary>
        public static unsafe long FieldGetValue(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = obj.GetValue(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// Slot 0 is the target object and slot 1 the new value, and the value must be assignable
        /// to the field's type or SetValue throws. If the target is a boxed struct, SetValue
        /// changes that box, so the write is seen only through the same boxed object. SetValue has
        /// nothing to return, so this entry point returns -1.
        /// </summary>
        public static unsafe long FieldSetValue(long instance, long* args) {
            FieldInfo obj = (FieldInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = (object)GCHandledObjects.GCHandleToObject(args[1]);
            obj.SetValue(obj0, obj1);
            return -1;
        }
        /// <summary>
        /// FileName is set only when the resource lives in a separate file rather than inside the
        /// manifest's own file.
        /// </summary>
        public static unsafe long ManifestResourceFileName(long instance, long* args) {
            ManifestResourceInfo obj = (ManifestResourceInfo)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.FileName;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// ReferencedAssembly is the assembly that actually contains the resource, when the
        /// manifest points to another assembly.
        /// </summary>
        public static unsafe long ManifestResourceReferencedAssembly(long instance, long* args) {
            ManifestResourceInfo obj = (ManifestResourceInfo)GCHandledObjects.GCHandleToObject(instance);
            Assembly obj0 = obj.ReferencedAssembly;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// ResourceLocation is a flags enum, so a single result can combine bits such as Embedded
        /// and ContainedInManifestFile. It goes back through ObjectToGCHandle like the bool and int
        /// results elsewhere in this class.
        /// </summary>
        public static unsafe long ManifestResourceLocation(long instance, long* args) {
            ManifestResourceInfo obj = (ManifestResourceInfo)GCHandledObjects.GCHandleToObject(instance);
            ResourceLocation obj0 = obj.ResourceLocation;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// The argument handle is resolved to an object before comparing, so the answer comes from
        /// MemberInfo.Equals on the resolved objects and not from comparing the numeric handle
        /// values.
        /// </summary>
        public static unsafe long MemberInfoEquals(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Boolean obj1 = obj.Equals(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// CustomAttributes yields CustomAttributeData records that describe attributes without
        /// constructing them. The sequence itself is wrapped, so the caller must enumerate it
        /// through further calls on the returned handle.
        /// </summary>
        public static unsafe long MemberInfoCustomAttributes(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.IEnumerable<CustomAttributeData> obj0 = obj.CustomAttributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// For a member inherited from a base class, DeclaringType names that base class, not the
        /// type the member was looked up on.
        /// </summary>
        public static unsafe long MemberInfoDeclaringType(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = obj.DeclaringType;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MemberInfoModule(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            Module obj0 = obj.Module;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MemberInfoName(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.Name;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MemberInfoGetHashCode(long instance, long* args) {
            MemberInfo obj = (MemberInfo)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.GetHashCode();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This has the same shape as MemberInfoEquals, but the receiver cast is to MethodBase, so
        /// a handle to a field or property throws here.
        /// </summary>
        public static unsafe long MethodBaseEquals(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Boolean obj1 = obj.Equals(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// Attributes is a flags enum, so a public static method carries the Public and Static bits
        /// together. Several Is* entry points below, such as IsStatic and IsVirtual, read single
        /// parts of it.
        /// </summary>
        public static unsafe long MethodBaseAttributes(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            MethodAttributes obj0 = obj.Attributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseCallingConvention(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            CallingConventions obj0 = obj.CallingConvention;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// For example, the open definition Foo&lt;T&gt;() reports true and the constructed
        /// Foo&lt;int&gt;() reports false, unless the declaring type is itself still open.
        /// </summary>
        public static unsafe long MethodBaseContainsGenericParameters(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.ContainsGenericParameters;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsAbstract(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsAbstract;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsAssembly(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsAssembly;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsConstructor(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsConstructor;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsFamily(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsFamily;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// FamilyAndAssembly is the accessibility C# writes as private protected.
        /// </summary>
        public static unsafe long MethodBaseIsFamilyAndAssembly(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsFamilyAndAssembly;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// FamilyOrAssembly is the accessibility C# writes as protected internal.
        /// </summary>
        public static unsafe long MethodBaseIsFamilyOrAssembly(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsFamilyOrAssembly;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsFinal(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsFinal;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This is true both for a definition such as Foo&lt;T&gt; and for a constructed
        /// Foo&lt;int&gt;. MethodBaseIsGenericMethodDefinition tells the two apart.
        /// </summary>
        public static unsafe long MethodBaseIsGenericMethod(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsGenericMethod;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This is true only for the open form Foo&lt;T&gt;. That is the form
        /// MethodInfoMakeGenericMethod accepts.
        /// </summary>
        public static unsafe long MethodBaseIsGenericMethodDefinition(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsGenericMethodDefinition;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsHideBySig(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsHideBySig;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsPrivate(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsPrivate;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsPublic(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsPublic;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsSpecialName(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsSpecialName;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsStatic(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsStatic;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseIsVirtual(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsVirtual;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// MethodImplementationFlags carries implementation bits such as NoInlining or
        /// InternalCall, which are separate from the visibility bits in MethodBaseAttributes.
        /// </summary>
        public static unsafe long MethodBaseImplementationFlags(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            MethodImplAttributes obj0 = obj.MethodImplementationFlags;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// For a definition this returns the type parameters, and for a constructed method the
        /// concrete types. A non-generic method gives an empty array.
        /// </summary>
        public static unsafe long MethodBaseGetGenericArguments(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Type[] obj0 = obj.GetGenericArguments();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodBaseGetHashCode(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.GetHashCode();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// The first slot is read the same way as in FieldGetFromHandle: it holds the address of a
        /// RuntimeMethodHandle, which is dereferenced here.
        /// </summary>
        public static unsafe long MethodGetFromHandle(long instance, long* args) {
            return GCHandledObjects.ObjectToGCHandle(MethodBase.GetMethodFromHandle(*((RuntimeMethodHandle*)*(IntPtr*)args)));
        }
        /// <summary>
        /// The second slot points to a RuntimeTypeHandle, which is needed to resolve a method
        /// declared on a generic type to the matching instantiation.
        /// </summary>
        public static unsafe long MethodGetFromHandleWithType(long instance, long* args) {
            return GCHandledObjects.ObjectToGCHandle(MethodBase.GetMethodFromHandle(*((RuntimeMethodHandle*)*(IntPtr*)args), *((RuntimeTypeHandle*)(*(IntPtr*)(args + 1)))));
        }
        /// <summary>
        /// The array is in declaration order, so element i has Position i, and a method without
        /// parameters gives an empty array.
        /// </summary>
        public static unsafe long MethodBaseGetParameters(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            ParameterInfo[] obj0 = obj.GetParameters();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// Slot 0 is the target, which Invoke ignores for static methods. Slot 1 holds the argument
        /// array and is resolved through GCHandleToPinnedArrayObject rather than GCHandleToObject.
        /// Invoke writes updated values for by-ref parameters back into that array, returns null
        /// for a void method, and wraps any exception thrown by the called method in
        /// TargetInvocationException.
        /// </summary>
        public static unsafe long MethodBaseInvoke(long instance, long* args) {
            MethodBase obj = (MethodBase)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object[] obj1 = (object[])GCHandledObjects.GCHandleToPinnedArrayObject(args[1]);
            Object obj2 = (object)obj.Invoke(obj0, obj1);
            return GCHandledObjects.ObjectToGCHandle(obj2);
        }
        /// <summary>
        /// Without a target, the delegate of an instance method is open: the delegate type has to
        /// take the instance as its first parameter. For a static method the delegate signature
        /// matches the method directly.
        /// </summary>
        public static unsafe long MethodInfoCreateDelegate(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = (Type)GCHandledObjects.GCHandleToObject(*args);
            Delegate obj1 = (Delegate)obj.CreateDelegate(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// Slot 1 is bound as the delegate's target, so for an instance method each call runs on
        /// that object and the delegate type omits the instance parameter.
        /// </summary>
        public static unsafe long MethodInfoCreateDelegateWithTarget(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = (Type)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = (object)GCHandledObjects.GCHandleToObject(args[1]);
            Delegate obj2 = (Delegate)obj.CreateDelegate(obj0, obj1);
            return GCHandledObjects.ObjectToGCHandle(obj2);
        }
        public static unsafe long MethodInfoEquals(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Boolean obj1 = obj.Equals(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// ReturnParameter describes the return value as a ParameterInfo whose Position is -1, so
        /// it never collides with a real parameter index.
        /// </summary>
        public static unsafe long MethodInfoReturnParameter(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            ParameterInfo obj0 = obj.ReturnParameter;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodInfoReturnType(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = obj.ReturnType;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodInfoGetGenericArguments(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Type[] obj0 = obj.GetGenericArguments();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This maps a constructed Foo&lt;int&gt; back to Foo&lt;T&gt;, and throws
        /// InvalidOperationException for a non-generic method.
        /// </summary>
        public static unsafe long MethodInfoGetGenericMethodDefinition(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            MethodInfo obj0 = obj.GetGenericMethodDefinition();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long MethodInfoGetHashCode(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.GetHashCode();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// The type array is resolved through the pinned array path, and its count must match the
        /// type parameters: Foo&lt;T,U&gt; needs exactly two types or ArgumentException is thrown.
        /// The receiver must be a generic method definition.
        /// </summary>
        public static unsafe long MethodInfoMakeGenericMethod(long instance, long* args) {
            MethodInfo obj = (MethodInfo)GCHandledObjects.GCHandleToObject(instance);
            Type[] obj0 = (Type[])GCHandledObjects.GCHandleToPinnedArrayObject(*args);
            MethodInfo obj1 = obj.MakeGenericMethod(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        public static unsafe long ModuleEquals(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Boolean obj1 = obj.Equals(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        public static unsafe long ModuleAssembly(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            Assembly obj0 = obj.Assembly;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ModuleCustomAttributes(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.IEnumerable<CustomAttributeData> obj0 = obj.CustomAttributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// FullyQualifiedName includes the module's path, while ModuleName returns only the file
        /// name part.
        /// </summary>
        public static unsafe long ModuleFullyQualifiedName(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.FullyQualifiedName;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ModuleName(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.Name;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ModuleGetHashCode(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.GetHashCode();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ModuleToString(long instance, long* args) {
            Module obj = (Module)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.ToString();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This returns flags such as In, Out, Optional and HasDefault. ParameterIsIn,
        /// ParameterIsOut and ParameterIsOptional each read one of these bits.
        /// </summary>
        public static unsafe long ParameterAttributes(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            System.Reflection.ParameterAttributes obj0 = obj.Attributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterCustomAttributes(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.IEnumerable<CustomAttributeData> obj0 = obj.CustomAttributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// When the parameter has no default, DefaultValue is DBNull.Value. Pair this with
        /// ParameterHasDefaultValue to tell "no default" apart from a default of null.
        /// </summary>
        public static unsafe long ParameterDefaultValue(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = obj.DefaultValue;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterHasDefaultValue(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.HasDefaultValue;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterIsIn(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsIn;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterIsOptional(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsOptional;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterIsOut(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsOut;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterIsRetval(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsRetval;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// Member is the method, constructor or property that owns the parameter, which lets a
        /// caller walk from a ParameterInfo handle back to its MethodBase handle.
        /// </summary>
        public static unsafe long ParameterMember(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            MemberInfo obj0 = obj.Member;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterName(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            String obj0 = obj.Name;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long ParameterType(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = obj.ParameterType;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// Positions are zero-based: in Foo(int a, string b), b is at 1, and a return parameter
        /// reports -1.
        /// </summary>
        public static unsafe long ParameterPosition(long instance, long* args) {
            ParameterInfo obj = (ParameterInfo)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.Position;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoEquals(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Boolean obj1 = obj.Equals(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        public static unsafe long PropertyInfoAttributes(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            PropertyAttributes obj0 = obj.Attributes;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// When this is false the property has no getter, and PropertyInfoGetMethod passes a null
        /// accessor to ObjectToGCHandle.
        /// </summary>
        public static unsafe long PropertyInfoCanRead(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.CanRead;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoCanWrite(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.CanWrite;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// The getter comes back as a MethodInfo handle, so every MethodBase and MethodInfo entry
        /// point above, including MethodBaseInvoke, can be used on it.
        /// </summary>
        public static unsafe long PropertyInfoGetMethod(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            MethodInfo obj0 = obj.GetMethod;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoIsSpecialName(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Boolean obj0 = obj.IsSpecialName;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoPropertyType(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Type obj0 = obj.PropertyType;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoSetMethod(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            MethodInfo obj0 = obj.SetMethod;
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This reads a constant recorded in metadata for the property, without calling any getter.
        /// </summary>
        public static unsafe long PropertyInfoGetConstantValue(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = obj.GetConstantValue();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        public static unsafe long PropertyInfoGetHashCode(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj0 = obj.GetHashCode();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// An ordinary property gives an empty array, and an indexer such as this[int i] gives one
        /// entry. That count decides how many index values the WithIndex entry points need.
        /// </summary>
        public static unsafe long PropertyInfoGetIndexParameters(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            ParameterInfo[] obj0 = obj.GetIndexParameters();
            return GCHandledObjects.ObjectToGCHandle(obj0);
        }
        /// <summary>
        /// This passes no index values, so it is meant for properties whose
        /// PropertyInfoGetIndexParameters is empty. Indexers go through
        /// PropertyInfoGetValueWithIndex.
        /// </summary>
        public static unsafe long PropertyInfoGetValue(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = obj.GetValue(obj0);
            return GCHandledObjects.ObjectToGCHandle(obj1);
        }
        /// <summary>
        /// Slot 1 holds the index values in declaration order. For this[int row, int col] that is a
        /// two-element array with row first.
        /// </summary>
        public static unsafe long PropertyInfoGetValueWithIndex(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object[] obj1 = (object[])GCHandledObjects.GCHandleToPinnedArrayObject(args[1]);
            Object obj2 = (object)obj.GetValue(obj0, obj1);
            return GCHandledObjects.ObjectToGCHandle(obj2);
        }
        /// <summary>
        /// Slot 0 is the target object and slot 1 the new value. The property needs a setter, and
        /// -1 is returned because nothing comes back.
        /// </summary>
        public static unsafe long PropertyInfoSetValue(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = (object)GCHandledObjects.GCHandleToObject(args[1]);
            obj.SetValue(obj0, obj1);
            return -1;
        }
        /// <summary>
        /// Slot 2 holds the index values, matched to PropertyInfoGetIndexParameters in order. This
        /// returns -1 like the other calls that produce nothing.
        /// </summary>
        public static unsafe long PropertyInfoSetValueWithIndex(long instance, long* args) {
            PropertyInfo obj = (PropertyInfo)GCHandledObjects.GCHandleToObject(instance);
            Object obj0 = (object)GCHandledObjects.GCHandleToObject(*args);
            Object obj1 = (object)GCHandledObjects.GCHandleToObject(args[1]);
            Object[] obj2 = (object[])GCHandledObjects.GCHandleToPinnedArrayObject(args[2]);
            obj.SetValue(obj0, obj1, obj2);
            return -1;
        }
        /// <summary>
        /// Slot 0 is the array and slot 1 the value. The array must already be sorted, and its
        /// elements comparable through IComparable. When the value is missing, the result is the
        /// bitwise complement of the insertion index: searching 5 in {1, 3, 7} gives ~2, which is
        /// -3.
        /// </summary>
        public static unsafe long ArrayBinarySearch(long instance, long* args) {
            Int32 obj = Array.BinarySearch((Array)GCHandledObjects.GCHandleToObject(*args), (object)GCHandledObjects.GCHandleToObject(args[1]));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// Slot 2 supplies the IComparer that orders the elements. The array must be sorted by that
        /// same comparer for the result to mean anything.
        /// </summary>
        public static unsafe long ArrayBinarySearchWithComparer(long instance, long* args) {
            Int32 obj = Array.BinarySearch((Array)GCHandledObjects.GCHandleToObject(*args), (object)GCHandledObjects.GCHandleToObject(args[1]), (System.Collections.IComparer)GCHandledObjects.GCHandleToObject(args[2]));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// Each Int32 argument is read by stepping a whole 8-byte slot (args + 1, args + 2) and
        /// then taking only the first 4 bytes of it. Slot 1 is the start index and slot 2 the
        /// length: start 2 and length 3 search elements 2 to 4. A miss is still reported as the
        /// complement of an index into the whole array.
        /// </summary>
        public static unsafe long ArrayBinarySearchRange(long instance, long* args) {
            Int32 obj = Array.BinarySearch((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)), *((Int32*)(args + 2)), (object)GCHandledObjects.GCHandleToObject(args[3]));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// Slots 1 and 2 are read as Int32 in the same way as in ArrayBinarySearchRange. Slot 3 is
        /// the value and slot 4 the comparer.
        /// </summary>
        public static unsafe long ArrayBinarySearchRangeWithComparer(long instance, long* args) {
            Int32 obj = Array.BinarySearch((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)), *((Int32*)(args + 2)), (object)GCHandledObjects.GCHandleToObject(args[3]), (System.Collections.IComparer)GCHandledObjects.GCHandleToObject(args[4]));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// Cleared elements take their type's default value. Clearing start 1 and length 2 turns
        /// {4, 5, 6, 7} into {4, 0, 0, 7}.
        /// </summary>
        public static unsafe long ArrayClear(long instance, long* args) {
            Array.Clear((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)), *((Int32*)(args + 2)));
            return -1;
        }
        /// <summary>
        /// Clone is shallow: the new array holds the same references as the original, so changing a
        /// shared element object is visible through both arrays.
        /// </summary>
        public static unsafe long ArrayClone(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Object arg = objnf.Clone();
            return GCHandledObjects.ObjectToGCHandle(arg);
        }
        /// <summary>
        /// Slots hold the source, source index, destination, destination index and length, in that
        /// order. ConstrainedCopy either copies everything or leaves the destination untouched, and
        /// rejects element types that would need boxing or downcasting.
        /// </summary>
        public static unsafe long ArrayConstrainedCopy(long instance, long* args) {
            Array.ConstrainedCopy((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)), (Array)GCHandledObjects.GCHandleToObject(args[2]), *((Int32*)(args + 3)), *((Int32*)(args + 4)));
            return -1;
        }
        /// <summary>
        /// The copy starts at index 0 of both arrays: a length of 3 copies src[0..2] into
        /// dst[0..2], and the same array may be passed as both source and destination.
        /// </summary>
        public static unsafe long ArrayCopy(long instance, long* args) {
            Array.Copy((Array)GCHandledObjects.GCHandleToObject(*args), (Array)GCHandledObjects.GCHandleToObject(args[1]), *((Int32*)(args + 2)));
            return -1;
        }
        /// <summary>
        /// The slot order is source, source index, destination, destination index and length.
        /// Source start 1, destination start 0 and length 2 copy src[1..2] into dst[0..1].
        /// </summary>
        public static unsafe long ArrayCopyWithIndices(long instance, long* args) {
            Array.Copy((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)), (Array)GCHandledObjects.GCHandleToObject(args[2]), *((Int32*)(args + 3)), *((Int32*)(args + 4)));
            return -1;
        }
        /// <summary>
        /// Here the receiver is the source, slot 0 the destination and slot 1 the destination
        /// start. Copying a 4-element array at index 1 fills dst[1..4], so the destination needs at
        /// least 5 elements.
        /// </summary>
        public static unsafe long ArrayCopyTo(long instance, long* args) {
            Array objnf = (Array)GCHandledObjects.GCHandleToObject(instance);
            objnf.CopyTo((Array)GCHandledObjects.GCHandleToObject(*args), *((Int32*)(args + 1)));
            return -1;
        }
        /// <summary>
        /// Slot 1 holds one length per dimension, with every lower bound 0. Lengths {2, 3} create a
        /// 2-by-3 array, and {5} a 5-element one-dimensional array.
        /// </summary>
        public static unsafe long ArrayCreateInstance(long instance, long* args) {
            Type obj = (Type)GCHandledObjects.GCHandleToObject(*args);
            Int32[] obj0 = (Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(args[1]);
            System.Array modFullExpr = Array.CreateInstance(obj, obj0);
            return GCHandledObjects.ObjectToGCHandle(modFullExpr);
        }
        /// <summary>
        /// Slot 2 supplies a lower bound for each dimension and must have as many entries as the
        /// lengths. Lengths {3} with lower bounds {1} give valid indices 1 to 3.
        /// </summary>
        public static unsafe long ArrayCreateInstanceMultiDimensional(long instance, long* args) {
            Type obj = (Type)GCHandledObjects.GCHandleToObject(*args);
            Int32[] obj0 = (Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(args[1]);
            Int32[] obj1 = (Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(args[2]);
            System.Array modFullExpr = Array.CreateInstance(obj, obj0, obj1);
            return GCHandledObjects.ObjectToGCHandle(modFullExpr);
        }
        /// <summary>
        /// Length counts the elements of every dimension together, so a 2-by-3 array reports 6.
        /// </summary>
        public static unsafe long ArrayLength(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj = objnf.Length;
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        public static unsafe long ArrayRank(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj = objnf.Rank;
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// For a multidimensional array the enumerator walks elements with the last index changing
        /// fastest: [0,0], [0,1], [0,2], [1,0], and so on.
        /// </summary>
        public static unsafe long ArrayGetEnumerator(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            System.Collections.IEnumerator obj = objnf.GetEnumerator();
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// The dimension number comes from the first 4 bytes of slot 0, with no slot offset. For
        /// int[2,5], dimension 1 gives 5, and a dimension at or above Rank throws.
        /// </summary>
        public static unsafe long ArrayGetLength(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj = objnf.GetLength(*((Int32*)args));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// The dimension is read like in ArrayGetLength. Arrays from ArrayCreateInstance report 0
        /// here, while those from ArrayCreateInstanceMultiDimensional report the bound that was
        /// passed.
        /// </summary>
        public static unsafe long ArrayGetLowerBound(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj = objnf.GetLowerBound(*((Int32*)args));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
        /// <summary>
        /// The upper bound equals lower bound plus length minus 1: lower bound 1 and length 3 give
        /// 3, and an empty dimension reports one less than its lower bound.
        /// </summary>
        public static unsafe long ArrayGetUpperBound(long instance, long* args) {
            System.Array objnf = (System.Array)GCHandledObjects.GCHandleToObject(instance);
            Int32 obj = objnf.GetUpperBound(*((Int32*)args));
            return GCHandledObjects.ObjectToGCHandle(obj);
        }
    }
}
