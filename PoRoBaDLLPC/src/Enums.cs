/*
 * Three byte- or int-backed enumerations: the kinds of action an effect can belong to, the
 * possible outcomes of a hit, and the interface skin parts.
 */
namespace PoRoBaDLLPC
{
    /// <summary>
    /// Byte-backed, so each value fits in one byte; healing is 0 and magic is 5.
    /// </summary>
    public enum enmActionTypes : byte
    {
        healing,
        blunt,
        sharp,
        armorPiercing,
        elemental,
        magic
    }

    public enum HitType : byte
    {
        MISSED,
        NO_TEAMMATES,
        NO_ENEMIES,
        NORMAL_HIT,
        SIDE_HIT,
        BACKSTAB
    }

    /// <summary>
    /// Values are explicit and consecutive from 0 to 23, so each can stand for a fixed integer
    /// position.
    /// </summary>
    public enum enmSkinElement : int
    {
        InterfaceBackground = 0,
        btnMove = 1,
        btnAct1 = 2,
        btnAct2 = 3,
        btnEndTurn = 4,
        DetailArea = 5,
        ActiveCharInfo = 6,
        TextField = 7,
        btnMovePressed = 8,
        btnAct1Pressed = 9,
        btnAct2Pressed = 10,
        btnMenu = 11,
        black = 12,
        visited = 13,
        glowMove = 14,
        glowAct1 = 15,
        glowAct2 = 16,
        glowBoth = 17,
        Direction = 18,
        DirUp = 19,
        dirRight = 20,
        DirDown = 21,
        DirLeft = 22,
        HitZone = 23
    }
}
