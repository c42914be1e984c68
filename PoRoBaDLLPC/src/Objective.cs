namespace PoRoBaDLLPC
{
	/// <summary>
	/// Objective is an abstract test-class which represents potential goals. <br />
	/// The Developer could over-write the testIfFinished()-method to determine the behavior of the testing.
	/// Obvious: if map changes and is relevant - check it - else <code>return false;</code>
	/// </summary>
	public abstract class Objective
	{
		/// <summary>
		/// displayable description that players see. I.e.: 'You have to destroy he's brain.'
		/// </summary>
		protected string description;
		
		/// <summary>
		/// text that is displayed if goal is reached. I.e.: 'Great job friend. He's dead for good.'
		/// </summary>
		protected string finishedMessage;

		/// <summary>
		/// a reward-object is returned because method should'nt worry about what this object has to do after finishing a goal - push it to panning - do something with it in the Gamecoach-itsself etc.
		/// </summary>
		protected Reward reward;

		/// <summary>
		/// boolean which expresses if goal is hidden. Hidden goals are shown sometimes. And, if hit, they bring a message 'Congratulations - you've found a hidden goal.' probably!
		/// </summary>
		protected bool hidden;
		
		/// <summary>
		/// boolean which expresses if goal is sufficient. If a goal is sufficiant, than the player can win by reaching it and not caring about the other one's :-) It is displayabel like this: {main goal, sufficient} or {side goal}.
		/// </summary>
		protected bool sufficient;

		/// <summary>
		/// Called to check the goal against the current state. alreadyAccomplished answers without
		/// the map.
		/// </summary>
		public abstract bool testIfFinished(Map map, Charakter[] allChars, byte activeTeam, int worldTime);
		public abstract bool alreadyAccomplished();
		/// <summary>
		/// Binds the objective to the map. It must run before the test methods.
		/// </summary>
		public abstract void buildUp(Map map);

		public string getDescription()
		{
			return description;
		}
		
		public string getFinishedMassage()
		{
			return finishedMessage;
		}
		
		public bool isSufficient()
		{
			return sufficient;
		}
		
		public bool isHidden()
		{
			return hidden;
		}
		
		public Reward getReward()
		{
			return reward;
		}
	}
}
