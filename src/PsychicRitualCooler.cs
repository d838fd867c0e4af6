/*
 * A usable item's properties set a shock chance; on use, the component may shock the user, then
 * clears all psychic ritual cooldowns.
 */
using Verse;
using RimWorld;

namespace PsychicRitualCooler
{
    public class CompProperties_PsychicRitualCool : CompProperties_UseEffect
    {
        /// <summary>
        /// Compared against Rand.Value; with 0 the user is never shocked.
        /// </summary>
        public float psychicShockChance = 0.5f;

        public CompProperties_PsychicRitualCool()
        {
            compClass = typeof(CompUseEffect_PsychicRitualCool);
        }
    }

    public class CompUseEffect_PsychicRitualCool : CompUseEffect
    {
        public new CompProperties_PsychicRitualCool Props => (CompProperties_PsychicRitualCool)props;

        public override void DoEffect(Pawn usedBy)
        {
            base.DoEffect(usedBy);
            
            if (usedBy != null && Rand.Value < Props.psychicShockChance)
            {
                Hediff shock = HediffMaker.MakeHediff(HediffDefOf.DarkPsychicShock, usedBy);
                var disappears = shock.TryGetComp<HediffComp_Disappears>();
                if (disappears != null)
                {
                    // The duration runs from 15000 up to 30000 ticks; for example, a roll of 0.4
                    // gives 21000.
                    disappears.ticksToDisappear = (int)(15000 * (1 + Rand.Value));
                }
                usedBy.health.AddHediff(shock);
            }
        
            // Runs whether or not the shock was applied.
            Find.PsychicRitualManager.ClearAllCooldowns();
        }
    }
}
