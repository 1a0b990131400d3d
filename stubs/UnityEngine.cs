// Replacement for the interop assembly generated from the game's UnityEngine.CoreModule: the types that
// a drama is built from.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine;

public class Transform : Il2CppSystem.Object
{
	static Transform()
	{
		Il2CppClassPointerStore<Transform>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Transform");
	}

	public Transform(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class GameObject : Il2CppSystem.Object
{
	static GameObject()
	{
		Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
	}

	public GameObject(IntPtr pointer)
		: base(pointer)
	{
	}
}

/// <summary>
/// Blittable: read and written by pointer with the native layout of three floats.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vector3(float x, float y, float z)
{
	public float x = x;

	public float y = y;

	public float z = z;

	public override string ToString() => $"({x}, {y}, {z})";
}
