/*
 * Describes a map event and writes it as a binary record whose length varies. After the
 * description, visibility and image, the showArea, executeAction and executeOnStep flags decide
 * which fields follow, so a reader must branch on them in the same order. The name is not
 * exported.
 */
using System;
using System.IO;


namespace MiviTro{
    [Serializable]
    public class MapEventSaver {
        public String name, description;
        public bool hidden;
        public GAPIimageSaver image;

        //show area
        public bool showArea, seeThru;
        public byte range;
        public bool showForever;
        //action
        public bool executeAction;
        public ActionSaver action;
        //create
        public CharakterSaver charakter;
        public byte createForTeam;//0=nobody,1=player,2=enemy
        //general
        public short relativeLevel;//if executed backwards, the action gets stronger or weaker
        public ushort pauseRounds;//how many rounds to wait until the next execution
        public bool random;

        //onStep
        public bool executeOnStep;
        public bool onceOnly;

        //anytime
        public ushort startTime;
        public int endTime;

        public void export(BinaryWriter writeTo){
            writeTo.Write(description);
	        writeTo.Write(hidden);
	        writeTo.Write(DataHandler.addGapiImage(image));

            writeTo.Write(showArea);
            // When showArea is true, only range, seeThru and showForever follow; the timing fields
            // below sit inside the else branch and are not written.
            if (showArea){//show area
		        writeTo.Write(range);
		        writeTo.Write(seeThru);
		        writeTo.Write(showForever);
	        }else{
		        writeTo.Write(executeAction);
		        if (executeAction){//action
                    CoordinateSaver[] relativeHitZone = action.hitZone;
                    // The action is exported with a hit zone of the single cell (0,0), and then
                    // its own hit zone is put back.
                    action.hitZone = new CoordinateSaver[]{new CoordinateSaver(0,0)};
			        action.export( writeTo );
                    action.hitZone = relativeHitZone;
			        writeTo.Write(range);
		        }else{
			        //create
                    charakter.export(writeTo);
			        writeTo.Write(createForTeam);
            }
            writeTo.Write(relativeLevel);
            writeTo.Write(pauseRounds);
            writeTo.Write(random);

            // Either onceOnly or the startTime and endTime pair follows, never both.
            writeTo.Write(executeOnStep);
	        if (executeOnStep){//on step
		        writeTo.Write(onceOnly);
	        }else{//anytime
		        writeTo.Write(startTime);
		        writeTo.Write(endTime);
	        }
            }
        }

        public String getDescription(){
            String result = "";
            if (hidden){
                result += "hidden ";
            }else{
                result += "visible ";
            }

            // With hidden true, name Trap and description Opens, the result is: hidden mapEvent
            // "Trap", a newline, then Opens.
            result += "mapEvent \"" + name + "\"\n";
            result += description;
            return result;
        }

        public override string ToString(){
            return this.name;
        }

        /// <summary>
        /// Compares only these six fields, so events that differ in range, action or timing count
        /// as equal; a null name or description here throws.
        /// </summary>
        public virtual bool equals(MapEventSaver toCompare){
            return this.name.Equals(toCompare.name)
                    && this.description.Equals(toCompare.description)
                    && this.hidden == toCompare.hidden
                    && this.image.equals(toCompare.image)
                    && this.executeAction == toCompare.executeAction
                    && this.executeOnStep == toCompare.executeOnStep;
        }
    }
}
