using System;
using System.Collections;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for Campaign. <br />
	/// A campaign is the carrier of the GameController. For single-player campaigns the LevelMapManual are the collected LevelMaps <br />
	///
	/// </summary>
	public class Campaign
	{
		public string fileName;
		//campaign-data
		string name;
		string inBriefing;
		string deBriefing;
		Hero[] possibleHeroes;

		//no matter what hero the player chooses, these actions should be available
		Action[] startActions;
		//starting charakters
		Charakter[] startCharakters;
		//holds the team-no of the single-player
		byte singlePlayerTeam;

		//number of Maps
		byte mapsCount;

		//game-data
		Game runningGame;

		/// <summary>
		/// points to the present level-map. <br />
		/// Init with 0!
		/// </summary>
		byte activeMap;

		//special -data
		/// <summary>
		/// gives the good choice to restart (re-mix, just in case not much progress was made yet)
		/// </summary>
		Hero hero;

		/// <summary>
		/// contains handselected Charakters sometimes from different Heros
		/// </summary>
		ArrayList playerCharakters;

        /// <summary>
		/// contains actions the Player can perform sometimes more as usually
		/// </summary>
		ArrayList playerActions;

		/// <summary>
		/// constructor method for the campaign
		/// </summary>
		/// <param name="name">name of this campaign (displayed in startScreen)</param>
		/// <param name="inBriefing">introductory text to this campaign (displayed in startScreen)</param>
		/// <param name="deBriefing">describing all finished maps</param>
		/// <param name="possibleHeros">all heros which can be choosen to start as (characters in startCharakter will be overwritet by the types in hero)</param>
		/// <param name="startActions"><b>all</b> actions the player can perform in this campaign (all the same chars have the same action-train)</param>
		/// <param name="startCharakters">this configurationis taken, not the one in hero (teams are specified in candidate, here all in same team (singlePlayerTeam))</param>
		/// <param name="singlePlayerTeam">single-player receives this team-no (the no of startCharakters) - note: Chars are marked, there is no global team here</param>
		/// <param name="mapsCount">number of levelMaps - first loadLevelMap(1)</param>
		public Campaign(string name, string inBriefing, string deBriefing, Hero[] possibleHeroes, Action[] startActions, Charakter[] startCharaks, byte singlePlayerTeam, byte mapsCount)
		{
			this.name = name;
			this.inBriefing = inBriefing;
			this.deBriefing = deBriefing;
			this.possibleHeroes = possibleHeroes;
			this.startActions = startActions;
			this.startCharakters = startCharaks;
			this.singlePlayerTeam = singlePlayerTeam;
			this.mapsCount = mapsCount;

			Console.WriteLine("Campaign-Constructor running ...");

			// Map indices start at 0 here, while the documented first call is loadLevelMap(1).
			activeMap = 0;
			playerCharakters = new ArrayList();
			playerActions = new ArrayList();
			// The player's lists start as copies of the start arrays, so adding to them later does
			// not change the start arrays. Both arrays must not be null.
			playerCharakters.AddRange(startCharakters);
			playerActions.AddRange(startActions);
		}

		public void start()
		{
		}

		public void saveGame(Game game)
		{
		}

		public void saveGame()
		{
		}
		
		public string getDescription()
		{
			// Throws if startCharakters or startActions is null.
			return "name: "+name+"\ninBriefing: "+inBriefing+"\ndeBriefing: "+deBriefing+"\nsinglePlayerTeam: "+singlePlayerTeam+"\nmapsCount: "+mapsCount+"\nstartCharaktersCount: "+startCharakters.Length+"\nstartActionsCount: "+startActions.Length;
		}
	}
}
