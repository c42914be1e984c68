/*
 * Records the outcome of one action as parallel arrays, where index i of every array describes the
 * same hit tile. The creator sizes the arrays up front and fills one slot per occupied tile, in
 * order.
 */
using System;

namespace PoRoBaDLLPC
{
	/// <summary>
	/// Summary description for ResultReporter.
	/// </summary>
	public class ActionResultReporter
	{
		public Action executedAction;

		public Coordinate source;
		public Coordinate[] hitFields;

		public HitType[] hitType;
		public int[] attackPoints;
		public int[] evasionPoints;
		public int[] damage;
		public int[] hpHealing;
		public int[] spHealing;
		public TemporaryEffect[] tempEffect;

		/// <summary>
		/// All arrays get this one length; slots that are never written stay null or zero.
		/// </summary>
		public ActionResultReporter(byte noHittenFields)
		{
			hitFields = new Coordinate[noHittenFields];

			hitType = new HitType[noHittenFields];
			attackPoints = new int[noHittenFields];
			evasionPoints = new int[noHittenFields];
			damage = new int[noHittenFields];
			hpHealing = new int[noHittenFields];
			spHealing = new int[noHittenFields];
			tempEffect = new TemporaryEffect[noHittenFields];
		}

		public string toString()
		{
			string output = "";
			// The name is followed directly by the source text, with no separator between them.
			output += executedAction.getName();

			output += "source: "+source.toString()+"\n";
			
			for(byte i=0; i<(byte)hitFields.Length; i++)
				output += "++ "+hitFields[i].toString()+": "+hitType[i]+"\n";
			return output;
		}
	}
}
