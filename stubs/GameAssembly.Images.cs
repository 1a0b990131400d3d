// Stand-in for the game's IL2CPP runtime (GameAssembly), the host: its images and classes, with the tokens
// that the proxies name and the bodies of their methods in C#, and the game's player loop. StandIn.Character
// is the character that the host hands the proxies; it implements ICharacterOnDrama by name, which is how
// il2cpp_object_get_virtual_method finds its methods.
using System;
using System.Collections.Generic;

namespace Il2CppInterop.Runtime;

public static unsafe class GameAssembly
{
	internal static readonly List<NativeClass> Classes = [];

	/// <summary>
	/// Boxed state machines awaiting on the player loop, each with the predicate that it waits for.
	/// </summary>
	private static readonly List<(IntPtr StateMachine, Func<bool> Predicate)> PlayerLoop = [];

	static GameAssembly()
	{
		NativeClass boolean = Add("mscorlib.dll", "System", "Boolean", true).Field("m_value", 1);
		Add("mscorlib.dll", "System", "NullReferenceException", false);
		NativeClass builder = Add("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder", true).Field("_stateMachine", (uint)IntPtr.Size);
		builder.Method("SetStateMachine", 0, (self, args) => Store(builder.FieldOf(self, "_stateMachine"), args[0]));

		Add("UnityEngine.CoreModule.dll", "UnityEngine", "Transform", false);
		Add("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject", false);
		NativeClass vector3 = Add("UnityEngine.CoreModule.dll", "UnityEngine", "Vector3", true).Field("x", 4).Field("y", 4).Field("z", 4);

		NativeClass awaiter = new("UniTask.dll", "", "Awaiter", true);
		Add("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask", true).NestedTypes.Add(awaiter);

		const string image = "ST.Characters.InterfaceAdapters.dll", namespaze = "ST.Combat.InterfaceAdapters";
		NativeClass signal = Add(image, namespaze, "DramaSignal", false).Field("_isDramaPlaying", 1);
		signal.Method("FinishDrama", 100663302, (self, args) => SetBool(signal.FieldOf(self, "_isDramaPlaying"), false))
			.Method("StartDrama", 100663303, (self, args) => SetBool(signal.FieldOf(self, "_isDramaPlaying"), true))
			.Method("get_IsDramaPlaying", 100663304, (self, args) => Box(boolean, signal.FieldOf(self, "_isDramaPlaying")))
			// il2cpp_object_new zeroed the object, so _isDramaPlaying is already false.
			.Method(".ctor", 100663305, (self, args) => IntPtr.Zero);

		// The interface's methods are abstract: callers reach StandIn.Character's through
		// il2cpp_object_get_virtual_method.
		NativeClass characterOnDrama = Add(image, namespaze, "ICharacterOnDrama", false);
		NativeClass character = Add("StandIn.dll", "StandIn", "Character", false);
		int token = 100663306;
		foreach (string property in new[] { "Position", "Direction", "FaceDirection" })
		{
			string field = char.ToLowerInvariant(property[0]) + property[1..];
			character.Field(field, vector3.FieldSize)
				.Method("get_" + property, 0, (self, args) => Box(vector3, character.FieldOf(self, field)))
				.Method("set_" + property, 0, (self, args) =>
				{
					Buffer.MemoryCopy(args[0], character.FieldOf(self, field), vector3.FieldSize, vector3.FieldSize);
					return IntPtr.Zero;
				});
			characterOnDrama.Method("get_" + property, token++, null).Method("set_" + property, token++, null);
		}
		character.Field("visible", 1)
			.Method("Hide", 0, (self, args) => SetBool(character.FieldOf(self, "visible"), false))
			.Method("Show", 0, (self, args) => SetBool(character.FieldOf(self, "visible"), true));
		characterOnDrama.Method("Hide", token++, null).Method("Show", token, null);

		NativeClass player = Add(image, namespaze, "DramaPlayer", false);
		string[] parts = ["_dramaSignal", "_playerTransform", "_baseTransform", "_baseCharacter", "_dramaRootObject"];
		foreach (string part in parts)
			player.Field(part, (uint)IntPtr.Size);
		NativeClass play = new NativeClass(image, "", "<Play>d__6", true).Field("<>1__state", 4).Field("<>t__builder", builder.FieldSize)
			.Field("<>4__this", (uint)IntPtr.Size).Field("playerCharacter", (uint)IntPtr.Size).Field("<>u__1", awaiter.FieldSize);
		player.NestedTypes.Add(play);
		player.Method(".ctor", 100663297, (self, args) =>
			{
				for (int i = 0; i < parts.Length; i++)
					Store(player.FieldOf(self, parts[i]), args[i]);
				return IntPtr.Zero;
			})
			// What a compiled async void does: the state machine starts in state -1 and runs to its
			// first await in MoveNext, so a fault before that comes back to Play's caller.
			.Method("Play", 100663298, (self, args) =>
			{
				IntPtr data = IL2CPP.il2cpp_object_unbox(IL2CPP.il2cpp_object_new(play.Pointer));
				Store(play.FieldOf(data, "<>4__this"), (void*)self);
				Store(play.FieldOf(data, "playerCharacter"), args[0]);
				*(int*)play.FieldOf(data, "<>1__state") = -1;
				return Invoke(MethodOf(play, "MoveNext"), data, null);
			})
			.Method("<Play>b__6_0", 100663299, (self, args) =>
			{
				bool finished = !*(bool*)IL2CPP.il2cpp_object_unbox(Invoke(MethodOf(signal, "get_IsDramaPlaying"), *(IntPtr*)player.FieldOf(self, "_dramaSignal"), null));
				return Box(boolean, &finished);
			});
		play.Method("MoveNext", 100663300, (self, args) =>
			{
				int* state = (int*)play.FieldOf(self, "<>1__state");
				IntPtr owner = *(IntPtr*)play.FieldOf(self, "<>4__this");
				IntPtr playerCharacter = *(IntPtr*)play.FieldOf(self, "playerCharacter");
				if (*state == -1)
				{
					Invoke(MethodOf(signal, "StartDrama"), *(IntPtr*)player.FieldOf(owner, "_dramaSignal"), null);
					InvokeVirtual(MethodOf(characterOnDrama, "Hide"), playerCharacter);
					// await UniTask.WaitUntil(<Play>b__6_0): the state machine runs boxed, so its box
					// starts a header before its data.
					*state = 0;
					PlayerLoop.Add((self - (int)NativeClass.Header, () => *(bool*)IL2CPP.il2cpp_object_unbox(Invoke(MethodOf(player, "<Play>b__6_0"), owner, null))));
				}
				else if (*state == 0)
				{
					InvokeVirtual(MethodOf(characterOnDrama, "Show"), playerCharacter);
					*state = -2;
				}
				return IntPtr.Zero;
			})
			.Method("SetStateMachine", 100663301, (self, args) => Invoke(MethodOf(builder, "SetStateMachine"), (IntPtr)play.FieldOf(self, "<>t__builder"), args));
	}

