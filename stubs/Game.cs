#!/usr/bin/env dotnet
#:package Lib.Harmony@2.4.3
#:property PublishAot=false
#:property Nullable=disable
#:include ../src/*.cs
// Stands in for the game and Unity; the start plays the game's part.
global using Mathf = System.Math;
global using Vector3 = System.Numerics.Vector3;

new HarmonyLib.Harmony("RaidMode").PatchAll();
new AutoKnock { Down = args[1] == "down" }.ActivateLocally(new Character(float.Parse(args[0]), new(Vector3.UnitZ)), [null, new Vector3(float.Parse(args[2]), 0, float.Parse(args[3]))]);

static class Unity
{
    extension(Vector3)
    {
        public static float Angle(Vector3 from, Vector3 to) => MathF.Acos(Vector3.Dot(from, to) / from.Length() / to.Length()) * 180 / MathF.PI;
    }
}

public record Transform(Vector3 forward);

public record Character(float Stability, Transform transform)
{
    void StabilityHit(float knock, float angle, bool block, Character dealer) => Console.WriteLine($"{knock} at {angle}");
}

public class AutoKnock
{
    public bool Down;
    public Character OwnerCharacter;
    public void ActivateLocally(Character _affectedCharacter, object[] _infos) { }
}

namespace UnityEngine { }
