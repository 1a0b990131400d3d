/*
 * Proxies a native IL2CPP DramaPlayer object and the state machine that runs its Play method. Each
 * static constructor resolves the native class once, along with its field and method handles, and
 * caches them in static fields. Property accessors read or write the native object's memory at the
 * field offset. Methods pack their arguments into a pointer array, call il2cpp_runtime_invoke, and
 * rethrow any native exception as a managed one. A wrapper only reaches native memory through the
 * pointer it was built with, so every member needs a live native object.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Runtime.CompilerServices;
using UnityEngine;

namespace ST.Combat.InterfaceAdapters;

/// <summary>
/// Managed view of a native object; holds no state of its own beyond the native pointer kept by the
/// base class.
/// </summary>
public class DramaPlayer : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles like this one are filled by the static constructor, and each accessor turns
	/// them into a byte offset on every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__dramaSignal;

	private static readonly IntPtr NativeFieldInfoPtr__playerTransform;

	private static readonly IntPtr NativeFieldInfoPtr__baseTransform;

	private static readonly IntPtr NativeFieldInfoPtr__baseCharacter;

	private static readonly IntPtr NativeFieldInfoPtr__dramaRootObject;

	/// <summary>
	/// Method handles are resolved by token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the wrapper methods.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_DramaSignal_Transform_Transform_ICharacterOnDrama_GameObject_0;

	private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Void_ICharacterOnDrama_0;

	private static readonly IntPtr NativeMethodInfoPtr__Play_b__6_0_Private_Boolean_0;

	/// <summary>
	/// Boxed value-type wrapper for the state machine behind Play. Its fields hold the step
	/// counter, the void builder, the owning DramaPlayer, the argument and the pending UniTask
	/// awaiter.
	/// </summary>
	[ObfuscatedName("ST.Combat.InterfaceAdapters.DramaPlayer/<Play>d__6")]
	public sealed class _Play_d__6 : Il2CppSystem.ValueType
	{
		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		private static readonly IntPtr NativeFieldInfoPtr___t__builder;

		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeFieldInfoPtr_playerCharacter;

		private static readonly IntPtr NativeFieldInfoPtr___u__1;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		/// <summary>
		/// Finds the nested class by name under DramaPlayer's class pointer and runs its native
		/// class initializer before resolving fields by name, so field lookups happen on an
		/// initialized class.
		/// </summary>
		static _Play_d__6()
		{
			Il2CppClassPointerStore<_Play_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DramaPlayer>.NativeClassPtr, "<Play>d__6");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_Play_d__6>.NativeClassPtr);
			IntPtr classPtr = Il2CppClassPointerStore<_Play_d__6>.NativeClassPtr;
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(classPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
			NativeFieldInfoPtr_playerCharacter = IL2CPP.GetIl2CppField(classPtr, "playerCharacter");
			NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(classPtr, "<>u__1");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663300);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663301);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor.
		/// </summary>
		public _Play_d__6(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// An int is read and written straight at the field address; no write barrier is used
		/// because the field holds no object reference.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Boxes the builder struct found at the field's address into a new native object and wraps
		/// that, so it is a separate value; there is no setter.
		/// </summary>
		public AsyncVoidMethodBuilder __t__builder
		{
			get
			{
				IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				return new AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr, fieldPtr));
			}
		}

		/// <summary>
		/// Returns null when the stored reference is zero, otherwise a fresh wrapper over the same
		/// native object. The setter goes through the GC write barrier so the collector sees the
		/// new reference.
		/// </summary>
		public unsafe DramaPlayer __4__this
		{
			get
			{
				IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
				return valuePtr == IntPtr.Zero ? null : new DramaPlayer(valuePtr);
			}
			set
			{
				IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe ICharacterOnDrama playerCharacter
		{
			get
			{
				IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerCharacter));
				return valuePtr == IntPtr.Zero ? null : new ICharacterOnDrama(valuePtr);
			}
			set
			{
				IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerCharacter), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Like the builder getter, this boxes the awaiter struct at the field address into a new
		/// object; no setter is provided.
		/// </summary>
		public UniTask.Awaiter __u__1
		{
			get
			{
				IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
				return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, fieldPtr));
			}
		}

		/// <summary>
		/// The wrapper points at a boxed struct, so il2cpp_object_unbox yields the address of the
		/// struct's data, which serves as the instance pointer for the native MoveNext call. The
		/// leading NotNull call fails early if no native object is held.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906628, XrefRangeEnd = 906664, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Passes the state machine as the single argument slot; a null argument becomes a zero
		/// pointer.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Loads the DramaPlayer class from its assembly and namespace and initializes it. It then
	/// looks up the five fields by name and the constructor, Play and the bool helper by token.
	/// Every accessor and method below depends on these handles.
	/// </summary>
	static DramaPlayer()
	{
		Il2CppClassPointerStore<DramaPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Characters.InterfaceAdapters.dll", "ST.Combat.InterfaceAdapters", "DramaPlayer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DramaPlayer>.NativeClassPtr);
		IntPtr classPtr = Il2CppClassPointerStore<DramaPlayer>.NativeClassPtr;
		NativeFieldInfoPtr__dramaSignal = IL2CPP.GetIl2CppField(classPtr, "_dramaSignal");
		NativeFieldInfoPtr__playerTransform = IL2CPP.GetIl2CppField(classPtr, "_playerTransform");
		NativeFieldInfoPtr__baseTransform = IL2CPP.GetIl2CppField(classPtr, "_baseTransform");
		NativeFieldInfoPtr__baseCharacter = IL2CPP.GetIl2CppField(classPtr, "_baseCharacter");
		NativeFieldInfoPtr__dramaRootObject = IL2CPP.GetIl2CppField(classPtr, "_dramaRootObject");
		NativeMethodInfoPtr__ctor_Public_Void_DramaSignal_Transform_Transform_ICharacterOnDrama_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663297);
		NativeMethodInfoPtr_Play_Public_Void_ICharacterOnDrama_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663298);
		NativeMethodInfoPtr__Play_b__6_0_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663299);
	}

	/// <summary>
	/// Each reference property follows one pattern: the getter reads the pointer at the field
	/// offset and returns null for zero, otherwise it builds a new wrapper. The setter stores the
	/// value's native pointer, or zero for null, through il2cpp_gc_wbarrier_set_field.
	/// </summary>
	public unsafe DramaSignal _dramaSignal
	{
		get
		{
			IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dramaSignal));
			return valuePtr == IntPtr.Zero ? null : new DramaSignal(valuePtr);
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dramaSignal), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Transform _playerTransform
	{
		get
		{
			IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerTransform));
			return valuePtr == IntPtr.Zero ? null : new Transform(valuePtr);
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerTransform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Transform _baseTransform
	{
		get
		{
			IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__baseTransform));
			return valuePtr == IntPtr.Zero ? null : new Transform(valuePtr);
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__baseTransform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ICharacterOnDrama _baseCharacter
	{
		get
		{
			IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__baseCharacter));
			return valuePtr == IntPtr.Zero ? null : new ICharacterOnDrama(valuePtr);
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__baseCharacter), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe GameObject _dramaRootObject
	{
		get
		{
			IntPtr valuePtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dramaRootObject));
			return valuePtr == IntPtr.Zero ? null : new GameObject(valuePtr);
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dramaRootObject), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// First allocates an uninitialized native object through the pointer constructor. It then
	/// fills five argument slots in the native constructor's parameter order (signal, player
	/// transform, base transform, base character, root object) and invokes that constructor on the
	/// new object. Null arguments pass as zero pointers.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 842951, RefRangeEnd = 842952, XrefRangeStart = 842951, XrefRangeEnd = 842952, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe DramaPlayer(DramaSignal dramaSignal, Transform playerTransform, Transform baseTransform, ICharacterOnDrama baseCharacter, GameObject dramaRootObject)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DramaPlayer>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[5];
		*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(dramaSignal);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(playerTransform);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(baseTransform);
		ptr[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(baseCharacter);
		ptr[4] = (void*)IL2CPP.Il2CppObjectBaseToPtr(dramaRootObject);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_DramaSignal_Transform_Transform_ICharacterOnDrama_GameObject_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native Play with the player character as the only argument and returns without
	/// awaiting anything on the managed side. A native exception raised during the call is rethrown
	/// here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906664, XrefRangeEnd = 906671, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe void Play(ICharacterOnDrama playerCharacter)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(playerCharacter);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Play_Public_Void_ICharacterOnDrama_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native helper with no arguments. The bool comes back boxed, so the result object
	/// is unboxed and its first byte is read as the return value.
	/// </summary>
	[CallerCount(4)]
	[CachedScanResults(RefRangeStart = 548994, RefRangeEnd = 548998, XrefRangeStart = 548994, XrefRangeEnd = 548998, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe bool _Play_b__6_0()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Play_b__6_0_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Used by the getters above and by the allocating constructor to attach to an existing native
	/// pointer.
	/// </summary>
	public DramaPlayer(IntPtr pointer)
		: base(pointer)
	{
	}
}
