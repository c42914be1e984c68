using System;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for Action. <br />
	/// Base class of the actions a Charakter can do.
	/// </summary>
	public partial class Action
	{
		protected string name;	//displayed in button and decription
		protected string description;
		
		protected int apCost;	//action points
		protected int spCost;	//special points
		
		/// <summary>
		/// For example, range 2 covers the 12 tiles at Manhattan distance 1 to 2.
		/// </summary>
		protected byte range;	//high of the diamond of visability (range = 1 shows the adjacent tiles)

		protected bool ignoresCharakters;
		protected bool ignoresLandscape;
		
		protected Coordinate[] hitZone;	//relative to position of active Char (0/0) and facing up

		protected bool hitsEnemies;
		protected bool hitsTeamMates;

		//attack
		protected int attackPoints;	
		protected enmActionTypes attackType;	//which resistence is tested (physical/fire ...)?
		protected int minDamage;
		protected int maxDamage;
		
		//Group of temporary effects
		protected enmActionTypes tempEffectType;	//damagePerSecond/statModifier/Hit
		protected TemporaryEffect tempEffect;	//the temporary effect which is added to the hit characters

		//healing
		protected int hpHealMin;
		protected int hpHealMax;
		protected int spHealMin;
		protected int spHealMax;

		//out of attack used to check the damage
		protected bool attacks;
		protected bool temporaryEffects;
		protected bool healsHP;
		protected bool healsSP;		

		/// <summary>
		/// constructor
		/// </summary>
		public Action(string name, string description, int apCost, int spCost, byte range, bool ignoresCharakters, bool ignoresLandscape, Coordinate[] hitZone, bool hitsEnemies, bool hitsTeamMates, int attackPoints)
		{
			this.name = name;
			this.description = description;

			this.apCost = apCost;
			this.spCost = spCost;

			this.range = range;

			this.ignoresCharakters = ignoresCharakters;
			this.ignoresLandscape = ignoresLandscape;

			this.hitZone = hitZone;
			
			this.hitsEnemies = hitsEnemies;
			this.hitsTeamMates = hitsTeamMates;

			this.attackPoints = attackPoints;
		}

		/// <summary>
		/// Is used to change (surpress?) Attack values of the Action-class. <br />
		/// </summary>
		public virtual void setAttack(enmActionTypes type, int minDamage, int maxDamage)
		{
			this.attackType = type;
			this.minDamage = minDamage;
			this.maxDamage = maxDamage;
			// Sets the flag read in performAction. Until this is called, the action does no
			// damage.
			attacks = true;
		}

		/// <summary>
		/// Is used to change (surpress?) temporary-effect values of the Action-class. <br />
		/// </summary>
		public virtual void setTemporaryEffect(enmActionTypes tempEffexType, TemporaryEffect tempEffect)
		{
			this.tempEffectType = tempEffexType;
			this.tempEffect = tempEffect;
			temporaryEffects = true;
		}
		
		/// <summary>
		/// Is used to change (surpress?) healing values of the Action-class. <br />
		/// </summary>
		public virtual void setHealing(int hpHealMin, int hpHealMax, int spHealMin, int spHealMax)
		{
			this.hpHealMin = hpHealMin;
			this.hpHealMax = hpHealMax;
			this.spHealMin = spHealMin;
			this.spHealMax = spHealMax;
			// A heal counts as active only when its maximum is positive, so a max of 0 turns that
			// heal off even if the min is set.
			healsHP = hpHealMax > 0;
			healsSP = spHealMax > 0;
		}

		/// <summary>
		/// Resolves every hit tile and returns one report entry per tile that holds a Charakter.
		/// The aggressor at source must not be null, because its team is read for every victim.
		/// </summary>
		public virtual ActionResultReporter performAction(Map map, Coordinate source, Coordinate target)
		{
			// A new Random is created on each call, so two calls within the same clock tick can
			// produce the same rolls.
			Random rand = new Random();
			Charakter victim;
			Charakter aggressor = map.getCharakterAt(source);
			int damageValue;
			int enCo;
			int hpValue, spValue;
			int healingValue;
			int damage;
			TemporaryEffect tempEff;
			sbyte victimDirection;
			sbyte hitDirection;
			
			Coordinate[] hitCoords = getHitCoords(source, target);

			//neuer Result-Reporter - Wie viele Felder werden mit Char getroffen?
			byte charsHit = 0;
			// First pass only counts occupied tiles so the reporter arrays can be sized exactly.
			// The count is a byte, so it wraps above 255 hits.
			for(byte j=0; j<hitCoords.Length; j++)
				if(map.getCharakterAt(hitCoords[j]) != null)
					charsHit++;
			Console.WriteLine("hittenFields: "+charsHit);
			ActionResultReporter reporter = new ActionResultReporter(charsHit);
			reporter.executedAction = this;
			reporter.source = source;
			// Reset so that it can be reused as the write index into the reporter arrays.
			charsHit = 0;
			for(int i=0; i<hitCoords.Length; i++)
			{
				victim = map.getCharakterAt(hitCoords[i]);
				if(victim == null)
					continue;
				Console.WriteLine("victim: "+victim.getName());

				//setting posittion	= target and prepararing for if an error occurs
				reporter.hitFields[charsHit] = hitCoords[i];

				// Team checks use getTeam(), the switched team, so a Charakter that is possessed
				// or has switched teams is judged by its current side.
				if(!hitsTeamMates && aggressor.getTeam() == victim.getTeam())
				{
					reporter.hitType[charsHit] = HitType.NO_TEAMMATES;
					charsHit++;
				}
				else if(!hitsEnemies && aggressor.getTeam() != victim.getTeam())
				{
					reporter.hitType[charsHit] = HitType.NO_ENEMIES;
					charsHit++;
				}
				else
				{
					//tile gets visited
					map.setVisited(source, victim.getTeam());

					//attack and evastion
					damageValue = rand.Next(attackPoints+map.getTileType(source).attackPointModifier);
					reporter.attackPoints[charsHit] = damageValue;
					// Evasion is modified by the victim's tile, just as the attack roll is
					// modified by the source tile. A tie goes to the attacker, because only a
					// strictly greater value evades.
					enCo = rand.Next(victim.getEvasionPoints()+map.getTileType(hitCoords[i]).attackPointModifier);
					reporter.evasionPoints[charsHit] = enCo;
					if(enCo > damageValue)//if victim was faster, he/she evaded			
					{
						Console.WriteLine("missed");
						reporter.hitType[charsHit] = HitType.MISSED;
					}
					else			//if not, damage
					{
						// A hit that is not evaded lands; an attack sets the side it came from.
						reporter.hitType[charsHit] = HitType.NORMAL_HIT;
						if(attacks)	//if the action brings damage too
						{
							//calculation of the damage before reducing by armor
							damage = rand.Next(minDamage, maxDamage+1) + map.getTileType(source).effectModifier;
				
							//calculation of the armor before reducing (modifying) by directions and attack type
							damageValue = victim.getArmor(attackType) + map.getTileType(hitCoords[i]).effectModifier;

							//sets direction that the victim faces
							victimDirection = (sbyte)victim.getDirection();
							//sets direction 
							hitDirection = source.directionTo(hitCoords[i]);
							// The directions are numbered up=0, right=1, down=2, left=3. When
							// hitDirection equals the victim's facing, the blow comes from behind.
							// A difference of +-1 counts as a side hit, and so does left(3) against
							// up(0), which differs by 3.
							if(hitDirection == victimDirection)
							{
								//victim was attacked from backside
								damageValue = (int)(damageValue * Constants.BACKSTAB_FACTOR);
								reporter.hitType[charsHit] = HitType.BACKSTAB;
							}
							else if(hitDirection-victimDirection == 1 || hitDirection-victimDirection == -1 || (hitDirection == 0 && victimDirection == 3) || (hitDirection == 3 && victimDirection == 0))
							{
								//victim was attacked from side
								damageValue = (int)(damageValue * Constants.SIDEATTACK_FACTOR);
								reporter.hitType[charsHit] = HitType.SIDE_HIT;
							}
							else
								reporter.hitType[charsHit] = HitType.NORMAL_HIT;
							
							//calculates damage
							enCo = damage - damageValue;
							//if armor reduced the attack to zero, but damage > 0, minimal acces is to cause damage 0 at least
							if(damage >= 0 && enCo < 0)
								enCo = 0;
							//damage is lowerd by armor
							reporter.damage[charsHit] = enCo;
							
							//changes victim's health
							victim.setHP(victim.getHP() - enCo);
							Console.WriteLine(enCo+" points damage");
						}
						
						//heals HP
						if(healsHP)
						{
							//calculates HP-bonus
							healingValue = rand.Next(hpHealMin, hpHealMax+1) + map.getTileType(source).effectModifier - map.getTileType(hitCoords[i]).effectModifier;
							// Healing is scaled by the victim's healing modifier, for example a
							// roll of 10 with a modifier of 0.5 heals 5. The roll includes both min
							// and max.
							healingValue = (int)(healingValue*victim.getActionModifier(enmActionTypes.healing));
							
							//changes HP
							reporter.hpHealing[charsHit] = victim.getHP();
							victim.setHP(victim.getHP() + healingValue);
							reporter.hpHealing[charsHit] = victim.getHP()-reporter.hpHealing[charsHit];
                        }
						
						//heals SP
						if(healsSP)
						{
							//calculates SP bonus
							healingValue = rand.Next(spHealMin, spHealMax+1) + map.getTileType(source).effectModifier - map.getTileType(hitCoords[i]).effectModifier;
							healingValue = (int)(healingValue*victim.getActionModifier(enmActionTypes.healing));
							
							//changes SP
							reporter.spHealing[charsHit] = victim.getSP();
							victim.setSP(victim.getSP() + healingValue);
							reporter.spHealing[charsHit] = victim.getSP()-reporter.spHealing[charsHit];
						}
						
						//adds temporary effect
						if(temporaryEffects)
						{
							// Each victim gets its own linked copy of the effect. The effect fires
							// once immediately and then again at the start of every round.
							tempEff = tempEffect.linkTo(tempEffectType, aggressor, victim);
							victim.addTemporaryEffect(tempEff);
							tempEff.execute();	//einmalig
							reporter.tempEffect[charsHit] = tempEff;
						}
						charsHit++;
					}
				}
			}
			Console.WriteLine(reporter.toString());
			return reporter;
		}

		/// <summary>
		/// The hit zone placed at target and turned to the direction from source to target
		/// (the zone is stored facing up; the same tile counts as up).
		/// </summary>
		public Coordinate[] getHitCoords(Coordinate source, Coordinate target)
		{
			Coordinate[] hitCoords = new Coordinate[hitZone.Length];
			sbyte dir = source.directionTo(target);
			int x, y;
			for(int i=0; i<hitZone.Length; i++)
			{
				x = hitZone[i].getX();
				y = hitZone[i].getY();
				if(dir == 1)		{ x = -hitZone[i].getY(); y = hitZone[i].getX(); }
				else if(dir == 2)	{ x = -x; y = -y; }
				else if(dir == 3)	{ x = hitZone[i].getY(); y = -hitZone[i].getX(); }
				hitCoords[i] = new Coordinate(target.getX() + x, target.getY() + y);
			}
			return hitCoords;
		}

		public string getName()
		{
			return name;
		}

		public string getDescription()
		{
			return description;
		}
		
		public int getApCost()
		{
			return apCost;
		}

		public int getSpCost()
		{
			return spCost;
		}

		public int getRange()
		{
			return range;
		}

		public enmActionTypes getAttackType()
		{
			return attackType;
		}
		
		public bool getIgnoresCharakters()
		{
			return ignoresCharakters;
		}

		public bool getIgnoresLandscape()
		{
			return ignoresLandscape;
		}

		public bool getHitsTeamMates()
		{
			return hitsTeamMates;
		}

		public bool getHitsEnemies()
		{
			return hitsEnemies;
		}

		public Coordinate[] getRelativeHitZone()
		{
			return hitZone;
		}

		/// <summary>
		/// answers wether this action has a function to cause damage on victims
		/// </summary>
		/// <returns>true, if this action causes damage, else false</returns>
		public bool hasAttack()
		{
			return attacks;
		}

		public bool hasTemporaryEffect()
		{
			return temporaryEffects;
		}

		public bool hasHpHealing()
		{
			return healsHP;
		}

		public bool hasSpHealing()
		{
			return healsSP;
		}		
	}
}
