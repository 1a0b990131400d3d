// Replacement for the interop assembly generated from the game's mscorlib: the base proxies.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem;

public class Object : Il2CppObjectBase
{
	public Object(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class ValueType : Object
{
	public ValueType(IntPtr pointer)
		: base(pointer)
	{
	}
}
