/*
 * An objective met once world time reaches a survival limit. testIfFinished returns true only on
 * the first call that reaches it; later calls return false, and alreadyAccomplished reports the
 * state.
 */
using System;

namespace PoRoBaDLLPC
{
    public class TimeObjective : Objective
    {
        int surviveTime;
        bool accomplished;

        public TimeObjective(String description, String finishedMessage, Reward reward,
            int surviveTime, bool sufficient, bool hidden)
        {
            this.description = description;
            this.finishedMessage = finishedMessage;
            this.reward = reward;
            this.surviveTime = surviveTime;
            this.sufficient = sufficient;
            this.hidden = hidden;

            accomplished = false;
        }

        public override bool testIfFinished(Map map, Charakter[] allChars, byte activeTeam, int worldTime)
        {
            // With surviveTime 10: worldTime 9 gives false, 10 gives true, and 11 then gives false
            // because the objective is already accomplished.
            if (!accomplished && (worldTime >= surviveTime))
            {
                accomplished = true;
                return true;
            }
            else
                return false;
        }

        public override bool alreadyAccomplished()
        {
            return accomplished;
        }

        public override void buildUp(Map map)
        {
            // nothing to build up
        }
    }
}
