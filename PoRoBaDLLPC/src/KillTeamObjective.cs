using System.Windows.Forms;

namespace PoRoBaDLLPC
{	
    /// <summary>
    /// For deleating all enemies
    /// </summary>
    public class KillTeamObjective:Objective
    {
        byte team;
        bool accomplished;
		
        /// <summary>
        /// constructor of the objective - for map-initialization-usage
        /// </summary>
        /// <param name="description">description of the objective</param>
        /// <param name="finishedMessage">message to display on completion</param>
        /// <param name="reward">the reward for finishing this objective</param>
        /// <param name="teamNumber">the team of this objective</param>
        /// <param name="sufficient">true iff this Objectiove has to be fulfilled</param>
        /// <param name="hidden">iff this objective is hidden</param>
        public KillTeamObjective(string description, string finishedMessage, Reward reward, byte teamNumber, bool sufficient, bool hidden)
        {
            this.description=description;
            this.finishedMessage=finishedMessage;
            this.reward=reward;
            team=teamNumber;
            this.sufficient=sufficient;
            this.hidden=hidden;
            accomplished=false;
        }
			
        public override bool testIfFinished(Map map, Charakter[] allChars, byte activeTeam, int worldTime)
        {
            // It reports true only once; after that it reports false even though it is complete.
            if (accomplished) return false;
            else
            {
                // Complete when no character of the target team has HP above 0; an empty or absent
                // team counts as wiped out at once.
                for(int z=0;z<allChars.Length;z++)
                    if (allChars[z].getTeam()==team)
                        if (allChars[z].getHP()>0)
                            return false;
                accomplished=true;
                return true;
            }
        }

        public override bool alreadyAccomplished()
        {
            return accomplished;
        }

        public override void buildUp(Map map)
        {
            // This objective needs no map setup.
            return;
        }
    }
}
