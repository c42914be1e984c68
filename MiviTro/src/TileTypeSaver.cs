/*
 * Holds the settings of one kind of map tile: movement cost, two modifiers, a packed colour and a
 * list of bound images. checkForCorrectness reports missing data as text, equals compares the
 * settings, and export writes a fixed binary record.
 */
using System;
using System.Collections;
using System.IO;


namespace MiviTro{
    
    [Serializable]
    public class TileTypeSaver{
        
        public String name;
        public short trespassCost;
        public short attackModifier, effectModifier;
        /// <summary>
        /// Holds the constructor's colorARGB value.
        /// </summary>
        public int color;
        public ArrayList boundImages;
        
        
        public TileTypeSaver(String name, short trespassCost, short attackModifier, short effectModifier, int colorARGB,ArrayList boundImages){
            this.name = name;
            this.trespassCost = trespassCost;
            this.attackModifier = attackModifier;
            this.effectModifier = effectModifier;
            this.color = colorARGB;
            this.boundImages = boundImages;
        }

        /// <summary>
        /// Leaves name null, which checkForCorrectness does not flag because it only tests for an
        /// empty string.
        /// </summary>
        public TileTypeSaver(){
            this.boundImages = new ArrayList();
        }

        public String checkForCorrectness(){
            String result = "";
            
            if (name == ""){
                result += "No name applied!\n";
            }
            if (boundImages.Count <= 0){
                result += "No images bound!\n";
            }

            return result;
        }

        public override string ToString(){
            return this.name;
        }

        /// <summary>
        /// Bound images are compared by count only, so two lists of the same length match even if
        /// their images differ.
        /// </summary>
        public bool equals(TileTypeSaver toCompare){
            return this.name.Equals(toCompare.name)
                    && this.trespassCost == toCompare.trespassCost
                    && this.attackModifier == toCompare.attackModifier
                    && this.effectModifier == toCompare.effectModifier
                    && this.color == toCompare.color
                    && this.boundImages.Count == toCompare.boundImages.Count;
        }

        public String getDescription(){
            return "name\t\t:  " + name +
                "\nTrespassCost\t:  " + trespassCost +
                "\nAttackModifier\t:  " + attackModifier +
                "\nEffectModifier\t:  " + effectModifier;
        }

        public void export(BinaryWriter writeTo){
            writeTo.Write(name);
		    writeTo.Write(trespassCost);
		    // effectModifier is written before attackModifier, the reverse of the constructor
		    // order, and bound images are not written at all.
		    writeTo.Write(effectModifier);
		    writeTo.Write(attackModifier);
            writeTo.Write(color);
            
        }
    }
}
