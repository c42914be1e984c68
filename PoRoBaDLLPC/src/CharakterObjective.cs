/*
 * The objective counts as reached once the character found on a given tile has no hit points left.
 * buildUp must run first to look that character up on the map; both checks then read its HP.
 */
namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for CharakterObjective.
	/// </summary>
	public class CharakterObjective : Objective
	{
		private Charakter targetCharakter;

		private Coordinate moriturusPlace;

		public CharakterObjective(string description, string finishedMessage, Reward reward, Coordinate moriturusStandsHere, bool sufficient, bool hidden)
		{
			this.description = description;
			this.finishedMessage = finishedMessage;
			this.moriturusPlace = moriturusStandsHere;
			this.reward = reward;
			this.sufficient = sufficient;	//if this game-objective is reached, the game is final won
			this.hidden = hidden;
		}

		public override bool testIfFinished(Map map, Charakter[] allChars, byte activeTeam, int worldTime)
		{
			return (targetCharakter.getHP() <= 0);
		}

		public override bool alreadyAccomplished()
		{
			return (targetCharakter.getHP() <= 0);
		}

		public override void buildUp(Map map)
		{
			// The lookup happens once, so later moves of that character do not change which one is
			// tracked.
			targetCharakter = map.getCharakterAt(moriturusPlace);
		}
	}
}
