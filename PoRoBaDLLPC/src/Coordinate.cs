using System;

namespace PoRoBaDLLPC
{
    /// <summary>
    /// This represents a tuple of (X,Y). It is used to easily manage movements and
    /// calculations regarding positions on a 2-dimensional area.
    /// </summary>
    public struct Coordinate
    {
        private int x;
        private int y;
        /// <summary>
        /// This flag is only set by the three-argument constructor; default(Coordinate) and the
        /// two-argument constructor allow negatives.
        /// </summary>
        private bool positiveValuesOnly;
		
        public Coordinate(int x, int y)
        {
            this.x=x;
            this.y=y;
            positiveValuesOnly=false;
        }
        public Coordinate(int x, int y, bool negativeValuesAllowed)
        {
            // The flag is inverted here: passing true allows negatives, passing false forbids
            // them.
            positiveValuesOnly=!negativeValuesAllowed;
            if (positiveValuesOnly)
                if (x<0 || y<0)
                    throw new ArgumentOutOfRangeException("Negative values are not allowed with this Coordinate-object");
            this.x=x;
            this.y=y;
        }

        /// <summary>
        /// returns X-value
        /// </summary>
        /// <returns>x</returns>
        public int getX() {return x;}
        /// <summary>
        /// returns Y-value
        /// </summary>
        /// <returns>y</returns>
        public int getY() {return y;}
		
        /// <summary>
        /// replaces the current X-Value by nuX
        /// </summary>
        /// <param name="nuX"></param>
        public void setX(int nuX)
        {
            if (positiveValuesOnly)
                if (nuX<0)
                    throw new ArgumentOutOfRangeException("Negative values are not allowed with this Coordinate-object");
            x=nuX;
        }
        /// <summary>
        /// replaces the current Y-Value by nuY
        /// </summary>
        /// <param name="nuY"></param>
        public void setY(int nuY)
        {
            if (positiveValuesOnly)
                if (nuY<0)
                    throw new ArgumentOutOfRangeException("Negative values are not allowed with this Coordinate-object");
            y=nuY;
        }
        /// <summary>
        /// replaces (X,Y) by (nuX, nuY)
        /// </summary>
        /// <param name="nuX"></param>
        /// <param name="nuY"></param>
        public void setXY(int nuX, int nuY)
        {
            // The pair is checked before either value is written, so a rejected call leaves both X
            // and Y unchanged.
            if ((positiveValuesOnly && nuX<0) || (positiveValuesOnly && nuY<0))
                throw new ArgumentOutOfRangeException("Negative values are not allowed with this Coordinate-object");
            x=nuX;
            y=nuY;
        }

        /// <summary>
        /// determines whether this-Coordinate has the same values like the parameter-object
        /// </summary>
        /// <param name="coord">Coordinate to compare</param>
        /// <returns>true if x1=x2 and y1=y2</returns>
        public bool equals(Coordinate coord)
        {
            return x==coord.getX() && y==coord.getY();
        }

        /// <summary>
        /// determines the direction-flag for this value regarding the parameter-one.
        /// </summary>
        /// <param name="target">The Coordinate the function determins the direction for</param>
        /// <returns>-1 (equals), 0 (north), 1 (east), 2 (south), 3 (west)</returns>
        public sbyte directionTo(Coordinate target)
        {
            // a and b are this coordinate minus the target, so a positive a means the target lies
            // to the west.
            int a=x-target.getX();
            int b=y-target.getY();
            // Integer division: a/b is nonzero once |a| is at least |b|, so a diagonal counts as
            // east or west. For example (5,5) to (4,4) gives a=1, b=1, which returns 3.
            if (a==0 && b==0) return -1;
            else if (b==0 || Math.Abs(a/b)>0)
                if (a>0) return 3; else return 1;
            else if (b>0) return 0; else return 2;
        }

        /// <summary>
        /// makes a string out of this: (x, y)
        /// e.g.:
        /// (163, 27)
        /// </summary>
        /// <returns>the string</returns>
        public string toString()
        {
            return "("+x+", "+y+")";
        }

        /// <summary>
        /// creates another Coordinatet with the same values but other location in memory
        /// </summary>
        /// <returns>the new Coordinate</returns>
        public Coordinate clone()
        {
            // clone copies the positive-only flag, so the copy keeps its restriction.
            return new Coordinate(x, y, !positiveValuesOnly);
        }

        /// <summary>
        /// determines if this and the o are the the same values...
        /// </summary>
        /// <param name="o">object-parameter that will be casted to Coordinate</param>
        /// <returns>true if they are 'equal'</returns>
        public bool equals(object o)
        {
            try
            {
                // A non-Coordinate or null argument throws on the cast, and the catch turns that
                // into false.
                if((((Coordinate) o).getX()==x))
                    if((((Coordinate) o).getY()==y))
                        return true;
                return false;
            }
            catch {return false;}
        }
    }
}
