/*
 * Holds one hero item: a name, a type, an optional picture and a list of virtues. Each virtue is
 * an effect with a signed amount and an enhancement count. getDescription prints one line per
 * virtue, and export writes the fixed fields, then a virtue count, then three values per virtue.
 */
using System;
using System.Collections;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class HeroItemSaver {
        [Serializable]
        public class HeroItemVirtue {
            public ItemEffect itemEffect;
            public short amount;
            // 0..9
            public byte enhancables;

            public override string ToString() {
                // A non-negative amount gets a plus sign, so 5 prints "+5", 0 prints "+0" and -3
                // prints "-3".
                return itemEffect + " " + (amount >= 0 ? "+" : "") + amount + " (enhancable " + enhancables + "x)";
            }
        }

        public string name, description;
        public HeroItemType type;
        // item size, may be null
        public GAPIimageSaver image;
        // HeroItemVirtue
        public ArrayList virtues;

        /// <summary>
        /// virtues starts empty, so getDescription and export work on a new item without a null
        /// check.
        /// </summary>
        public HeroItemSaver() {
            virtues = new ArrayList();
        }

        public string getDescription() {
            string ret = "Item \"" + name + "\" (" + type + "):\n" + description + "\n";
            foreach (HeroItemVirtue v in virtues) {
                ret += v + "\n";
            }
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// The item part of a hero record, as Loader.loadHero reads it.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            writeTo.Write(name);
            writeTo.Write(description);
            writeTo.Write((byte)type);
            writeTo.Write(DataHandler.addGapiImage(image));
            // The count comes before the virtues, so the reader knows how many triples follow.
            writeTo.Write((byte)virtues.Count);
            foreach (HeroItemVirtue v in virtues) {
                // Each virtue takes four bytes: the effect as one byte, amount as a two-byte
                // short, then enhancables as one byte.
                writeTo.Write((byte)v.itemEffect);
                writeTo.Write(v.amount);
                writeTo.Write(v.enhancables);
            }
        }
    }
}
