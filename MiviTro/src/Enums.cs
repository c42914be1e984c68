/*
 * Enums shared by the editor: resistance levels, hero item slots and item effects are stored as
 * bytes, and the skin fonts and skin images use plain int enums.
 */
namespace MiviTro {
    /// <summary>
    /// The values are explicit because CharakterSaver uses them as indexes into its name and factor
    /// tables.
    /// </summary>
    public enum Resistency : byte { noDefence = 0, sensitive = 1, normal = 2, strong = 3, immune = 4 }
    public enum HeroItemType : byte { armor, shield, weapon, helmet }
    public enum ItemEffect : byte { range, attackPoints, duration, criticalHitChange, bluntDamageChange, sharpDamageChange, elementalDamageChange, magicDamageChange, hpHealChange, spHealChange, maxHPChange, armorChange, evasionChange, maxSPChange, maxAPChange, speedChange, seeRange, hpRegChange, spRegChange, bluntDefChange, sharpDefChange, elementalDefChange, magicDefChange }
    public enum enmSkinFont { smallFont, mediumFont, bigFont }
    public enum enmSkinImage { Background, snook, btnMenu, btnMove, btnMovePressed, btnAct1, btnAct1Pressed, btnAct2, btnAct2Pressed, btnEndTurn, btnEndTurnPressed, btnMini, btnMiniPressed, glowMove, glowAct1, glowAct2, glowBoth, glowPossibleTargets, glowHitZone, glowPath, cursorActiveCharakter, cursorSelection }
}
