// Stand-in for the game's IL2CPP runtime (GameAssembly), the host: the il2cpp_* calls that the proxies and
// the lookups of IL2CPP make. Objects are zeroed unmanaged blocks behind a header of two pointers (class,
// monitor); classes, fields and methods are managed records behind GC handles, and a method's body is C#.
// The images and classes it holds are in GameAssembly.Images.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

internal unsafe delegate IntPtr NativeBody(IntPtr self, void** args);

/// <summary>
/// A native exception on its way out of a method body; il2cpp_runtime_invoke hands it to its caller.
/// </summary>
internal sealed class NativeFault(IntPtr exception) : Exception
{
	public IntPtr NativeException { get; } = exception;
}

internal abstract class NativeEntity
{
	protected NativeEntity(string name)
	{
		Name = name;
		Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
	}

	public string Name { get; }

	public IntPtr Pointer { get; }

	public static T From<T>(IntPtr pointer) where T : NativeEntity
	{
		return (T)GCHandle.FromIntPtr(pointer).Target;
	}
}

internal sealed class NativeField(string name, uint offset) : NativeEntity(name)
{
	public uint Offset { get; } = offset;
}

internal sealed class NativeMethod(string name, int token, NativeBody body) : NativeEntity(name)
{
	public int Token { get; } = token;

	public NativeBody Body { get; } = body;
}

internal sealed class NativeClass(string image, string namespaze, string name, bool isValueType) : NativeEntity(name)
{
	public const uint Header = 16;

	public string Image { get; } = image;

	public string Namespace { get; } = namespaze;

	public bool IsValueType { get; } = isValueType;

	/// <summary>
	/// Bytes of a boxed instance, header included.
	/// </summary>
	public uint Size { get; private set; } = Header;

	/// <summary>
	/// Bytes that a field of this type takes in another object: the unboxed data of a value type, a
	/// pointer for a reference.
	/// </summary>
	public uint FieldSize => IsValueType ? Size - Header : (uint)IntPtr.Size;

	public List<NativeField> Fields { get; } = [];

	public List<NativeMethod> Methods { get; } = [];

	public List<NativeClass> NestedTypes { get; } = [];

	public NativeClass Field(string name, uint size)
	{
		uint align = size >= 8 ? 8u : size >= 4 ? 4u : 1u;
		uint offset = (Size + align - 1) / align * align;
		Fields.Add(new NativeField(name, offset));
		Size = offset + size;
		return this;
	}

	public NativeClass Method(string name, int token, NativeBody body)
	{
		Methods.Add(new NativeMethod(name, token, body));
		return this;
	}

	/// <summary>
	/// The address of a field in an object, or in a value type's unboxed data: offsets count from the
	/// boxed object's start. A null object faults as native code would.
	/// </summary>
	public unsafe byte* FieldOf(IntPtr self, string name)
	{
		if (self == IntPtr.Zero)
			throw GameAssembly.NullReference();
		return (byte*)self + Fields.Find(f => f.Name == name).Offset - (IsValueType ? Header : 0);
	}
}

public static unsafe partial class IL2CPP
{
	public static IntPtr il2cpp_class_from_name(string image, string namespaze, string name)
	{
		return GameAssembly.Classes.Find(k => k.Image == image && k.Namespace == namespaze && k.Name == name)?.Pointer ?? IntPtr.Zero;
	}

	public static IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name)
	{
		return NativeEntity.From<NativeClass>(klass).Fields.Find(f => f.Name == name)?.Pointer ?? IntPtr.Zero;
	}

	public static IntPtr il2cpp_class_get_methods(IntPtr klass, ref IntPtr iter)
	{
		return Next(NativeEntity.From<NativeClass>(klass).Methods, ref iter);
	}

	public static IntPtr il2cpp_class_get_nested_types(IntPtr klass, ref IntPtr iter)
	{
		return Next(NativeEntity.From<NativeClass>(klass).NestedTypes, ref iter);
	}

	/// <summary>
	/// Hands out the items one call at a time; iter holds how many were handed out, zero at the start.
	/// </summary>
	private static IntPtr Next<T>(List<T> items, ref IntPtr iter) where T : NativeEntity
	{
		int index = (int)iter;
		if (index >= items.Count)
			return IntPtr.Zero;
		iter = index + 1;
		return items[index].Pointer;
	}

	public static string il2cpp_class_get_name(IntPtr klass)
	{
		return NativeEntity.From<NativeClass>(klass).Name;
	}

	public static string il2cpp_class_get_namespace(IntPtr klass)
	{
		return NativeEntity.From<NativeClass>(klass).Namespace;
	}

	public static int il2cpp_method_get_token(IntPtr method)
	{
		return NativeEntity.From<NativeMethod>(method).Token;
	}

	public static uint il2cpp_field_get_offset(IntPtr field)
	{
		return NativeEntity.From<NativeField>(field).Offset;
	}

	/// <summary>
	/// No class of the stand-in has static state, so there is nothing to initialise.
	/// </summary>
	public static void il2cpp_runtime_class_init(IntPtr klass)
	{
	}

	public static IntPtr il2cpp_object_new(IntPtr klass)
	{
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed(NativeEntity.From<NativeClass>(klass).Size);
		*(IntPtr*)obj = klass;
		return obj;
	}

	public static IntPtr il2cpp_object_get_class(IntPtr obj)
	{
		return *(IntPtr*)obj;
	}

	public static IntPtr il2cpp_object_unbox(IntPtr obj)
	{
		return obj + (int)NativeClass.Header;
	}

	public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
	{
		IntPtr obj = il2cpp_object_new(klass);
		uint size = NativeEntity.From<NativeClass>(klass).FieldSize;
		Buffer.MemoryCopy((void*)data, (void*)il2cpp_object_unbox(obj), size, size);
		return obj;
	}

	/// <summary>
	/// The object's class's own method of the same name, or the method itself where the class has none.
	/// </summary>
	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
	{
		string name = NativeEntity.From<NativeMethod>(method).Name;
		return NativeEntity.From<NativeClass>(il2cpp_object_get_class(obj)).Methods.Find(m => m.Name == name)?.Pointer ?? method;
	}

	/// <summary>
	/// The stand-in collects nothing, so the barrier is a plain store.
	/// </summary>
	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
	{
		*(IntPtr*)targetAddress = value;
	}

	/// <summary>
	/// Runs the method on obj (a value type's unboxed data); a native exception comes back through exc
	/// with a zero result.
	/// </summary>
	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
	{
		try
		{
			return GameAssembly.Invoke(method, obj, param);
		}
		catch (NativeFault fault)
		{
			exc = fault.NativeException;
			return IntPtr.Zero;
		}
	}
}
