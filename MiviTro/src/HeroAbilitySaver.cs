/*
 * Holds one hero ability with flags that choose what it does: see far, unleash an action, summon
 * charakters. checkForCorrectness lists what is missing, getDescription builds a readable summary,
 * and export writes the binary record. The flags guard the optional parts: action is written only
 * when unleashing is set, and charakter with numberOfSummons only when summoning is set. A reader
 * must therefore take each flag before the part it guards.
 */
using System;
using System.IO;

namespace MiviTro {
    [Serializable]
    public class HeroAbilitySaver {
        public string name, description;
        // unleashed by the ability
        public ActionSaver action;
        // summoned by the ability
        public CharakterSaver charakter;
        public bool unleashing, summoning, farSee, seeThru;
        // tile size, may be null
        public GAPIimageSaver initiatorEffect;
        // range: vision or action range
        public byte numberOfSummons, range;
        // recoveryTime in hero turns, summoningDuration (vision or summoning) in world ticks
        public ushort recoveryTime, summoningDuration;

        /// <summary>
        /// Returns one "- ..." line per problem, so an empty string means no problem was found.
        /// </summary>
        public string checkForCorrectness() {
            string ret = "";
            if (name == null || name.Equals("")) {
                ret += "- no name set\n";
            }
            if (description == null || description.Equals("")) {
                ret += "- no description set\n";
            }
            // seeThru is not counted here, so an ability with only seeThru set still does nothing.
            if (!unleashing && !summoning && !farSee) {
                ret += "- the ability does nothing\n";
            }
            if (unleashing && action == null) {
                ret += "- no action to unleash set\n";
            }
            // numberOfSummons is a byte, so below 1 means exactly zero.
            if (summoning && (charakter == null || numberOfSummons < 1)) {
                ret += "- no charakter or number to summon set\n";
            }
            return ret;
        }

        public string getDescription() {
            string ret = "Ability \"" + name + "\":\n" + description + "\n";
            // These three values are shown whatever the flags are, and export writes them whatever
            // the flags are too.
            ret += "range: " + range + ", recovery: " + recoveryTime + " turns, duration: " + summoningDuration + " ticks\n";
            if (farSee) {
                ret += "sees far" + (seeThru ? " and through" : "") + "\n";
            }
            if (unleashing) {
                ret += "unleashes " + action + "\n";
            }
            if (summoning) {
                ret += "summons " + numberOfSummons + " x " + charakter + "\n";
            }
            return ret;
        }

        public override string ToString() {
            return name;
        }

        /// <summary>
        /// The ability part of a hero record, as Loader.loadHero reads it.
        /// </summary>
        public void export(BinaryWriter writeTo) {
            // The order of these writes is the record layout, so moving one write shifts every
            // later field for the reader. BinaryWriter rejects a null string, so an unset name or
            // description stops the export here.
            writeTo.Write(name);
            writeTo.Write(description);
            writeTo.Write(DataHandler.addGapiImage(initiatorEffect));
            writeTo.Write(range);
            writeTo.Write(recoveryTime);
            writeTo.Write(summoningDuration);
            writeTo.Write(seeThru);
            writeTo.Write(farSee);
            writeTo.Write(unleashing);
            // Each flag is written before the part it guards, so the reader knows whether an
            // action record follows.
            if (unleashing) {
                action.export(writeTo);
            }
            writeTo.Write(summoning);
            if (summoning) {
                charakter.export(writeTo);
                writeTo.Write(numberOfSummons);
            }
        }
    }
}
