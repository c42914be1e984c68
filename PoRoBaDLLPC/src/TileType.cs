/*
 * Terrain type data: a name, a movement cost, attack and effect modifiers, and a display color.
 * getDescription formats these into one line each.
 */
using System;
using System.Drawing;

namespace PoRoBaDLLPC
{
    public class TileType
    {
        public String name;
        public short trespassCost;
        public short effectModifier;
        public short attackPointModifier;
        public Color color;

        public TileType(String name, short trespassCost, short effectModifier, short attackPointModifier, Color color)
        {
            this.name = name;
            this.trespassCost = trespassCost;
            this.effectModifier = effectModifier;
            this.attackPointModifier = attackPointModifier;
            this.color = color;
        }

        public String getDescription()
        {
            // Lists the attack modifier before the effect modifier, the reverse of the constructor
            // order.
            return name + "\ntrespass-cost: " + trespassCost + "\nattack-change: " + attackPointModifier +
                "\neffect-change: " + effectModifier + "\ncolor: " + color.ToString();
        }
    }
}
