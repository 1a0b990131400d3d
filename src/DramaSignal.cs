/*
 * Wraps a native IL2CPP object of the runtime class DramaSignal so managed code can start and
 * finish its drama state and read whether it is playing. The static constructor resolves the
 * class, its field and its methods once, before any member runs. Every method then forwards to the
 * native implementation through il2cpp_runtime_invoke with the wrapped object pointer, and
 * rethrows any native exception as a managed one. The _isDramaPlaying property skips native code
 * and reads or writes the field directly in the object's memory at its runtime offset.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
#pragma warning disable CS0109

namespace ST.Combat.InterfaceAdapters;

public class DramaSignal : Il2CppSystem.Object
{
    /// <summary>
    /// Field handle resolved by name in the static constructor; the property below turns it into a
    /// byte offset on each access.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__isDramaPlaying;

    private static readonly nint NativeMethodInfoPtr_FinishDrama_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_StartDrama_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_get_IsDramaPlaying_Public_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe bool _isDramaPlaying
    {
        get
        {
            // Adds the field's offset to the object's base address and reads the byte there as a
            // bool, so no native getter or setter logic runs.
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(DramaSignal.NativeFieldInfoPtr__isDramaPlaying));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(DramaSignal.NativeFieldInfoPtr__isDramaPlaying)) = value;
        }
    }

    [CallerCount(1), CachedScanResults(RefRangeStart = 906671, RefRangeEnd = 906672, XrefRangeStart = 906671, XrefRangeEnd = 906671, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void FinishDrama()
    {
        // Called only for its null check: it throws if the wrapper holds no native object, before
        // any invoke happens.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        // The argument array is null because the native method takes no parameters; exception
        // receives a native exception pointer if one is thrown.
        IL2CPP.il2cpp_runtime_invoke(DramaSignal.NativeMethodInfoPtr_FinishDrama_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        // Turns a non-zero exception pointer into a thrown managed exception; when the pointer is
        // zero it just returns.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(11), CachedScanResults(RefRangeStart = 248866, RefRangeEnd = 248877, XrefRangeStart = 248866, XrefRangeEnd = 248877, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void StartDrama()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        IL2CPP.il2cpp_runtime_invoke(DramaSignal.NativeMethodInfoPtr_StartDrama_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe bool IsDramaPlaying
    {
        [CallerCount(2), CachedScanResults(RefRangeStart = 36780, RefRangeEnd = 36782, XrefRangeStart = 36780, XrefRangeEnd = 36782, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(DramaSignal.NativeMethodInfoPtr_get_IsDramaPlaying_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The invoke returns the bool boxed as a native object; unboxing yields a pointer to
            // its value, which is dereferenced here.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    [CallerCount(1864), CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe DramaSignal() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr))
    {
        IntPtr exception = default;
        IL2CPP.il2cpp_runtime_invoke(DramaSignal.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static DramaSignal()
    {
        Il2CppClassPointerStore<DramaSignal>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Characters.InterfaceAdapters.dll", "ST.Combat.InterfaceAdapters", "DramaSignal");
        // Runs the native class initializer so its static state is ready before any instance or
        // method handle is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr);
        DramaSignal.NativeFieldInfoPtr__isDramaPlaying = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr, "_isDramaPlaying");
        // Method handles are resolved by metadata token rather than by name.
        DramaSignal.NativeMethodInfoPtr_FinishDrama_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr, 100663302);
        DramaSignal.NativeMethodInfoPtr_StartDrama_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr, 100663303);
        DramaSignal.NativeMethodInfoPtr_get_IsDramaPlaying_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr, 100663304);
        DramaSignal.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DramaSignal>.NativeClassPtr, 100663305);
    }

    /// <summary>
    /// Wraps an existing native object without allocating it or running its constructor; the
    /// parameterless constructor above relies on this.
    /// </summary>
    public DramaSignal(IntPtr pointer) : base(pointer)
    {
    }
}
