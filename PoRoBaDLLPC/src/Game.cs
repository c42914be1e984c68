using System;
using System.Windows.Forms;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// This class manages the running game.
    /// It does neither calculate the reaches('which tiles are in in the react of a given char) 
    /// and performes the movements of every charakter (thats what Map does) 
    /// nor does he perfoem the GUI-functions (that what Painter does)
    /// 
    /// But all movements and controls over speed or stopping of a game and the change of players are
    /// managed in this class...
    /// </summary>
    public class Game
    {
        private Map map;
        private Charakter[] charakters;
        private Painter painter;
        private bool[] teams;//true iff human player
        private int worldTime;
        private bool gameIsRunning;
        private Charakter currentCharakter;
		
        /// <summary>
        /// constructor...
        /// </summary>
        /// <param name="map">the map</param>
        /// <param name="charakters">all charakters inside</param>
        /// <param name="teams">flags for teamcontrol</param>
        public Game(Map map, Charakter[] charakters, bool[] teams, Control frm)
        {
            this.map=map;
            this.charakters=charakters;
            this.teams=teams;
            painter=new Painter(this, map, frm);
            gameIsRunning=false;
            worldTime=1;
        }

        NuPainter nuPainter;

        /// <summary>
        /// start the game to play - this is the working loop for complete game
        /// </summary>
        public void start()
        {
            gameIsRunning=true;
            // One pass of the while loop is one world tick; each character acts in array order if
            // areUReady says so for this tick.
            while (gameIsRunning)
            {
                for (int i=0; i<charakters.Length && gameIsRunning; i++)
                {
                    currentCharakter=charakters[i];
                    if (currentCharakter.areUReady(worldTime))
                    {
                        painter.showMessage(currentCharakter.getName()+": "+currentCharakter.startRound());
                        // teams is indexed by team number, so it must hold an entry for every team
                        // in use.
                        if (teams[currentCharakter.getTeam()]==true)
                        {
                            // Presumably blocks until the human finishes the turn; the objective
                            // checks run right after it.
                            painter.letMove(currentCharakter);
                        }
                        else System.Console.WriteLine("Giving Control to an AI is not implemented yet!");
						
                        Objective objective=map.checkObjectives(currentCharakter.getTeam(), charakters, worldTime);
                        if (objective!=null)
                            System.Console.WriteLine((objective.getFinishedMassage()));
                        // The game ends as soon as the acting team completes all of its
                        // objectives; the remaining characters in this pass are skipped.
                        if (map.checkAllObjectivesComplete(currentCharakter.getTeam()))
                        {
                            System.Console.WriteLine("A team accomplished all Objectives");
                            gameIsRunning=false;
                        }

                        removeDeads();
                    }
                }//for (every Charakter)
                worldTime++;
            }//while 
            painter.Dispose();
        }//start()

        public void moveMe(Charakter charakter, Coordinate target)
        {
            if (teams[charakter.getTeam()]==true)
            {}
            charakter.moveTo(map, target);
        }
		
        public void executeAction(Charakter who, Coordinate target, Action action)
        {
            //set the APs/SPs to reduced number...
            who.setActionPoints(who.getActionPoints()-action.getApCost());
            // Costs are subtracted without a lower bound check here.
            who.setSP(who.getSP()-action.getSpCost());
            //this is done over displaying animated Sequences by the Painter...
            painter.showAction(action.performAction(map, who.getPosition(), target));

            removeDeads();//important for NO-HP-object-locking...
        }

        /// <summary>
        /// safely removes deaths from (original) charakter-list
        /// if hp&lt;1 charakter is to be deleted...
        /// </summary>
        private void removeDeads()
        {
            // Dead characters stay in the array and only leave the map; their tile is cleared only
            // while they still stand on it, and areUReady decides whether they still act.
            for (int i=0; i<charakters.Length; i++)
                if (charakters[i].getHP()<1 && map.getCharakterAt(charakters[i].getPosition())==charakters[i])
                    map.setCharakter(charakters[i].getPosition(), null);
        }

        public void stopGame()
        {
            gameIsRunning=false;
        }
    }
}
