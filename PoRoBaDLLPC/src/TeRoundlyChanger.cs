/*
 * A temporary effect that adds fixed HP and SP amounts to one character on every execute, and
 * removes itself once it has run duration times. A constructed instance is an unlinked template.
 * linkTo makes a linked copy whose amounts are scaled for the victim.
 */
using System;

namespace PoRoBaDLLPC
{
    public class TeRoundlyChanger : TemporaryEffect
    {
        protected short hpChange;
        protected short spChange;

        public TeRoundlyChanger(String name, String description, byte duration, short hpChange, short spChange)
        {
            this.name = name;
            this.description = description;
            this.duration = duration;
            this.hpChange = hpChange;
            this.spChange = spChange;
            this.roundsDone = 0;
        }

        /// <summary>
        /// Amounts are multiplied by the victim's modifier for this action type, then truncated
        /// toward zero. With hpChange -10, a factor of 1.5 gives -15 and 0.25 gives -2. The copy
        /// starts at roundsDone 0.
        /// </summary>
        public override TemporaryEffect linkTo(enmActionTypes type, Charakter modifier, Charakter victim)
        {
            float f = victim.getActionModifier(type);
            TeRoundlyChanger te = new TeRoundlyChanger(name, description, duration, (short)(hpChange * f), (short)(spChange * f));
            te.linkedTo = victim;
            return te;
        }

        public override String execute()
        {
            // Returns the error text without touching any character.
            if (linkedTo == null)
                return "ERROR: An unlinked TeRoundlyChanger was executed!";
            else
            {
                String msg = "";
                if (this.hpChange != 0)
                {
                    linkedTo.setHP(linkedTo.getHP() + hpChange);
                    msg += "hp-change: " + hpChange + " ";
                }
                if (this.spChange != 0)
                {
                    linkedTo.setSP(linkedTo.getSP() + spChange);
                    msg += "sp-change: " + spChange + " ";
                }

                // With duration 3, the third execute removes the effect. With duration 0, the
                // first execute already removes it.
                roundsDone++;
                if (roundsDone >= duration)
                {
                    msg += name + " affects " + linkedTo.getName() + " no more";
                    linkedTo.removeTemporaryEffect(this);
                }

                System.Console.WriteLine(msg);
                return msg;
            }
        }
    }
}
