/*
 * Applies a set of stat changes to one character and reverses them when the effect's duration runs
 * out. A template built with the constructor is turned by linkTo into a copy with scaled values,
 * bound to a victim and, for team-switching effects, holding the new team. Each execute call
 * counts one round. The first call applies the changes and records in the toUndo fields what each
 * setter actually accepted. The call that reaches the duration subtracts those recorded amounts,
 * restores the team if it was switched, and detaches the effect from the victim.
 */
using System;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// Effect that applies stat changes on its first round and undoes them when the duration ends.
    /// </summary>
    public class TeStatChanger : TemporaryEffect
    {
        /// <summary>
        /// When set, the effect also moves the victim to nuTeam for its duration and restores the
        /// team at the end.
        /// </summary>
        protected bool changeTeam;
        protected int armorChange;
        protected int evasionPointsChange;
        protected int maxHPChange;
        protected int maxSPChange;
        protected int maxAPChange;
        protected int speedChange;
        protected float hpRegChange;
        protected float spRegChange;

        /// <summary>
        /// Filled only by linkTo, and only when changeTeam is set.
        /// </summary>
        protected byte nuTeam;
        protected byte originalTeam;
        /// <summary>
        /// Actual applied deltas, read back after each setter, so undoing reverses only what the
        /// setters accepted.
        /// </summary>
        protected int toUndoArmor = 0;
        protected int toUndoEP = 0;
        protected int toUndoMaxHP = 0;
        protected int toUndoMaxSP = 0;
        protected int toUndoMaxAP = 0;
        protected int toUndoSpeed = 0;
        protected float toUndoHpReg = 0;
        protected float toUndoSpReg = 0;

        /// <summary>
        /// Stores the raw, unscaled deltas; a zero for any stat means execute leaves that stat
        /// alone.
        /// </summary>
        public TeStatChanger(String name, String description, byte duration, bool changesTeam, int armorChange, int epChange,
            int maxHPChange, int maxSPChange, int maxAPChange, int speedChange, float hpRegChange, float spRegChange)
        {
            this.name = name;
            this.description = description;
            this.changeTeam = changesTeam;
            this.duration = duration;
            this.armorChange = armorChange;
            this.evasionPointsChange = epChange;
            this.maxHPChange = maxHPChange;
            this.maxSPChange = maxSPChange;
            this.maxAPChange = maxAPChange;
            this.speedChange = speedChange;
            this.hpRegChange = hpRegChange;
            this.spRegChange = spRegChange;
            // Zero marks the effect as not yet applied; execute reads this to decide whether to
            // apply the changes.
            this.roundsDone = 0;
        }

        /// <summary>
        /// Scales every change by the victim's modifier for the action type; int casts truncate,
        /// e.g. armor 5 * 0.5 gives 2.
        /// </summary>
        public override TemporaryEffect linkTo(enmActionTypes type, Charakter modifier, Charakter victim)
        {
            // The victim's modifier for the action type scales all deltas, e.g. f = 2 turns speed
            // 3 into 6.
            float f = victim.getActionModifier(type);
            // The copy starts with roundsDone 0 and empty undo fields, so the template itself is
            // never applied.
            TeStatChanger te = new TeStatChanger(name, description, duration, changeTeam, (int)(armorChange * f), (int)(evasionPointsChange * f),
                (int)(maxHPChange * f), (int)(maxSPChange * f), (int)(maxAPChange * f), (int)(speedChange * f), hpRegChange * f, spRegChange * f);
            te.linkedTo = victim;
            // The new team is the modifier's team at link time, not at execution.
            if (changeTeam)
                te.nuTeam = modifier.getTeam();
            return te;
        }

        public override String execute()
        {
            String msg = "";
            System.Console.WriteLine(linkedTo.getStats());
            // All changes happen only in the first executed round; later rounds just count down.
            if (roundsDone == 0)
            {
                msg = name + " affects " + linkedTo.getName() + ": ";

                // Holds each stat before its setter runs, so the difference read back afterwards
                // is the real change.
                int oldValue;
                if (changeTeam)
                {
                    linkedTo.switchTeam(nuTeam);
                    msg += " switched to team " + nuTeam + "  ";
                }
                if (armorChange != 0)
                {
                    oldValue = linkedTo.getBasicArmor();
                    linkedTo.setBasicArmor(linkedTo.getBasicArmor() + armorChange);
                    // If setBasicArmor clamps, e.g. armor 3 with change -5 ending at 0, the stored
                    // undo is -3, not -5.
                    toUndoArmor = linkedTo.getBasicArmor() - oldValue;

                    msg += " armor-change " + toUndoArmor + "  ";
                }
                if (evasionPointsChange != 0)
                {
                    oldValue = linkedTo.getEvasionPoints();
                    linkedTo.setEvasionPoints(linkedTo.getEvasionPoints() + this.evasionPointsChange);
                    // As with armor, this difference and the ones below stay 0 for stats with no
                    // requested change, so the undo step leaves those stats as they are.
                    toUndoEP = linkedTo.getEvasionPoints() - oldValue;

                    msg += " ep-change " + toUndoEP + "  ";
                }
                if (maxHPChange != 0)
                {
                    oldValue = linkedTo.getMaxHP();
                    linkedTo.setMaxHP(linkedTo.getMaxHP() + this.maxHPChange);
                    toUndoMaxHP = linkedTo.getMaxHP() - oldValue;

                    msg += " MAXhp-change " + toUndoMaxHP + "  ";
                }
                if (maxSPChange != 0)
                {
                    oldValue = linkedTo.getMaxSP();
                    linkedTo.setMaxSP(linkedTo.getMaxSP() + this.maxSPChange);
                    toUndoMaxSP = linkedTo.getMaxSP() - oldValue;

                    msg += " MAXsp-change " + toUndoMaxSP + "  ";
                }
                if (maxAPChange != 0)
                {
                    oldValue = linkedTo.getMaxAP();
                    linkedTo.setMaxAP(linkedTo.getMaxAP() + maxAPChange);
                    toUndoMaxAP = linkedTo.getMaxAP() - oldValue;

                    msg += " MAXap-change " + toUndoMaxAP + "  ";
                }
                if (speedChange != 0)
                {
                    oldValue = linkedTo.getSpeed();
                    linkedTo.setSpeed(linkedTo.getSpeed() + speedChange);
                    toUndoSpeed = linkedTo.getSpeed() - oldValue;

                    msg += " speed-change " + toUndoSpeed + "  ";
                }
                // A zero rate change is skipped; the undo step then subtracts zero.
                if (hpRegChange != 0)
                {
                    // Regeneration rates are undone by the requested change, not by a read-back
                    // difference.
                    linkedTo.setHpRegRate(linkedTo.getHpRegRate() + hpRegChange);

                    msg += " hpReg-change " + hpRegChange;
                }
                if (spRegChange != 0)
                {
                    linkedTo.setSpRegRate(linkedTo.getSpRegRate() + spRegChange);

                    msg += " spReg-change " + spRegChange;
                }
            }


            // Counts every call, applied or not. For example, with duration 3 the first call
            // applies, the second only counts, and the third reaches 3 and undoes.
            roundsDone++;
            // With duration 0 or 1 the changes are applied and undone in the same call.
            if (roundsDone >= duration)
            {
                msg += name + " affects " + linkedTo.getName() + " no more";
                // Only an effect that switched the team restores it.
                if (changeTeam)
                    linkedTo.restoreTeam();
                // Subtracting the recorded amounts reverses exactly what was applied, even if
                // other effects changed the same stats in the meantime. The setters may clamp
                // again at this point.
                linkedTo.setBasicArmor(linkedTo.getBasicArmor() - toUndoArmor);
                linkedTo.setEvasionPoints(linkedTo.getEvasionPoints() - toUndoEP);
                linkedTo.setMaxHP(linkedTo.getMaxHP() - toUndoMaxHP);
                linkedTo.setMaxSP(linkedTo.getMaxSP() - toUndoMaxSP);
                linkedTo.setMaxAP(linkedTo.getMaxAP() - toUndoMaxAP);
                linkedTo.setSpeed(linkedTo.getSpeed() - toUndoSpeed);
                linkedTo.setHpRegRate(linkedTo.getHpRegRate() - hpRegChange);
                linkedTo.setSpRegRate(linkedTo.getSpRegRate() - spRegChange);
                // Detaches this instance so later rounds no longer see it; the message built so
                // far is still returned.
                linkedTo.removeTemporaryEffect(this);
                System.Console.WriteLine(linkedTo.getStats());
            }

            // The same text is printed and returned, so callers get the apply and expire messages
            // from a single call when both happen in one round.
            System.Console.WriteLine(msg);
            return msg;

        }
    }
}
