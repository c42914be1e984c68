/*
 * Base for effects bound to a character for a number of rounds. It keeps the name, description,
 * duration, bound character and a count of rounds done. Subclasses implement execute and linkTo,
 * and can call executed to count a round and unbind.
 */
using System;

namespace PoRoBaDLLPC
{
    public abstract class TemporaryEffect
    {
        protected string name;
        protected string description;
        protected byte duration;
        protected Charakter linkedTo;
        protected short roundsDone;

        public abstract string execute();

        public abstract TemporaryEffect linkTo(enmActionTypes type, Charakter modifier, Charakter victim);

        /// <summary>
        /// linkedTo must be set. The effect removes itself from that character when the count
        /// reaches duration.
        /// </summary>
        protected void executed()
        {
            roundsDone++;
            if (roundsDone >= duration)
            {
                linkedTo.removeTemporaryEffect(this);
            }
        }

        public short getDuration()
        {
            return duration;
        }

        public String getName()
        {
            return name;
        }

        public String getDescription()
        {
            return description;
        }

        public short getRoundsDone()
        {
            return roundsDone;
        }

        public void setRoundsDone(short roundsDone)
        {
            // Out-of-range counts reset to 0: with duration 4, 5 becomes 0 while 3 is kept.
            if ((roundsDone < 0) || (roundsDone >= duration))
                roundsDone = 0;
            this.roundsDone = roundsDone;
        }
    }
}
