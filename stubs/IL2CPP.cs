// Replacement for Il2CppInterop.Runtime: the class pointer store, the exception wrapper and the lookups
// of IL2CPP, which go through the il2cpp_* calls of the runtime stand-in (GameAssembly.cs).
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;

	/// <summary>
	/// Runs T's static constructor, which binds NativeClassPtr, before the store is first read.
	/// </summary>
	static Il2CppClassPointerStore()
	{
		RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}
}

/// <summary>
/// Here the message is only the native exception's namespace and class name, such as
/// System.NullReferenceException, while Il2CppInterop's own Il2CppException builds its message from
/// the runtime's formatted exception text and native stack trace.
/// </summary>
public class Il2CppException(IntPtr exception)
	: Exception(IL2CPP.il2cpp_class_get_namespace(IL2CPP.il2cpp_object_get_class(exception)) + "." + IL2CPP.il2cpp_class_get_name(IL2CPP.il2cpp_object_get_class(exception)))
{
	public static void RaiseExceptionIfNecessary(IntPtr returnedException)
	{
		if (returnedException != IntPtr.Zero)
			throw new Il2CppException(returnedException);
	}
}

public static partial class IL2CPP
{
	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
	{
		return obj?.Pointer ?? IntPtr.Zero;
	}

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
	{
		IntPtr pointer = Il2CppObjectBaseToPtr(obj);
		return pointer == IntPtr.Zero ? throw new NullReferenceException() : pointer;
	}

	public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
	{
		return il2cpp_class_from_name(assemblyName, namespaze, className);
	}

	public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
	{
		return il2cpp_class_get_field_from_name(clazz, fieldName);
	}

	public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
	{
		IntPtr iter = IntPtr.Zero, method;
		while ((method = il2cpp_class_get_methods(clazz, ref iter)) != IntPtr.Zero)
			if (il2cpp_method_get_token(method) == token)
				return method;
		return IntPtr.Zero;
	}

	public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
	{
		IntPtr iter = IntPtr.Zero, nested;
		while ((nested = il2cpp_class_get_nested_types(enclosingType, ref iter)) != IntPtr.Zero)
			if (il2cpp_class_get_name(nested) == nestedTypeName)
				return nested;
		return IntPtr.Zero;
	}
}
