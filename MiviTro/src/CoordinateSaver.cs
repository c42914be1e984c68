namespace MiviTro {

	using System;
	using System.IO;

	//this class saves an
	//one dimensional coordinate
	[Serializable]
	public class CoordinateSaver {

		//variables
		public short x;
		public short y;

		//constructors :-)
		public CoordinateSaver(short x, short y) {
			this.x = x;
			this.y = y;
		}

		//creates a clone of this object
		public CoordinateSaver clone() {
			// Fields are public and mutable, so copy before handing a coordinate to code that may
			// change it.
			return new CoordinateSaver(x,y);
		}

		//returns a simple string representation of this coordinate
		public string toString() {
			return "(" + x + ", " + y + ")";
		}

		//returns,if this coordinate EQUALS the parameter-coordinate
		public bool equals(CoordinateSaver toCompare) {
			// Compares values, not references; toCompare must not be null.
			return ((x == toCompare.x) && (y == toCompare.y));
		}

		//export this object to a given BinaryWriter
		public void export(BinaryWriter writeTo) {
			writeTo.Write(x);
			writeTo.Write(y);
		}

	} // CLASS CoordinateSaver
}
