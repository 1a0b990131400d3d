/*
 * Wraps a native IL2CPP object so managed code can read and write three Vector3 values on it and
 * call its Hide and Show methods. The static constructor resolves the native class and one method
 * handle per accessor before any instance member can run. Each member then finds the object's own
 * override of its method with il2cpp_object_get_virtual_method, runs it through
 * il2cpp_runtime_invoke, and turns a reported native exception into a managed one. Getters copy
 * the Vector3 out of a boxed result, and setters pass the value's address in a one-slot argument
 * array.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
namespace ST.Combat.InterfaceAdapters;

public class ICharacterOnDrama : Il2CppObjectBase
{
	/// <summary>
	/// This and the seven handle fields below are each set once by the static constructor and read
	/// only by the matching member. The field name records the native signature the handle was
	/// looked up for.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Position_Public_Abstract_Virtual_New_set_Void_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Direction_Public_Abstract_Virtual_New_get_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Direction_Public_Abstract_Virtual_New_set_Void_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FaceDirection_Public_Abstract_Virtual_New_get_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_FaceDirection_Public_Abstract_Virtual_New_set_Void_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_0;

	public virtual unsafe Vector3 Position
	{
		[CallerCount(0)]
		get
		{
			// Called first for its check on the native pointer. Its return value is discarded, and
			// the pointer is fetched again inside the invoke call.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The method is resolved against the object's runtime class rather than called
			// directly, so an implementing type's own getter runs. The argument array is null
			// because the getter takes no arguments.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// A native exception comes back through exc rather than unwinding; this rethrows it as
			// a managed exception before the result is read.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime hands back a boxed Vector3. Unboxing gives a pointer to its data, and
			// dereferencing copies the three floats into the managed return value.
			return *(Vector3*)IL2CPP.il2cpp_object_unbox(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The runtime reads the argument through this slot, which holds the address of value.
			// Both the slot and value live in this stack frame, so they stay valid until the
			// invoke returns.
			void** ptr = stackalloc void*[1];
			*ptr = &value;
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_Position_Public_Abstract_Virtual_New_set_Void_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			// Rethrows a native failure from the setter. Nothing is read afterwards, so this is
			// the last step.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Uses the same lookup, invoke, rethrow and unbox steps as Position, with its own pair of
	/// method handles.
	/// </summary>
	public virtual unsafe Vector3 Direction
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Direction_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(Vector3*)IL2CPP.il2cpp_object_unbox(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void** ptr = stackalloc void*[1];
			*ptr = &value;
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_Direction_Public_Abstract_Virtual_New_set_Void_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Same pattern as Position and Direction, using the last pair of Vector3 handles.
	/// </summary>
	public virtual unsafe Vector3 FaceDirection
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_FaceDirection_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(Vector3*)IL2CPP.il2cpp_object_unbox(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			void** ptr = stackalloc void*[1];
			*ptr = &value;
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_FaceDirection_Public_Abstract_Virtual_New_set_Void_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Takes no arguments and returns nothing, so only the exception check follows the invoke.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe void Hide()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Mirrors Hide, differing only in the method handle passed to the virtual lookup.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe void Show()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer. No native constructor runs here.
	/// </summary>
	public ICharacterOnDrama(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Runs before the type is first used and fills every handle the members above depend on. The
	/// class is found by assembly, namespace and name, and each method by a token within that
	/// class. The tokens here are consecutive and follow the order in which the fields are
	/// declared.
	/// </summary>
	static ICharacterOnDrama()
	{
		Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Characters.InterfaceAdapters.dll", "ST.Combat.InterfaceAdapters", "ICharacterOnDrama");
		NativeMethodInfoPtr_get_Position_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663306);
		NativeMethodInfoPtr_set_Position_Public_Abstract_Virtual_New_set_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663307);
		NativeMethodInfoPtr_get_Direction_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr_set_Direction_Public_Abstract_Virtual_New_set_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663309);
		NativeMethodInfoPtr_get_FaceDirection_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr_set_FaceDirection_Public_Abstract_Virtual_New_set_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr_Hide_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr_Show_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICharacterOnDrama>.NativeClassPtr, 100663313);
	}
}
