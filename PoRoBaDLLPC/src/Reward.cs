/*
 * Bundles talent points, new characters and new actions into one reward; the constructor stores
 * both arrays by reference, so later changes to them show through.
 */
using System;


namespace PoRoBaDLLPC
{
  public class Reward
  {
    //--Fields-----------------------------
    //Lootings
    byte talentPoints;
    Charakter[] newCharakters;
    Action[] newActions;
    #region --Constructors-----------------------------
    public Reward(byte nuTalentPoints, Charakter[] nuCharakters, Action[] nuActions)
    {
      talentPoints = nuTalentPoints;
      newCharakters = nuCharakters;
      newActions = nuActions;
    }
    #endregion
  }
}
