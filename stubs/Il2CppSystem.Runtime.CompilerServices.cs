// Replacement for the interop assembly generated from the game's mscorlib: the async types that the
// drama's state machine uses.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem.Runtime.CompilerServices;

public sealed class AsyncVoidMethodBuilder : ValueType
{
	static AsyncVoidMethodBuilder()
	{
		Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder");
	}

	public AsyncVoidMethodBuilder(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class IAsyncStateMachine : Il2CppObjectBase
{
	public IAsyncStateMachine(IntPtr pointer)
		: base(pointer)
	{
	}
}
