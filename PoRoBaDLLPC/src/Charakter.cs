using System;
using System.Drawing;
using System.Collections;

//Charakter has no detail informations, those are stored in Hero an are loaded with respect

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for Charakter <br />
	/// </summary>
	public class Charakter
	{
		public enum CharDirection : byte {up = 0, right = 1, down = 2, left = 3, none = 4};
	
		private string name;

		private Action[] actions;

		private Coordinate position;
		private byte seeRange;
		private CharDirection direction = CharDirection.up;	//formerly known as: orientation

		private byte team;

		private Bitmap[] pic;
		private Bitmap detailPic;	//stored in Hero, folder decides which image of the group is taken, so the Charakter's constructor calls the Hero to get the picture

		private int hp;
		private int basicArmorPoints;
		private float[] attackTypeModifier; //for each EffectType one modifier
		private int evasionPoints;
        
		private int maxHP;
		private int maxSP;
		private int maxActionPoints;
        private int speed;

		private ArrayList temporaryEffects;
		
		private float hpRegRate;	//von 0 bis 1
		private float spRegRate;

		//for fog of war and other sensior stuff
		private ArrayList seenCoords;
		//could be set when player shes a hostage, possessed or something
		private byte switchedTeam;

		//for game management
		private int actionPoints;	//free moving, normal attacking
		private int specialPoints;	//faining, critical attacking
		
		//for computer intelligence
		private ArrayList legalTargets;
		private ArrayList restAps;			//how many aps were left, when char reachd targetnode in legalTargets at the same index
		private ArrayList previousTileIndices;

		public Charakter(string name, byte seeRange, int maxHP, int speed, int maxActionPoints, int maxSpecialPoints, int evasionPoints, int basicArmor, float[] attackTypeModifier, float hpRegRate, float spRegRate, Action action1, Action action2, Bitmap[] pic, Bitmap detailPic)
		{
			this.seeRange = seeRange;
			actions = new Action[2];
			this.evasionPoints = evasionPoints;
			this.basicArmorPoints = basicArmor;
			this.attackTypeModifier = attackTypeModifier;
			this.name = name;

			this.pic = pic;
			this.detailPic = detailPic;

			this.maxHP = maxHP;
			this.hp = maxHP;
			this.speed = speed;

			this.maxActionPoints = maxActionPoints;

			this.maxSP = maxSpecialPoints;
			// Starts with full HP and SP but 0 action points. AP is set only in startRound.
			specialPoints = maxSP;

			this.hpRegRate = hpRegRate;
			this.spRegRate = spRegRate;

			actions[0] = action1;
			actions[1] = action2;

			direction = CharDirection.up;
			
			// team is still 0 at this point, so a new Charakter starts in team 0 until
			// setTeamPermanently is called.
			switchedTeam = team;

			temporaryEffects = new ArrayList();
		}
		
		/// <summary>
		/// just places the char on the map. <br />
		/// NOTE: suspends the detecting of trespass, assigns position and identities seenCoors
		/// </summary>
		/// <param name="map">map, Char's settled in</param>
		/// <param name="coord">Coordinate where the Char's going to be</param>
		public void place(Map map, Coordinate coord)
		{
			this.position = coord; 

			seenCoords = Constants.reachTree.getSeenFields(map, position, seeRange);
			map.setSeen(seenCoords, team);
		}
		
		/// <summary>
		/// moves to target on map
		/// </summary>
		/// <param name="map">map on which char moves</param>
		/// <param name="target">target point of journey</param>
		public void moveTo(Map map, Coordinate target)
		{
			//search for target and get restAps value
			for(int i=0; i<legalTargets.Count; i++)
				//is i-th target in legalTargets == target
				if( ((Coordinate)legalTargets[i]).equals(target) )
				{
					actionPoints = (int)restAps[i];
					break;
				}
			//movement
			map.setUnseen(seenCoords, team);
			map.setCharakter(position, null);
			map.setCharakter(target, this);
			position = target;
			seenCoords = Constants.reachTree.getSeenFields(map, position, seeRange);
			map.setSeen(seenCoords, team);
		}
		
		/// <summary>
		/// detects if character is still alive or detects if its speed tick.
		/// </summary>
		/// <param name="worldTime">the time that is reached</param>
		/// <returns>wether char is ready</returns>
		public bool areUReady(int worldTime)
		{
			if(hp < 1)
				return false;
			// A Charakter acts on every world tick that is a multiple of its speed. speed must not
			// be 0. setSpeed clamps it to at least 1, but the constructor does not.
			return (worldTime % speed) == 0;
		}

		/// <summary>
		/// does regeneration things like: regeneration of action and special points, resting of attack/defense-buffs - I should be called before setting the char
		/// </summary>
		public string startRound()
		{
			string output = "";
			// Regeneration runs before AP is refilled, so it is scaled by the AP left over from
			// the previous round. For example, 50 of 100 AP left with maxHP 80 and rate 0.25 gives
			// +10 HP.
			regenerate();

			//resting buffs and debuffs (on a copy, because an effect that ends removes itself)
			ArrayList effects = (ArrayList)temporaryEffects.Clone();
			for(int i=0; i<effects.Count; i++)
				output += ((TemporaryEffect)effects[i]).execute() + "  ";

			actionPoints = maxActionPoints;
			return output;
		}
		
		/// <summary>
		/// returns an ArrayList of nodes which can be reached with that action. <br />
		/// The data are stored in the chars's reachTree (pathsToAllFields[][])
		/// </summary>
		public ArrayList getLegalTargets(Map map, int actionNumber)
		{
			return Constants.reachTree.getReachableFields(map, position, actions[actionNumber]);
		}

		public ArrayList[] getLegalTargets(Map map)
		{
			ArrayList[] output = new ArrayList[2];
			legalTargets = new ArrayList();
			restAps = new ArrayList();
			previousTileIndices = new ArrayList();
			
			// The current tile is entry 0 with all AP and no predecessor (-1). getPathTo stops at
			// -1.
			legalTargets.Add(position);
			restAps.Add(actionPoints);
			previousTileIndices.Add(-1);
			gLThelp(map, 0, legalTargets, restAps, previousTileIndices, new Coordinate(position.getX()-1, position.getY()), actionPoints);
			gLThelp(map, 0, legalTargets, restAps, previousTileIndices, new Coordinate(position.getX()+1, position.getY()), actionPoints);
			gLThelp(map, 0, legalTargets, restAps, previousTileIndices, new Coordinate(position.getX(), position.getY()+1), actionPoints);
			gLThelp(map, 0, legalTargets, restAps, previousTileIndices, new Coordinate(position.getX(), position.getY()-1), actionPoints);
			
			output[0] = legalTargets;
			
			int apCost0 = actions[0].getApCost();
			int apCost1 = actions[1].getApCost();
			// Bit 1 means action 0 is affordable and bit 2 means action 1 is affordable, so values
			// range from 0 to 3 per target.
			byte[] actionFlags = new byte[legalTargets.Count]; //2 flags for two actions (not allowed/not gameless/ok)
			for(int i=0; i<legalTargets.Count; i++)
			{
				actionFlags[i] = 0; //0 - all actions are not allowed (cannot execute)
				//flagged 1 if action 0 can be executed
				if((int)restAps[i] >= apCost0)
					actionFlags[i]++;
				//flaggen 2 if action 1 can be executed
				if((int)restAps[i] >= apCost1)
					actionFlags[i] += 2;
			}
			output[1] = new ArrayList(actionFlags);
			return output;
		}
		/// <summary>
		/// help-method for getLegalTargets. <br />
		/// Recursive implementation of scan for passable tiles
		/// </summary>
		/// <param name="map">Map the action is performed on</param>
		/// <param name="found">Arraylist to main-methods ArrayList (method is recursive)</param>
		/// <param name="currentCoord">coordinate of field to explore</param>
		/// <param name="restAp">actionPoints at start an declining moved on map</param>
		private void gLThelp(Map map, int previousIndex, ArrayList found, ArrayList restAps, ArrayList previousTileIndices, Coordinate currentCoord, int restAp)
		{
			bool alreadyFound = false;

			int x = currentCoord.getX();
			int y = currentCoord.getY();
			
			//prohibitv borders
			if(x < 0 || y < 0 || x >= map.getLowerRight().getX() || y >= map.getLowerRight().getY())
				return;

			int remainedAP = restAp - map.getTrespassCost(currentCoord);

			//obstacles
			if(map.getCharakterAt(currentCoord) != null && map.getCharakterAt(currentCoord).getHP() > 0)
				return;
			if(map.getGraphicObject(currentCoord) != null)
				return;
				
			//already found
			for(int i=0; i<found.Count; i++)
			{
				if( ((Coordinate)found[i]).equals(currentCoord) )
				{
					alreadyFound = true;
					// A tile is explored again only when reached with strictly more AP left. This
					// keeps the best remainder and predecessor, and it also stops the recursion
					// from looping.
					if((int)restAps[i] < remainedAP)
					{
						restAps[i] = remainedAP;
						previousTileIndices[i] = previousIndex;
					}
					else
						return;
				}
			}

			//not enough actionpoints for trespass
			if(remainedAP < 0)
				return;

			//add field to interesting fields and explore next fields
			if(!alreadyFound)
			{
				found.Add(currentCoord);
				restAps.Add(remainedAP);
				previousTileIndices.Add(previousIndex);
			}

			//in found is an ArrayList, I must set this char object's previous index to find (target) to create the path
			previousIndex = found.IndexOf(currentCoord);

			gLThelp(map, previousIndex, found, restAps, previousTileIndices, new Coordinate(x-1, y), remainedAP);
			gLThelp(map, previousIndex, found, restAps, previousTileIndices, new Coordinate(x+1, y), remainedAP);
			gLThelp(map, previousIndex, found, restAps, previousTileIndices, new Coordinate(x, y+1), remainedAP);
			gLThelp(map, previousIndex, found, restAps, previousTileIndices, new Coordinate(x, y-1), remainedAP);
		}

		/// <summary>
		/// Returns the path from target back to the start, including both ends. It is empty if
		/// target is not a legal target.
		/// </summary>
		public ArrayList getPathTo(Coordinate target)
		{
			ArrayList output = new ArrayList();
			int index = -1;
			//find target
			for(int i=0; i<legalTargets.Count; i++)
				if( ((Coordinate)legalTargets[i]).equals(target))
				{
					index = i;
					break;
				}
			//extract path from input
			while(index > -1)
			{
				output.Add(legalTargets[index]);
				index = (int)previousTileIndices[index];
			}
			return output;
		}

		/// <summary>
		/// Regenerates the regeneration-capable stats (hp, sp) by action-points-ratio. <br />
		/// With 100 <in each> AP hp += hpMax * hpRegRate <br />
		/// With 100 <in each> AP sp += spMax * spRegRate
		/// </summary>
		private void regenerate()
		{
			if(hp < 1 || maxActionPoints <= 0)
				return;

			float ratio = (float)actionPoints/(float)maxActionPoints;
			setHP( hp + (int)(maxHP*ratio*hpRegRate) );
			setSP( specialPoints + (int)(maxSP*ratio*spRegRate) );
		}
		
		/// <summary>
		/// adds temporary effect to internal ArrayList. <br />
		/// It will be 'executed' at beginning of every round
		/// </summary>
		public void addTemporaryEffect(TemporaryEffect nuEffect)
		{
			temporaryEffects.Add(nuEffect);
		}
		
		/// <summary>
		/// works like X-call.
		/// </summary>
		/// <param name="toDelete">temporary effect that should be deleted</param>
		public void removeTemporaryEffect(TemporaryEffect toDelete)
		{
			temporaryEffects.Remove(toDelete);
		}
		
		/// <summary>
		/// removes a ProTemp:team exchanging from Char
		/// </summary>
		public void restoreTeam()
		{
			switchedTeam = team;
		}
		
		/// <summary>
		/// checks if player can perform an action. <br />
		/// Is only for checking before the action happens, ITS NOT FOR USING IN ACTION-HANDLER-CLASSES (ie. TemporaryEffect)!
		/// </summary>
		/// <param name="actionNumber">action-set-number: 0 or 1</param>
		public bool canPerformAction(int actionNumber)
		{
			return	actionPoints-actions[actionNumber].getApCost() >= 0 &&
					!(specialPoints-actions[actionNumber].getSpCost() < 0);
		}

		public void setName(string name)
		{
			this.name = name;
		}

		public void setDirection(byte direction)
		{
			this.direction = (CharDirection)direction;
		}
		public CharDirection getDirection()
		{
			return direction;
		}
		public void setHP(int hp)
		{
			// HP is clamped to 0..maxHP. The same pattern applies to SP and AP.
			if(hp < 0)
				this.hp = 0;
			else if(hp > maxHP)
				this.hp = maxHP;
			else
				this.hp = hp;
		}
		public void setMaxHP(int nuMaxHP)
		{
			//change maxHP
			if(nuMaxHP < 0)
				maxHP = 0;
			else
				maxHP = nuMaxHP;
			//change hp (if to high)
			if(hp > maxHP)
				hp = maxHP;
		}
		public void setSP(int sp)
		{
			if(sp < 0)
				specialPoints = 0;
			else if(sp > maxSP)
				specialPoints = maxSP;
			else
				specialPoints = sp;
		}
		
		public void setMaxSP(int nuMaxSP)
		{
			//change maxSP
			if(nuMaxSP < 0)
				maxSP = 0;
			else
				maxSP = nuMaxSP;
			//change sp (if to high)
			if(specialPoints > maxSP)
				specialPoints = maxSP;
		}
		
		public void setSpeed(int speed)
		{
			if(speed < 1)
				this.speed = 1;
			else
				this.speed = speed;
		}

		public void setActionPoints(int actionPoints)
		{
			if(actionPoints < 0)
				this.actionPoints = 0;
			else if(actionPoints > maxActionPoints)
				this.actionPoints = maxActionPoints;
			else
				this.actionPoints = actionPoints;
		}
		
		public void setMaxAP(int nuMaxAP)
		{
			//change maxAP
			if(nuMaxAP < 0)
				maxActionPoints = 0;
			else
				maxActionPoints = nuMaxAP;
			//change ap (if to high)
			if(actionPoints > maxActionPoints)
				actionPoints = maxActionPoints;
		}

		public void setHpRegRate(float nuRegRate)
		{
			hpRegRate = nuRegRate;
		}

		public void setSpRegRate(float nuRegRate)
		{
			spRegRate = nuRegRate;
		}

		/// <summary>
		/// set one of the two actions.
		/// </summary>
		/// <param name="act">one of the two characters Actions</param>
		/// <param name="actionNumber">actions-index (either 0 or 1)</param>
		public void setAction(Action act, int actionNumber)
		{
			actions[actionNumber] = act;
		}
		
		/// <summary>
		/// changes team of the char temporary (useful for possesion, blessing or something like that)
		/// </summary>
		/// <param name="team"></param>
		public void switchTeam(byte team)
		{
			// Team numbers above 4 are ignored.
			if(team > 4)
				return;
			this.switchedTeam = team;
		}

		public void setTeamPermanently(byte teamNo)
		{
			team = teamNo;
			switchedTeam = teamNo;
		}
		
		public void setBasicArmor(int nuArmor)
		{
			if(nuArmor < 0)
				basicArmorPoints = 0;
			else
				basicArmorPoints = nuArmor;
		}
		
		public void setEvasionPoints(int nuEP)
		{
			if(nuEP < 0)
				evasionPoints = 0;
			else
				evasionPoints = nuEP;
		}
		
		//--------------------------------------get--------------------------
		public string getName()
		{
			return name;
		}
		public Bitmap getPic()	//for CommandArena
		{
			return pic[(byte)direction];
		}
		public Bitmap getPic(CharDirection number) //for editing Char-ID-Stuff
		{
			return pic[(byte)number];
		}
		public Bitmap getDetailPic()
		{
			return detailPic;
		}

		public byte getOriginalTeam()
		{
			return team;
		}
		public byte getTeam()
		{
			return switchedTeam;
		}

		public int getHP()
		{
			return hp;
		}
		
		public int getBasicArmor()
		{
			return basicArmorPoints;
		}
		public int getMaxHP()
		{
			return maxHP;
		}
        
		public int getSP()
		{
			return specialPoints;
		}
		public int getMaxSP()
		{
			return maxSP;
		}
		public int getEvasionPoints()
		{
			return evasionPoints;
		}
		/// <summary>
		/// returns actual Armor for certain attacktype
		/// </summary>
		/// <param name="type">type of attack</param>
		/// <returns></returns>
		public int getArmor(enmActionTypes type)
		{
			// attackTypeModifier must have an entry for every attack type, because unlike
			// getActionModifier this has no bounds fallback.
			return (int)(basicArmorPoints*attackTypeModifier[(byte)type]);
		}

		/// <summary>
		/// returns how often char gets called for action (ie speed=5 means he acts every 5th sek)
		/// </summary>
		/// <returns></returns>
		public int getSpeed()
		{
			return speed;
		}

		public float getHpRegRate()
		{
			return hpRegRate;
		}

		public float getSpRegRate()
		{
			return spRegRate;
		}
		
		public int getActionPoints()
		{
			return actionPoints;
		}

		public int getMaxAP()
		{
			return maxActionPoints;
		}

		/// <summary>
		/// passes one of charakters to actions
		/// </summary>
		/// <param name="actionNumber">actions number (0 or 1)</param>
		/// <returns></returns>
		public Action getAction(int actionNumber)
		{
			return actions[actionNumber];
		}
		
		/// <summary>
		/// returns modifier for certain attackTypeModifier for this char. In most cases this is 1f (direct hit) sometimes > 1 (lower survival-chance), some time below 1 (better headling chance, like healing-torch in mince-deep)
		/// </summary>
		/// <param name="typ">effect type </param>
		/// <returns>current modifier for that action-type</returns>
		public float getActionModifier(enmActionTypes typ)
		{
			// Types beyond the modifier array fall back to a neutral factor of 1.
			if((byte)typ >= attackTypeModifier.Length)
				return 1;
			return attackTypeModifier[(byte)typ];
		}

		public Coordinate getPosition()
		{
			return position;
		}
		
		public string getStats()
		{
			return "HP: "+hp +"/"+maxHP +"\nAP: "+actionPoints +"/"+ maxActionPoints +"\nSP: "+ specialPoints +"/"+ maxSP +"\nEP: "+ evasionPoints +"\nspeed: "+speed +"\nteam: "+switchedTeam;
		}
	}
}
