/*
 * Exercises the generated proxies against the host runtime in GameAssembly. Each test makes native
 * objects with il2cpp_object_new, wraps them and calls proxy members. It then checks both what the
 * proxies report and the raw native fields, which it reads and writes by offset. The Play and
 * state-machine tests step the async drama by hand: Play or MoveNext runs it to its await, and
 * GameAssembly.Update or a second MoveNext resumes it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

namespace ST.Combat.InterfaceAdapters.Tests;

/// <summary>
/// One class, since the runtime stand-in's player loop is shared.
/// </summary>
public unsafe class ProxyTests
{
	/// <summary>
	/// Reading GameAssembly.Classes runs GameAssembly's static constructor first, so
	/// StandIn.Character is registered before this lookup by name.
	/// </summary>
	private static readonly IntPtr CharacterClass = IL2CPP.GetIl2CppClass("StandIn.dll", "StandIn", "Character");

	/// <summary>
	/// A shown StandIn.Character, as the host hands it.
	/// </summary>
	private static ICharacterOnDrama NewCharacter()
	{
		// The object comes back zeroed, so visible starts false; setting it true lets the tests
		// see Hide take effect.
		ICharacterOnDrama character = new(IL2CPP.il2cpp_object_new(CharacterClass));
		*Visible(character) = true;
		return character;
	}

	private static Transform NewTransform()
	{
		return new Transform(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Transform>.NativeClassPtr));
	}

	private static T* FieldOf<T>(Il2CppObjectBase obj, IntPtr klass, string name) where T : unmanaged
	{
		// Field offsets count from the object's start, header included, so they add straight to a
		// reference object's Pointer. In StandIn.Character the 12-byte vectors align to 8:
		// position is at 16, direction at 32, faceDirection at 48 and visible at 60.
		return (T*)(obj.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, name)));
	}

	private static bool* Visible(ICharacterOnDrama character)
	{
		return FieldOf<bool>(character, CharacterClass, "visible");
	}

	[Fact]
	public void Signal_StartAndFinish_ShowInQueryAndField()
	{
		DramaSignal signal = new();
		Assert.False(signal.IsDramaPlaying);
		signal.StartDrama();
		Assert.True(signal.IsDramaPlaying);
		// The field is read straight from native memory, and the write to it below shows up in the
		// getter, so both sides share one byte.
		Assert.True(signal._isDramaPlaying);
		signal.FinishDrama();
		Assert.False(signal.IsDramaPlaying);
		Assert.False(signal._isDramaPlaying);
		signal._isDramaPlaying = true;
		Assert.True(signal.IsDramaPlaying);
	}

	[Fact]
	public void Player_GivesBackEachPartFromItsOwnField()
	{
		DramaSignal signal = new();
		Transform playerTransform = NewTransform(), baseTransform = NewTransform(), other = NewTransform();
		ICharacterOnDrama character = NewCharacter();
		GameObject root = new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr));
		DramaPlayer player = new(signal, playerTransform, baseTransform, character, root);
		// Parts are compared by Pointer, which checks that each field holds the very native object
		// that was passed in.
		Assert.Equal(signal.Pointer, player._dramaSignal.Pointer);
		Assert.Equal(playerTransform.Pointer, player._playerTransform.Pointer);
		Assert.Equal(baseTransform.Pointer, player._baseTransform.Pointer);
		Assert.Equal(character.Pointer, player._baseCharacter.Pointer);
		Assert.Equal(root.Pointer, player._dramaRootObject.Pointer);
		player._baseTransform = other;
		Assert.Equal(other.Pointer, player._baseTransform.Pointer);
		// A null part is stored as a zero pointer and comes back as null.
		Assert.Null(new DramaPlayer(signal, playerTransform, baseTransform, character, null)._dramaRootObject);
	}

	[Fact]
	public void Play_HidesTheCharacterUntilTheDramaFinishes_ThenShowsItOnTheNextFrame()
	{
		DramaSignal signal = new();
		ICharacterOnDrama character = NewCharacter();
		DramaPlayer player = new(signal, NewTransform(), NewTransform(), character, null);
		// Play runs its state machine to the first await: StartDrama, then Hide, then an entry is
		// queued on the player loop in state 0.
		player.Play(character);
		Assert.True(signal.IsDramaPlaying);
		Assert.False(*Visible(character));
		// This is the predicate that the queued machine waits on; it holds only once
		// IsDramaPlaying is false.
		Assert.False(player._Play_b__6_0());
		// While the drama plays the predicate fails, so the machine stays queued and the character
		// stays hidden.
		GameAssembly.Update();
		Assert.True(signal.IsDramaPlaying);
		Assert.False(*Visible(character));
		signal.FinishDrama();
		Assert.True(player._Play_b__6_0());
		// Now the predicate holds: Update removes the entry and calls MoveNext, which runs Show
		// and moves to state -2.
		GameAssembly.Update();
		Assert.True(*Visible(character));
	}

	[Fact]
	public void StateMachine_StepsToItsAwaitAndToItsEnd_AndHandsTheBuilderItsMachine()
	{
		DramaSignal signal = new();
		ICharacterOnDrama character = NewCharacter();
		// The boxed machine is built with the fields that Play would set, so MoveNext can be
		// stepped without the player loop.
		DramaPlayer._Play_d__6 machine = new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DramaPlayer._Play_d__6>.NativeClassPtr))
		{
			__4__this = new DramaPlayer(signal, null, null, character, null),
			playerCharacter = character,
			__1__state = -1,
		};
		// From state -1 this also queues an entry on the shared player loop. The second MoveNext
		// moves it out of state 0, so a later Update drops it instead of resuming it.
		machine.MoveNext();
		Assert.Equal(0, machine.__1__state);
		Assert.True(signal.IsDramaPlaying);
		signal.FinishDrama();
		machine.MoveNext();
		Assert.Equal(-2, machine.__1__state);
		Assert.True(*Visible(character));
		// This forwards to the builder's SetStateMachine, which stores the machine's pointer in
		// the builder's _stateMachine field.
		machine.SetStateMachine(new IAsyncStateMachine(machine.Pointer));
		Assert.Equal(machine.Pointer, *FieldOf<IntPtr>(machine.__t__builder, Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr, "_stateMachine"));
	}

	[Fact]
	public void Character_ReadsBackItsOwnVectors_AndHidesAndShows()
	{
		ICharacterOnDrama character = NewCharacter();
		*FieldOf<Vector3>(character, CharacterClass, "position") = new Vector3(1, 2, 3);
		*FieldOf<Vector3>(character, CharacterClass, "direction") = new Vector3(4, 5, 6);
		*FieldOf<Vector3>(character, CharacterClass, "faceDirection") = new Vector3(7, 8, 9);
		Assert.Equal(new Vector3(1, 2, 3), character.Position);
		Assert.Equal(new Vector3(4, 5, 6), character.Direction);
		Assert.Equal(new Vector3(7, 8, 9), character.FaceDirection);
		character.Hide();
		Assert.False(*Visible(character));
		character.Show();
		Assert.True(*Visible(character));
	}

	[Fact]
	public void Character_SettersWriteWhatTheGettersReadBack()
	{
		ICharacterOnDrama character = NewCharacter();
		character.Position = new Vector3(1, 2, 3);
		character.Direction = new Vector3(4, 5, 6);
		character.FaceDirection = new Vector3(7, 8, 9);
		Assert.Equal(new Vector3(1, 2, 3), character.Position);
		Assert.Equal(new Vector3(4, 5, 6), character.Direction);
		Assert.Equal(new Vector3(7, 8, 9), character.FaceDirection);
	}

	[Fact]
	public void Wrapping_SharesTheNativeObject_AndFaultsComeBackAsExceptions()
	{
		DramaSignal signal = new();
		// A second wrapper over the same pointer works on the same native object, so its
		// StartDrama is seen through the first.
		new DramaSignal(signal.Pointer).StartDrama();
		Assert.True(signal.IsDramaPlaying);
		ICharacterOnDrama character = NewCharacter();
		// StartDrama on the zero signal faults natively with a NullReferenceException.
		// il2cpp_runtime_invoke hands it back through exc, and it surfaces as an Il2CppException
		// named after that class.
		Il2CppException exception = Assert.Throws<Il2CppException>(() => new DramaPlayer(null, null, null, character, null).Play(character));
		Assert.Contains("NullReferenceException", exception.Message);
		// A wrapper over a zero pointer faults as a managed NullReferenceException, not as an
		// Il2CppException.
		Assert.Throws<NullReferenceException>(() => new ICharacterOnDrama(IntPtr.Zero).Position);
	}
}
