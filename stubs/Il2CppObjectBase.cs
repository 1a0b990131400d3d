// Replacement for Il2CppInterop.Runtime's Il2CppObjectBase: the managed wrapper of one native object.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
	/// <summary>
	/// Keeps the pointer as it is; a wrapper over a zero pointer is made, and its calls throw in
	/// IL2CPP.Il2CppObjectBaseToPtrNotNull.
	/// </summary>
	public Il2CppObjectBase(IntPtr pointer)
	{
		Pointer = pointer;
	}

	public IntPtr Pointer { get; }
}
