// Stand-in for the game types the mod calls; the game is not here.
using System;
using System.Collections.Generic;

namespace Verse
{
    public class HediffDef { }
    public class HediffComp_Disappears { public int ticksToDisappear; }
    public class Hediff { public HediffComp_Disappears disappears = new(); public T TryGetComp<T>() where T : class => disappears as T; }
    /// <summary>
    /// Ignores def and pawn and returns a blank Hediff, unlike the game, which builds the def's
    /// hediff class for that pawn.
    /// </summary>
    public static class HediffMaker { public static Hediff MakeHediff(HediffDef def, Pawn pawn) => new(); }
    public class Pawn { public Pawn_HealthTracker health = new(); }
    public class Pawn_HealthTracker : List<Hediff> { public void AddHediff(Hediff hediff) => Add(hediff); }
    public static class Rand { public static float Value => Random.Shared.NextSingle(); }
    public static class Find { public static RimWorld.PsychicRitualManager PsychicRitualManager = new(); }
}

namespace RimWorld
{
    using Verse;
    public class CompProperties_UseEffect { public Type compClass; }
    public class CompUseEffect { public CompProperties_UseEffect props; public virtual void DoEffect(Pawn usedBy) { } }
    public static class HediffDefOf { public static HediffDef DarkPsychicShock = new(); }
    public class PsychicRitualManager : List<string> { public void ClearAllCooldowns() => Clear(); }
}
