/*
 * Draws a fixed window of the tile map as the active character's team sees it, and turns mouse
 * input into scrolling, facing drags, moves and two-click actions. update fetches one screen row
 * of tiles at a time from getTileRow, which picks black, ground, ground with object or ground with
 * unit for each tile and packs the pictures into 5-5-5 pixels; update widens those back to 24-bit
 * colour and draws them. The upper-left tile uL is shared by centerMap, the drag handlers, redraws
 * and click-to-tile conversion. letMove pumps window messages until finished is true, so the mouse
 * handlers run inside that call.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Collections;
using System.Windows.Forms;

namespace PoRoBaDLLPC{
	/// <summary>
	/// Das Object stellt die Karte auf dem Bildschirm dar.
	/// </summary>
	public class NuPainter : Control
	{
        Map map;
        Game game;
		Charakter activeCharakter;
		Charakter tempCharakter;
		/// <summary>
		/// Map coordinate of the top-left visible tile; redraws and pixel-to-tile conversion add it
		/// as an offset.
		/// </summary>
		Coordinate uL;
		/// <summary>
		/// Reused for every click and overwritten by it, which is why a confirmed action target is
		/// stored as a clone.
		/// </summary>
		Coordinate detail;
		/// <summary>
		/// The Initialize states mean pressed but not yet moved more than 5 pixels; OnMouseUp
		/// treats those as a click and the other two as a finished drag.
		/// </summary>
		private enum draggingType : byte{none, CharDirection, InitializeDragging, MapDragging, InitializeCharDragging};
		draggingType dragging = draggingType.none;
		Coordinate dragStartULeft;
		Coordinate mouseDown;
		int dragCharDirStartX = 0;
		int dragCharDirStartY = 0;
		public enum BtnState : byte{none=99, move=0, act1=1, act2=2};
		BtnState btnState;
		Coordinate actionConfirm;
		/// <summary>
		/// 1 means waiting for a target tile; 2 means a target is stored in actionConfirm and a
		/// second click on it executes the action.
		/// </summary>
		public byte actionState;
		public bool finished;
		/// <summary>
		/// Only element 0 is searched by isValidMove.
		/// </summary>
		ArrayList[] glowMove;
		ArrayList glowAction1;
		ArrayList glowAction2;
		Coordinate[] glowTargetArea;
		ushort[][] unvisitedPic;
		ushort[][] greyPic;
		ushort[][] tileRow;
		/// <summary>
		/// A new ushort array is all zeros, which is what ColorToPixel555 gives for black, so it
		/// serves as the never-visited tile without filling.
		/// </summary>
		ushort[]   blackTile = new ushort[Constants.TILE_PIXELS_H * Constants.TILE_PIXELS_V];
		ushort[]   tmpUshort;

		/// <summary>
		/// Each tile row is drawn to the screen as soon as it is built and also copied into a 240
		/// by 240 bitmap, which is drawn at the origin at the end; the red diagonal goes into that
		/// bitmap first, so rows cover it wherever they reach.
		/// </summary>
		public void update()
		{
			int time =Environment.TickCount;
			Bitmap line = new Bitmap(240, 240);
			Graphics lineGraph = Graphics.FromImage(line);
			using (Pen pen = new Pen(Color.Red)) lineGraph.DrawLine(pen, 0, 0, 240, 240);
			Bitmap row = new Bitmap(240, Constants.TILE_PIXELS_V);

			ushort pixel;
			int r, g, b;
			int y = 0,
				x = 0;
			tempCharakter = null;
			
			int posY, posX;
            for (int h = 0; h < Constants.DISPLAYED_TILES_V; h++){
				posY = uL.getY() + h;
				// Rows are built for the active character's team, so activeCharakter must be set
				// before any redraw.
				tileRow = getTileRow(uL.getX(), posY, activeCharakter.getTeam());

				y = 0;
				for (int i = 0; i < Constants.TILE_PIXELS_V; i++){
                    x = 0;
					for (int j = 0; j < Constants.DISPLAYED_TILES_H; j++){
						for (int k = 0; k < Constants.TILE_PIXELS_H; k++){
							// Tile pixels are stored row-major, so pixel row i of tile j starts at
							// i * TILE_PIXELS_H.
							pixel = tileRow[j][i * Constants.TILE_PIXELS_H + k];
							// Each 5-bit channel is shifted up by 3, so 0x7FFF comes back as 248,
							// 248, 248 rather than pure white; the low 3 bits dropped by
							// ColorToPixel555 stay lost.
							r = ((pixel >> 10) & 0x1F) << 3;
							g = ((pixel >> 5) & 0x1F) << 3;
							b = (pixel & 0x1F) << 3;

							row.SetPixel(x, y, Color.FromArgb(r, g, b));
							x++;
						}
					}
					y++;
                    x = 0;
				}
				lineGraph.DrawImage(row, 0, h * Constants.TILE_PIXELS_V);
                using (Graphics screen = CreateGraphics()) screen.DrawImage(row, 0, h * Constants.TILE_PIXELS_V);
			}
			time = Environment.TickCount - time;
			lineGraph.Dispose();
            using (Graphics screen = CreateGraphics()) screen.DrawImage(line, 0, 0);
			row.Dispose();
			line.Dispose();
		}

		/// <summary>
		/// Builds one screen row of tiles for the given team: seen tiles show their unit, else
		/// their object, else bare ground; never-visited tiles are black. A visited but unseen tile
		/// shows its object or bare ground, but no unit.
		/// </summary>
		private ushort[][] getTileRow(int x, int row, byte team)
		{
			GraphicObject graObj;
			Charakter temp;
			ushort[][] retVal = new ushort[Constants.DISPLAYED_TILES_H][];

			for (int i = 0; i < Constants.DISPLAYED_TILES_H; i++){
				graObj = map.getGraphicObject(x + i, row);
				if(map.getSeen(x + i, row, team)){
					if((temp = map.getCharakterAt(x + i, row)) != null)
						retVal[i] = convertPicToUShortArr(
							map.getTilePic(x + i, row),
							temp.getPic(temp.getDirection()),
							true);
					else if(graObj != null)
						retVal[i] = convertPicToUShortArr(map.getTilePic(x + i, row), graObj.getPic(), true);
					else
						retVal[i] = convertPicToUShortArr(map.getTilePic(x + i, row));
				}else if(!map.getVisited(x + i, row, team))
					retVal[i] = blackTile;
				else if(graObj != null)
					retVal[i] = convertPicToUShortArr(map.getTilePic(x + i, row), graObj.getPic(), true);
				else
					retVal[i] = convertPicToUShortArr(map.getTilePic(x + i, row));
			}
			return retVal;
		}

		private ushort[] convertPicToUShortArr(Bitmap pic)
		{
			ushort[] retVal = new ushort[pic.Width * pic.Height];
			int	c = 0,
				r, g, b;

			for(int i = 0; i < pic.Height; i++){
				for(int j = 0; j < pic.Width; j++){
					retVal[c] = ColorToPixel555(pic.GetPixel(j, i));
					c++;
				}
				Console.Write("\n");
			}
			return retVal;
		}

        /// <summary>
        /// the second Bitmap's transparent pixels will be replaced with those from the first
        /// </summary>
		private ushort[] convertPicToUShortArr(Bitmap pic, Bitmap pic2, bool fullTrans)
		{
			// Size comes from pic; pic2 must be at least as large or GetPixel throws. Every caller
			// here passes fullTrans as true.
			ushort[] retVal = new ushort[pic.Width * pic.Height];
			int c = 0;
			Color col;

			if(fullTrans){
				for(int i = 0; i < pic.Height; i++){
					for(int j = 0; j < pic.Width; j++){
						col = pic2.GetPixel(j, i);
						// Pure magenta, 255, 0, 255, is the transparency key in the overlay; those
						// pixels take the ground picture instead.
						if(col.R == 255 && col.G == 0 && col.B == 255)
							retVal[c] = ColorToPixel555(pic.GetPixel(j, i));
						else
							retVal[c] = ColorToPixel555(col);
						c++;
					}
				}
			}else{
				ushort pixel1, pixel2;
				for(int i = 0; i < pic.Height; i++){
					for(int j = 0; j < pic.Width; j++){
						pixel1 = ColorToPixel555(pic.GetPixel(j, i));
						pixel2 = ColorToPixel555(pic2.GetPixel(j, i));
						c++;
					}
				}
			}
			return retVal;
		}

		public static ushort ColorToPixel555(Color col)
		{
			// Keeps the top 5 bits of each channel: R 200, G 100, B 50 give 25, 12 and 6, packed
			// as 25 << 10 | 12 << 5 | 6 = 25990, with bit 15 always zero.
			return (ushort)((col.R >> 3) << 10 | (col.G >> 3) << 5 | (col.B >> 3));
		}

		private ushort[] createSolidRect(int width, int height, Color c)
		{
			ushort pixel = ColorToPixel555(c);
			tmpUshort = new ushort[width * height];

			for(int i = 0; i < width * height; i++)
				tmpUshort[i] = pixel;
			return tmpUshort;
		}

		/// <summary>
		/// Blocks until finished becomes true while letting the form process input; it first
		/// centres on the character, which also redraws.
		/// </summary>
		public void letMove(Charakter charakter){
			activeCharakter = charakter;
			Application.DoEvents();
			finished = false;

			try{
				Console.WriteLine("____________ I am soooo active: {0}", activeCharakter.getName());
				centerMap(activeCharakter.getPosition(), false);

				while(!finished)
					Application.DoEvents();
			}catch(Exception e){
				Console.WriteLine(e.Message);
				game.stopGame();
			}
		}

		/// <summary>
		/// Centres on coord, clamps so the window stays inside the map, then redraws. With a
		/// hypothetical window 10 tiles wide and lower-right x of 30, coord x 3 gives 3 - 5 = -2,
		/// clamped to 0, and coord x 28 gives 23, clamped to 20.
		/// </summary>
		public void centerMap(Coordinate coord, bool setDetail)
		{
			int x = coord.getX(),
				y = coord.getY();
            
			x -= Constants.DISPLAYED_TILES_H / 2;
			y -= Constants.DISPLAYED_TILES_V / 2;

			if(x < 0)
				x = 0;
			if(x > map.getLowerRight().getX() - Constants.DISPLAYED_TILES_H)
				x = map.getLowerRight().getX() - Constants.DISPLAYED_TILES_H;
			if(y < 0)
				y = 0;
			if(y > map.getLowerRight().getY() - Constants.DISPLAYED_TILES_V)
				y = map.getLowerRight().getY() - Constants.DISPLAYED_TILES_V;

			uL.setX(x);
			uL.setY(y);
            update();
		}

		protected override void OnPaint(PaintEventArgs e){
		}
		protected override void OnPaintBackground(PaintEventArgs pevent){}
		/// <summary>
		/// A press on the active character's tile starts a facing drag; anywhere else, uL and the
		/// pointer are remembered so a later move can scroll and a release can tell a click from a
		/// drag.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e){
			if(getCoordinate(e.X, e.Y).equals(activeCharakter.getPosition())){
				//change direction of moving
				Console.WriteLine("click on Charakter");
				dragging = draggingType.InitializeCharDragging;
				dragCharDirStartX = e.X;
				dragCharDirStartY = e.Y;
			}else{
				dragging = draggingType.InitializeDragging;
				dragStartULeft.setXY(uL.getX(), uL.getY());
				mouseDown.setXY(e.X, e.Y);
			}
		}
		protected override void OnMouseMove(MouseEventArgs e){
			int x, y, oldX, oldY, newX, newY, uLX, uLY;
			// Scrolls one tile once the pointer is more than 5 pixels from mouseDown, then resets
			// mouseDown to the pointer, so each further tile needs another 5 pixels; at a map edge
			// mouseDown stays put.
			if(dragging == draggingType.MapDragging || dragging == draggingType.InitializeDragging){
				x = mouseDown.getX();
				y = mouseDown.getY();
				newX = e.X;
				newY = e.Y;
				uLX = uL.getX();
				uLY = uL.getY();
				if(newX < x - 5){
					dragging = draggingType.MapDragging;
					if(uLX > 0){
						uL.setX(--uLX);
						mouseDown.setX(newX);
						mouseDown.setY(newY);
						update();
					}
				} else if(newX > x + 5){
					dragging = draggingType.MapDragging;
					if(uLX + Constants.DISPLAYED_TILES_H < map.getLowerRight().getX()){
						uL.setX(++uLX);
						mouseDown.setX(newX);
						mouseDown.setY(newY);
						update();
					}
				} if(newY < y - 5){
					dragging = draggingType.MapDragging;
					if(uLY > 0){
						uL.setY(--uLY);
						mouseDown.setX(newX);
						mouseDown.setY(newY);
						update();
					}
				} else if(newY > y + 5){
					dragging = draggingType.MapDragging;
					if(uLY < map.getLowerRight().getY() - Constants.DISPLAYED_TILES_V){
						uL.setY(++uLY);
						mouseDown.setX(newX);
						mouseDown.setY(newY);
						update();
					}
				}
			}else if(dragging == draggingType.InitializeCharDragging || dragging == draggingType.CharDirection){
				newX = e.X;
				newY = e.Y;
				if(newX < dragCharDirStartX - 5){
					dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.left){
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.left);
					}
				} else if(newX > dragCharDirStartX + 5){
					dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.right){
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.right);
					}
				} if(newY < dragCharDirStartY - 5){
					dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.up){
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.up);
					}
				} else if(newY > dragCharDirStartY + 5){
					dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.down){
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.down);
					}
				}
			}
			base.OnMouseMove(e);
		}

		private void paintDirection(Coordinate coord, byte dir){
		}

		protected override void OnMouseUp(MouseEventArgs e){
			// After a real drag only the state is cleared, with a redraw after a facing drag; a
			// release without a drag is handled as a click on a tile.
			if(dragging == draggingType.MapDragging || dragging == draggingType.CharDirection){
				if(dragging == draggingType.CharDirection)
					update();
				dragging = draggingType.none;
			}else{
				dragging = draggingType.none;
				// A click counts when uL is unchanged since the press, or when the pointer is back
				// on the facing-drag start point.
				if(dragStartULeft.getX() == uL.getX() && dragStartULeft.getY() == uL.getY()
					 || dragCharDirStartX == e.X && dragCharDirStartY == e.Y)	//click or a little too slow
					if(e.Y < 240){
						detail.setX(e.X / Constants.TILE_PIXELS_H + uL.getX());
						detail.setY(e.Y / Constants.TILE_PIXELS_V + uL.getY());
						if(btnState == BtnState.move){
							// The tile must be empty and among the legal targets; legal targets
							// are refreshed after the move only while action points remain.
							if(map.getTile(detail).charakter == null && isValidMove(detail)){
								game.moveMe(activeCharakter, detail);
								if(activeCharakter.getActionPoints() > 0)
									glowMove = activeCharakter.getLegalTargets(map);
							}
						}else if(btnState == BtnState.act1){
							// The first valid click stores the target and its hit area and moves
							// to state 2; a second click on the same tile executes; an invalid
							// target or a different tile drops back to state 1.
							if(isValidActionTarget(detail, 0))
								if(actionState == 1){
									// Cloned because detail is overwritten by the next click; a
									// shared reference would always compare equal.
									actionConfirm = detail.clone();
									glowTargetArea = activeCharakter.getAction(0).getHitCoords(activeCharakter.getPosition(), detail);
									actionState = 2;
								}else if(detail.equals(actionConfirm)){
									game.executeAction(activeCharakter, detail, activeCharakter.getAction(0));
									// A character whose own action leaves it at zero HP or below
									// ends the turn.
									if(activeCharakter.getHP() <= 0)
										finished = true;
								}else
									actionState = 1;
							else
								actionState = 1;
						}else if(btnState == BtnState.act2){
							if(isValidActionTarget(detail, 1))
								if(actionState == 1){
									glowTargetArea = activeCharakter.getAction(1).getHitCoords(activeCharakter.getPosition(), detail);
									actionConfirm = detail.clone();
									actionState = 2;
								}else if(detail.equals(actionConfirm)){
									//ausfuehren
									game.executeAction(activeCharakter, detail, activeCharakter.getAction(1));
									if(activeCharakter.getHP() <= 0)
										finished = true;
								}else
									actionState = 1;
							else
								actionState = 1;
						}
					}
				update();
			}
		}

		private bool isValidMove(Coordinate coord){
			for(int i = 0; i < glowMove[0].Count; i++)
				if(((Coordinate)glowMove[0][i]).Equals(coord))
					return true;
			return false;
		}
		private bool isValidActionTarget(Coordinate coord, int actionNumber){
			if(actionNumber == 0){
				for(int i = 0; i < glowAction1.Count; i++)
					if(((Coordinate)glowAction1[i]).Equals(coord))
						return true;
			}else{
				for(int i = 0; i < glowAction2.Count; i++)
					if(((Coordinate)glowAction2[i]).Equals(coord))
						return true;
			}
			return false;
		}

		/// <summary>
		/// Tile under a pixel: with a hypothetical tile width of 24 and uL x of 3, pixel x 50 gives
		/// 50 / 24 = 2, plus 3 = 5.
		/// </summary>
		private Coordinate getCoordinate(int x, int y){
			return new Coordinate(x / Constants.TILE_PIXELS_H + uL.getX(), y / Constants.TILE_PIXELS_V + uL.getY());
		}
	}
}
