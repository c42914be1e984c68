/*
 * An objective met when a character of a given team stands on a target coordinate. testIfFinished
 * reports true only on the first call that finds this; afterwards it returns false and
 * alreadyAccomplished tells the state. No map setup is needed.
 */
using System;

namespace PoRoBaDLLPC
{
    public class TileObjective : Objective
    {
        Coordinate targetCoordinate;
        byte team;
        bool accomplished;

        public TileObjective(String description, String finishedMessage, Reward reward,
            Coordinate targetCoordinate, byte team, bool sufficient, bool hidden)
        {
            this.description = description;
            this.finishedMessage = finishedMessage;
            this.reward = reward;
            this.targetCoordinate = targetCoordinate;
            this.team = team;
            this.sufficient = sufficient;
            this.hidden = hidden;

            accomplished = false;
        }

        public override bool testIfFinished(Map map, Charakter[] allChars, byte activeTeam, int worldTime)
        {
            // getCharakterAt is called twice: once for a null check, then to read the team. Once
            // accomplished, the check is skipped even if the character later leaves.
            if (!accomplished &&
               (map.getCharakterAt(targetCoordinate) != null) &&
               (map.getCharakterAt(targetCoordinate).getTeam() == team))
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
