using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro {
    [Serializable]
    public class ActionSaver {
        public string name, description;
        public short apCost, spCost, attackPoints;
        public byte range;
        public short criticalHitPossibility;
        public bool ignoresLandscape, ignoresCharakters, hitsEnemies, hitsTeamMates;
        public CoordinateSaver[] hitZone;
        public bool attacks, heals, removesTempEffex, hasTemporaryEffect;
        public ushort[] minDamages, maxDamages;
        public short minHpHealing, maxHpHealing, minSpHealing, maxSpHealing;
        public byte teAttackType;
        public TemporaryEffectSaver tempEffect;
        public GAPIimageSaver initiatorEffect, targetEffect, projectile;
        public bool onNonTargets, onNonAffected;
        public ActionSaver() { minDamages = new ushort[4]; maxDamages = new ushort[4]; }
        public string checkForCorrectness() { return ""; }
        public string getDescription() { return name; }
        public override string ToString() { return name; }
        public void export(BinaryWriter writeTo) { }
    }
}
