// Does the host's part on the runtime stand-in, then uses the proxies as a mod would.
using System;
using Il2CppInterop.Runtime;
using ST.Combat.InterfaceAdapters;
using UnityEngine;

// The host: a character with a position, two transforms and a root object.
ICharacterOnDrama onDrama = new(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("StandIn.dll", "StandIn", "Character")));
onDrama.Position = new Vector3(1, 2, 3);
Transform playerTransform = new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Transform>.NativeClassPtr));
Transform baseTransform = new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Transform>.NativeClassPtr));
GameObject root = new(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr));

// The mod.
DramaSignal signal = new();
Console.WriteLine($"new DramaSignal(): IsDramaPlaying = {signal.IsDramaPlaying}");
DramaPlayer player = new(signal, playerTransform, baseTransform, onDrama, root);
Console.WriteLine($"new DramaPlayer(...): holds the signal = {player._dramaSignal.Pointer == signal.Pointer}");
Console.WriteLine($"character's Position = {onDrama.Position}");
player.Play(onDrama);
Console.WriteLine($"Play(character): IsDramaPlaying = {signal.IsDramaPlaying}");
signal.FinishDrama();
Console.WriteLine("FinishDrama()");
GameAssembly.Update();
Console.WriteLine($"GameAssembly.Update(): IsDramaPlaying = {signal.IsDramaPlaying}");
try
{
	new DramaPlayer(null, playerTransform, baseTransform, onDrama, root).Play(onDrama);
}
catch (Il2CppException exception)
{
	Console.WriteLine($"Play on a DramaPlayer without a signal: {exception.GetType().Name}: {exception.Message}");
}
