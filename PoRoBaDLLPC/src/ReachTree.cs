/*
 * Holds a fixed tree of relative grid offsets and walks it from a start field to list the fields
 * an action can reach and the fields visible within a range. The constructor builds the tree once,
 * with the origin at the root and paths of offsets fanning out where 0 <= x <= y; each path is the
 * sequence of fields passed on the way outward. getReachableFields and getSeenFields each run a
 * recursive helper over every root child eight times, once per combination of negating x, negating
 * y and swapping x with y, so the one stored octant covers all directions around the start. A
 * helper prunes a subtree as soon as a node is out of range, off the map or blocked, and collects
 * distinct map coordinates into one ArrayList per query.
 */
using System;
using System.Collections;

namespace PoRoBaDLLPC
{
  /// <summary>
  /// Nothing changes the tree after construction, so one instance can answer any number of queries
  /// on different maps and starts.
  /// </summary>
  public class ReachTree
  {
    //--Fields-----------------------------
    ReachNode root = null;
    #region --Constructors-----------------------------
    /// <summary>
    /// Each block adds a node and then moves the cursor onto the new child with gSN, so every later
    /// gSN index, 0 for the first child added and 1 for the second, depends on this exact insertion
    /// order.
    /// </summary>
    public ReachTree()
    {
      // Cursor onto the node currently being extended; every block reuses it.
      ReachNode tempNode=null;
      #region NodeZeilen
      root = new ReachNode(new Coordinate(0, 0));
      #region Start
      
      // First root child (0,1) starts the chain along x = 0 out to (0,20); the largest x+y
      // anywhere in the tree is 20, so ranges above 20 reach no further fields.
      root.addNode(new ReachNode(new Coordinate(0, 1)));
      tempNode = root.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 2)));

      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 3)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 15)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 16)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 17)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 18)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 19)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(0, 20)));

      // Nine gSN(0) steps from the root land on (0,9); the branch added there becomes its second
      // child, which is why the next line takes gSN(1).
      tempNode = root.gSN(0).gSN(0).gSN(0).gSN(0).gSN(0).gSN(0).gSN(0).gSN(0).gSN(0);
      // The same offset can sit on several paths, as (1,10) does here and under the (0,6) branch
      // below; the helpers list a coordinate once, but each path is walked and blocked on its own.
      tempNode.addNode(new ReachNode(new Coordinate(1, 10)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(1, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 15)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 16)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 17)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 18)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 19)));

      // Branch from (0,6), built after the (0,9) branch, bending out to x = 2 and ending at
      // (2,18).
      tempNode = root.gSN(0).gSN(0).gSN(0).gSN(0).gSN(0).gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 7)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(1, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 15)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 16)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 17)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 18)));

      // Branch from (0,4) that ends at (3,17).
      tempNode = root.gSN(0).gSN(0).gSN(0).gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 5)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(1, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 15)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 16)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 17)));

      // Branch from (0,2) that widens to x = 4 and ends at (4,16).
      tempNode = root.gSN(0).gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 3)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(1, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 15)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 16)));

      // Branch from (0,1); its first node (1,2) and that node's child (1,3) are the anchor for the
      // block after it.
      tempNode = root.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 2)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(1, 3)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(1, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 13)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 14)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 15)));

      // Follows (0,1), (1,2), (1,3); this works only because the block above has already given
      // (0,1) its second child, so these two blocks must keep their order.
      tempNode = root.gSN(0).gSN(1).gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 4)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(2, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 13)));
      // (5,12) gets two children, (5,13) and (6,13); the cursor then moves to the second, so
      // (6,14) hangs under (6,13).
      tempNode.addNode(new ReachNode(new Coordinate(6, 13)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(6, 14)));
      #endregion

      #region Start 2
      // Second root child (1,1) opens the group around the diagonal; its blocks branch off (1,1),
      // (2,2) and (3,3) through gSN(1), each relying on that node having exactly one child
      // beforehand.
      root.addNode(new ReachNode(new Coordinate(1, 1)));
      tempNode = root.gSN(1);
      //0
      tempNode.addNode(new ReachNode(new Coordinate(1, 2)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 3)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(2, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 12)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 13)));
      //1
      tempNode = root.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(2, 2)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(2, 3)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(3, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(8, 11)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(8, 12)));
      //2
      tempNode = root.gSN(1).gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(3, 3)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(3, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 4)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(4, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(5, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(8, 9)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(8, 10)));
      // (8,9) gets a second child (9,10) here, while the cursor then descends into the first,
      // (8,10), to add (9,11).
      tempNode.addNode(new ReachNode(new Coordinate(9, 10)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(9, 11)));
      //3
      tempNode = root.gSN(1).gSN(1).gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(4, 4)));
      tempNode = tempNode.gSN(1);
      tempNode.addNode(new ReachNode(new Coordinate(5, 5)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(6, 6)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(7, 7)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(8, 8)));
      tempNode = tempNode.gSN(0);
      tempNode.addNode(new ReachNode(new Coordinate(9, 9)));
      tempNode = tempNode.gSN(0);
      // (10,10) closes the pure diagonal at x+y = 20.
      tempNode.addNode(new ReachNode(new Coordinate(10, 10)));
      #endregion
      #endregion
    }
    #endregion
    #region --Methods-----------------------------
    /// <summary>
    /// Collects the start field and every distinct in-map field the walk reaches, in discovery
    /// order, as Coordinate objects; the action supplies the range and whether landscape and
    /// characters block.
    /// </summary>
    public ArrayList getReachableFields(Map map,Coordinate start, Action action)
    {
      ArrayList found = new ArrayList(10);
      // The start is always the first entry, even when nothing around it is reachable.
      found.Add(start);
      for(int i=0;i<root.subNodes.Count;i++)
      {
        // The eight calls differ only in the flags; for offset (1,2) from start (5,5) they yield
        // (6,7), (6,3), (4,7), (4,3), (7,6), (3,6), (7,4) and (3,4) in call order. Axis and
        // diagonal offsets land on the same field under several flag sets.
        gRFHelp(root.gSN(i), found, map, start, action,false, false, false);
        gRFHelp(root.gSN(i), found, map, start, action,false, true, false);
        gRFHelp(root.gSN(i), found, map, start, action,true, false, false);
        gRFHelp(root.gSN(i), found, map, start, action,true, true, false);
        gRFHelp(root.gSN(i), found, map, start, action, false, false, true);
        gRFHelp(root.gSN(i), found, map, start, action, false, true, true);
        gRFHelp(root.gSN(i), found, map, start, action, true, false, true);
        gRFHelp(root.gSN(i), found, map, start, action, true, true, true);
      }
      return found;
    }
    /// <summary>
    /// Handles one node under one transform: checks range and map bounds, stops at landscape, lists
    /// the field if new, stops at a character, then recurses into the children.
    /// </summary>
    private void gRFHelp(ReachNode node, ArrayList found, Map map,Coordinate start, Action action, bool xNegative, bool yNegative, bool xySwitch)
    {
      int x = node.relCoord.getX();
      int y = node.relCoord.getY();
      // Range is tested on the stored non-negative offset, i.e. the Manhattan distance x+y; with
      // range 3, (1,2) passes while (2,3) at 5 is cut off with its subtree, which loses nothing
      // because every child in the tree has a larger x+y than its parent.
      if(x+y>action.getRange())return;
      // Negation happens before the swap, so the flags act on the stored x and y rather than on
      // the final axes.
      if(xNegative)x=-x;
      if(yNegative)y=-y;
      int temp;
      if(xySwitch)
      {
        temp = x;x = y;y = temp;
      }
      int xTemp = x + start.getX();
      int yTemp = y + start.getY();
      // getLowerRight is treated as an exclusive bound; a field outside the map ends its whole
      // path, so no later node on it is tried.
      if (xTemp < 0 || yTemp < 0 || xTemp >= map.getLowerRight().getX() || yTemp >= map.getLowerRight().getY()) return;

      bool isKnown = false;
      // Linear scan comparing X and Y values, since each visit builds a new Coordinate object.
      for (int i = 0; i < found.Count; i++) if (xTemp == ((Coordinate)found[i]).getX()) if (yTemp == ((Coordinate)found[i]).getY()) { isKnown = true; break; }
      // Unless the action ignores landscape, a field holding a graphic object is neither listed
      // nor passed.
      if(!action.getIgnoresLandscape())if (map.getGraphicObject(xTemp, yTemp) != null) return;
      if(!isKnown)found.Add(new Coordinate(xTemp, yTemp));
      // A character ends the path only after its field was listed, so an occupied field can be
      // reached but not passed, unless the action ignores characters.
      if(!action.getIgnoresCharakters())if (map.getCharakterAt(xTemp, yTemp) != null) return;
      // Children keep the same three flags, so a path stays in one octant from root to leaf.
      for(int i=0;i<node.subNodes.Count;i++)
      {
        gRFHelp(node.gSN(i), found, map, start, action, xNegative, yNegative, xySwitch);
      }
    }
    /// <summary>
    /// Same eight-way walk as getReachableFields, but with a plain range and fixed blocking rules:
    /// obstacles are seen themselves yet hide the rest of their path. A field hidden on one path
    /// can still be seen through another path that reaches the same offset.
    /// </summary>
    public ArrayList getSeenFields(Map map, Coordinate start, byte range)
    {
      ArrayList seen = new ArrayList(10);
      seen.Add(start);
      for (int i = 0; i < root.subNodes.Count; i++)
      {
        gSFHelp(root.gSN(i), seen, map, start, range, false, false, false);
        gSFHelp(root.gSN(i), seen, map, start, range, false, true, false);
        gSFHelp(root.gSN(i), seen, map, start, range, true, false, false);
        gSFHelp(root.gSN(i), seen, map, start, range, true, true, false);
        gSFHelp(root.gSN(i), seen, map, start, range, false, false, true);
        gSFHelp(root.gSN(i), seen, map, start, range, false, true, true);
        gSFHelp(root.gSN(i), seen, map, start, range, true, false, true);
        gSFHelp(root.gSN(i), seen, map, start, range, true, true, true);
      }
      return seen;
    }
    private void gSFHelp(ReachNode node,ArrayList seen, Map map,Coordinate start, byte range, bool xNegative, bool yNegative, bool xySwitch)
    {
      int x = node.relCoord.getX();
      int y = node.relCoord.getY();
      // range is a byte, so any value from 21 to 255 behaves like 20, the largest x+y in the tree.
      if (x + y > range) return;
      if (xNegative) x = -x;
      if (yNegative) y = -y;
      int temp;
      if (xySwitch)
      {
        temp = x; x = y; y = temp;
      }
      int xTemp = x + start.getX();
      int yTemp = y + start.getY();
      if (xTemp < 0 || yTemp < 0 || xTemp >= map.getLowerRight().getX() || yTemp >= map.getLowerRight().getY()) return;
      bool isKnown = false;
      for (int i = 0; i < seen.Count; i++) if (xTemp == ((Coordinate)seen[i]).getX()) if (yTemp == ((Coordinate)seen[i]).getY()) { isKnown = true; break; }
      if (!isKnown)seen.Add(new Coordinate(xTemp, yTemp));
      // Unlike gRFHelp, the field is listed before any blocking test, and a graphic object or a
      // character both end the path.
      if (map.getGraphicObject(xTemp, yTemp) != null || map.getCharakterAt(xTemp, yTemp)!=null) return;
      for (int i = 0; i < node.subNodes.Count; i++)
      {
        gSFHelp(node.gSN(i), seen, map, start, range, xNegative, yNegative, xySwitch);
      }
    }
    #endregion
    #region FelderZeilenKlasse
    /// <summary>
    /// One offset plus its ordered children; order matters because the constructor navigates by
    /// child index.
    /// </summary>
    private class ReachNode
    {
      #region Fields
      /// <summary>
      /// Offset from the start field in the stored octant; the helpers mirror and swap it per call.
      /// </summary>
      public Coordinate relCoord;
      public ArrayList subNodes;
      #endregion
      #region Constructors
      public ReachNode(Coordinate relCoord)
      {
        this.relCoord = relCoord;
        // No node built in the constructor gets more than two children.
        subNodes = new ArrayList(2);
      }
      #endregion
      #region Methods
      public void addNode(ReachNode toAdd)
      {
        subNodes.Add(toAdd);
      }
      /// <summary>
      /// Casts the child at index back to ReachNode; an index past the children throws
      /// ArgumentOutOfRangeException, which is what a reordered constructor block would run into.
      /// </summary>
      public ReachNode gSN(int index) { return (ReachNode)subNodes[index]; }
      #endregion
    }
    #endregion
  }
}
