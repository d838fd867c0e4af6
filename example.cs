#:project src/PsychicRitualCooler.csproj
// Plays the game: a pawn uses the item at the shock chance given.
using PsychicRitualCooler;
using RimWorld;
using Verse;

var props = new CompProperties_PsychicRitualCool { psychicShockChance = float.Parse(args[0]) };
var comp = (CompUseEffect)Activator.CreateInstance(props.compClass);
comp.props = props;
Pawn pawn = new();
Find.PsychicRitualManager.Add("ritual");
comp.DoEffect(pawn);
foreach (var shock in pawn.health)
    Console.WriteLine($"shock: {shock.TryGetComp<HediffComp_Disappears>().ticksToDisappear} ticks");
Console.WriteLine($"cooldowns left: {Find.PsychicRitualManager.Count}");
