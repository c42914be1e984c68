namespace MiviTro {

	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.IO;

	//this class will hold all information concerning one Hero
	[Serializable]
	public class HeroSaver {

		//the HEROs base-charakter (witch define his statistics)
		public CharakterSaver basicCharakter;

		//the heros items
		public ArrayList items;

		//the name
		public string name;

		//the description
		public string description;

		//the pic representing the charakter in detail
		public GAPIimageSaver detailPic;

		//the ArrayList of HeroAbilitySaver for upgrades
		public ArrayList abilities;

		//how many abilities can a charakter use at a time?
		public short maxAbilityCount;

		//Constructor :-)
		public HeroSaver() {
			this.basicCharakter = null;
			this.abilities = new ArrayList();
			this.items = new ArrayList();
		}

		//simple stringifier
		public override string ToString() {
			return name;
		}

		//returns a descriptive string
		public string getDescription() {

			string ret = "";

			ret += "Hero \"" + name + "\":\n";
			ret += description + "\n\n";
			ret += "maximum of concurrent abilities: " + maxAbilityCount + "\n";
			ret += "==== Abilities ====\n";

			for(int i = 0; i < abilities.Count; i++) {
				ret += ((HeroAbilitySaver)abilities[i]).getDescription() + "\n";
			}

			ret += "\n==== Items ====\n";

			for(int i = 0; i < items.Count; i++) {
				ret += ((HeroItemSaver)items[i]).getDescription() + "\n";
			}

			ret += "\n ==== Base Charakter ====\n";
			// Needs a base charakter; with none set this line throws.
			ret += basicCharakter.getDescription();

			return ret;
		}

		//check for NON-optionl paramters is null
		public string checkForCorrectness() {

			// An empty result means every required field is set; abilities and items may be empty.
			string ret = "";

			if(name == null || name.Equals("")) {
				ret += "- no name set\n";
			}

			if(description == null || description.Equals("")) {
				ret += "- no description set\n";
			}

			if(basicCharakter == null) {
				ret += "- no base-charakter set!\n";
			}

			if(detailPic == null) {
				ret += "- no detail-pic set!\n";
			}

			return ret;

		}

		/// <summary>
		/// Field order here is the binary layout a reader must follow. The ability cap and both
		/// list counts go out as one byte, so values above 255 wrap. name, description and
		/// basicCharakter must be set first, since BinaryWriter throws on a null string. Run
		/// checkForCorrectness beforehand.
		/// </summary>
		public void export(BinaryWriter writeTo) {

			writeTo.Write(name);
			writeTo.Write(description);
			writeTo.Write((byte)maxAbilityCount);

			basicCharakter.export(writeTo);

			writeTo.Write(DataHandler.addGapiImage(detailPic));

			writeTo.Write((byte)abilities.Count);

			for(int i = 0; i < abilities.Count; i++) {
				((HeroAbilitySaver)abilities[i]).export(writeTo);
			}

			writeTo.Write((byte)items.Count);
			for(int i = 0; i < items.Count; i++) {
				((HeroItemSaver)items[i]).export(writeTo);
			}

		}


	}
}
