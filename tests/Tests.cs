/*
 * Checks that using the item at shock chance 0 or 1 adds that many shocks, each lasting 15000 to
 * 30000 ticks, and empties the shared cooldown list.
 */
#:package xunit.v3@3.2.2
#:project ../src/PsychicRitualCooler.csproj
using PsychicRitualCooler;
using Verse;
using Xunit;

public class PsychicRitualCoolTests
{
    [Theory, InlineData(0), InlineData(1)]
    public void UseShocksAtChanceThenClearsCooldowns(float chance)
    {
        var comp = new CompUseEffect_PsychicRitualCool { props = new CompProperties_PsychicRitualCool { psychicShockChance = chance } };
        Pawn pawn = new();
        Find.PsychicRitualManager.Add("ritual");
        comp.DoEffect(pawn);
        // Only chances 0 and 1 give a certain outcome, so the cast gives the expected count.
        Assert.Equal((int)chance, pawn.health.Count);
        Assert.All(pawn.health, shock => Assert.InRange(shock.TryGetComp<HediffComp_Disappears>().ticksToDisappear, 15000, 30000));
        Assert.Empty(Find.PsychicRitualManager);
        comp.DoEffect(null);
    }
}