	/// <summary>
	/// One frame of the game's player loop: each queued state machine still in state 0 whose predicate
	/// now holds is resumed with MoveNext; one that has left state 0 is dropped.
	/// </summary>
	public static void Update()
	{
		foreach ((IntPtr StateMachine, Func<bool> Predicate) waiting in PlayerLoop.ToArray())
		{
			NativeClass klass = NativeEntity.From<NativeClass>(IL2CPP.il2cpp_object_get_class(waiting.StateMachine));
			IntPtr data = IL2CPP.il2cpp_object_unbox(waiting.StateMachine);
			if (*(int*)klass.FieldOf(data, "<>1__state") != 0)
				PlayerLoop.Remove(waiting);
			else if (waiting.Predicate())
			{
				PlayerLoop.Remove(waiting);
				Invoke(MethodOf(klass, "MoveNext"), data, null);
			}
		}
	}

	/// <summary>
	/// Runs a method's body; an instance call on a null object faults with a NullReferenceException.
	/// </summary>
	internal static IntPtr Invoke(IntPtr method, IntPtr obj, void** args)
	{
		if (obj == IntPtr.Zero)
			throw NullReference();
		return NativeEntity.From<NativeMethod>(method).Body(obj, args);
	}

	internal static NativeFault NullReference()
	{
		return new NativeFault(IL2CPP.il2cpp_object_new(IL2CPP.il2cpp_class_from_name("mscorlib.dll", "System", "NullReferenceException")));
	}

	private static IntPtr InvokeVirtual(IntPtr method, IntPtr obj)
	{
		return Invoke(obj == IntPtr.Zero ? method : IL2CPP.il2cpp_object_get_virtual_method(obj, method), obj, null);
	}

	private static NativeClass Add(string image, string namespaze, string name, bool isValueType)
	{
		NativeClass klass = new(image, namespaze, name, isValueType);
		Classes.Add(klass);
		return klass;
	}

	private static IntPtr MethodOf(NativeClass klass, string name)
	{
		return klass.Methods.Find(m => m.Name == name).Pointer;
	}

	private static IntPtr Box(NativeClass klass, void* data)
	{
		return IL2CPP.il2cpp_value_box(klass.Pointer, (IntPtr)data);
	}

	private static IntPtr SetBool(byte* address, bool value)
	{
		*(bool*)address = value;
		return IntPtr.Zero;
	}

	private static IntPtr Store(byte* address, void* value)
	{
		*(IntPtr*)address = (IntPtr)value;
		return IntPtr.Zero;
	}
}
