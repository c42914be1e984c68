/*
 * Draws a scrolling tile map, with its characters, objects and highlighted targets, into an
 * offscreen bitmap and copies it to the control. It also turns mouse input into map scrolling,
 * character facing, tile selection, moves and two-click actions. letMove makes a character active,
 * centres the map on it and then pumps the message loop until `finished` is set, so the whole turn
 * runs inside the mouse handlers during that loop. The setGlow and dropGlow methods set btnState
 * and fill the target lists that update() outlines and that OnMouseUp checks clicks against. uL is
 * the map origin used by every pixel-to-tile conversion, and each change to it is followed by
 * update() so the offscreen frame stays in step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;


namespace PoRoBaDLLPC
{
	/// <summary>
	/// Zeichenfläche für Karte, Charaktere und Markierungen.
	/// </summary>
	public class Painter : System.Windows.Forms.Control
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;	// Für Auto-Something im VisStudio.

		/// <summary>
		/// Menu button at (200,0), 40x40. Its MouseUp either opens the menu or forwards the release
		/// to the map as a click.
		/// </summary>
		private StateButton sBtnMenu;

		/// <summary>
		/// gOff draws into offScreenPic and gOn onto the screen through CreateGraphics. update()
		/// creates and disposes both on each call.
		/// </summary>
		Graphics gOn, gOff;
		Bitmap offScreenPic;		// Das komplette Backgroundbitmap wird bei jedem paint Ereignis hierher gezeichnet und dann raufkopiert

		Bitmap[] direction;			// Um die Menüs mit einem Button zu bedienen

		Map map;					// Elternobjekt, das zum Spielen der aktuellen Karte benötigt wird
		Game game;					// Elternobjekt, das für die Spielregeln verantwortlich ist
		DetailView detailView;		// Ansichtsfenster um Charakterdetails darzustellen
		Menu menu;					// Über diese Struktur wird das gesamte Hauptmenü aufgebaut, bzw ausgewertet

		NuStateButton.BtnState btnState;		// Status die vom Menü gesetzt werden und das Verhalten des Wischers bestimmen
		Coordinate uL;				// Diese Koordinate definiert die Upper Left Koordinate des aktuell angezeigten Kartenabschnittes
		Coordinate detail;			// Zeigt die Detailansicht des Tiles an

		/// <summary>
		/// Target stored by the first click of a two-click action. The second click must hit an
		/// equal coordinate to execute the action.
		/// </summary>
		Coordinate actionConfirm;	// Koordinate des angeklickten Feldes

		/// <summary>
		/// Two parallel lists from getLegalTargets. Index 0 holds target Coordinates and index 1
		/// holds the byte colour code passed to glow() for the same index i.
		/// </summary>
		ArrayList[] glowMove;		// Liste enthält check points der grün zu zeichnen ist
		ArrayList glowAction1;		// Liste enthält check points der rot zu zeichnen ist
		ArrayList glowAction2;		// Liste enthält check points der hellrot zu zeichnen ist
		/// <summary>
		/// Hit area of the aimed target from getHitCoords. It is outlined in red while actionState
		/// is not 1.
		/// </summary>
		Coordinate[] glowTargetArea;	// Liste enthält check points der hellrot zu zeichnen ist

		/// <summary>
		/// Set by stopGame, or when the acting character's HP drops to 0 or below after an action.
		/// letMove's loop exits on it.
		/// </summary>
		public bool finished = false;		// Turn endet wenn der der DrawArea Thread auf diese Variable wartet und sie TRUE wird

		/// <summary>
		/// The Initialize states mean the button is down but the pointer has not yet moved more
		/// than 5 px. OnMouseMove promotes them to MapDragging or CharDirection, and OnMouseUp uses
		/// the state to tell a drag from a click.
		/// </summary>
		enum draggingType { none, CharDirection, InitializeDragging, MapDragging, InitializeCharDragging };

		Coordinate mouseDown;					// Erste MouseCoordinate beim draggen
		Coordinate dragStartULeft;				// Ursprüngliche UpperLeft Koordinate beim draggen
		int dragCharDirStartX, dragCharDirStartY;	// Original Klickposition innerhalb des Charakterfeldes
		draggingType dragging = draggingType.none;

		/// <summary>
		/// In OnMouseUp, 1 means aiming and 2 means a target is stored and waiting for the
		/// confirming click.
		/// </summary>
		public byte actionState = 0;	// Wenn 0: Gelb wird Rot 1: Rot Action wird vorgeführt 2: Rot Empfehlung bleibt rot vorgeführt
		Charakter activeCharakter;				// Charakter, der gerade dran ist
		Charakter tempCharakter;
		GraphicObject tempGraObj;

		Bitmap[] glowPic;
		Bitmap unvisitedPic;
		Bitmap greyPic;

		Font font;
		Pen whitePen, blackPen;

		NuInterface iface;

		/// <summary>
		/// Shared ImageAttributes from Constants, passed to every overlay draw of seen characters
		/// and objects and of the direction arrows.
		/// </summary>
		public ImageAttributes ia;

		#region Konstruktoren und public Funktionen

		/// <summary>
		/// InitializeComponent must run first: it sets Width and Height to 240x320, and the
		/// offscreen bitmap is sized from them. The interface strip sits at y 240 with height 80,
		/// and the menu covers the 240x240 map area.
		/// </summary>
		public Painter(Game game, Map map, Control parent)
		{
			InitializeComponent();
			this.game = game;
			this.map = map;
			ia = Constants.ia;
			offScreenPic = new Bitmap(Width, Height);
			font = new Font(FontFamily.GenericSansSerif, 6.5F, FontStyle.Regular);
			whitePen = new Pen(Color.White);
			blackPen = new Pen(Color.Black);
			unvisitedPic = SkinLoader.getPic(enmSkinElement.black);
			greyPic = SkinLoader.getPic(enmSkinElement.visited);
			direction = loadDirectionPics();
			btnState = NuStateButton.BtnState.none;
			iface = new NuInterface(SkinLoader.getPic(enmSkinElement.InterfaceBackground), 0, 240, 240, 80, this);
			sBtnMenu = new StateButton("", new Point(200, 0), new Size(40, 40), new Bitmap[] { SkinLoader.getPic(enmSkinElement.btnMenu) }, false, this);
			sBtnMenu.MouseUp += new MouseEventHandler(sBtnMenu_Click);
			menu = new Menu(0, 0, 240, 240, null, this);
			detailView = new DetailView(0, 0, 240, 320, 100, null, this);
			Parent = parent;
		}

		public void setBtnState(NuStateButton.BtnState state) { btnState = state; }
		/// <summary>
		/// Returns the tile in detail.
		/// </summary>
		public Tile getSelectedTile() { return this.map.getTile(detail); }
		public Charakter getActiveCharakter() { return activeCharakter; }
		/// <summary>
		/// activeCharakter must already be set by letMove. This fetches the legal move targets,
		/// switches to move mode and repaints.
		/// </summary>
		public void setGlowMove() { glowMove = activeCharakter.getLegalTargets(map); btnState = NuStateButton.BtnState.move; update(); }
		public void dropGlowMove() { glowMove = null; btnState = NuStateButton.BtnState.none; update(); }
		/// <summary>
		/// Action 0 fills glowAction1 and selects act1. Any other number fills glowAction2 and
		/// selects act2.
		/// </summary>
		public void setGlowAction(int actionNumber) {
			if (actionNumber == 0) { glowAction1 = activeCharakter.getLegalTargets(map, actionNumber); btnState = NuStateButton.BtnState.act1; }
			else { glowAction2 = activeCharakter.getLegalTargets(map, actionNumber); btnState = NuStateButton.BtnState.act2; }
			update();
		}

		/// <summary>
		/// Clears only the list of the given action, but always resets the mode to none before
		/// repainting.
		/// </summary>
		public void dropGlowAction(int actionNumber) {
			if (actionNumber == 0) glowAction1 = null; else glowAction2 = null;
			btnState = NuStateButton.BtnState.none;
			update();
		}

		public void setActionState(byte state) { actionState = state; }

		/// <summary>
		/// Rebuilds the whole frame in offScreenPic in this order: tiles, target outlines,
		/// selection frames, tile overview picture. It then copies the frame to the screen and
		/// writes the render time in milliseconds on top.
		/// </summary>
		public void update()
		{
			int tmpTime = System.Environment.TickCount;
			tempCharakter = null;
			gOff = Graphics.FromImage(offScreenPic);

			int tmpX, tmpY;

			/* 
			 * Kartenansicht
			 */
			for(int x=0; x<Constants.DISPLAYED_TILES_H; x++)
			{
				for(int y=0; y<Constants.DISPLAYED_TILES_V; y++)
				{
					// Screen cell plus origin gives the map tile. For example, uL (3,2) with x=1,
					// y=0 gives tile (4,2).
					tmpX = uL.getX()+x;
					tmpY = uL.getY()+y;

					// Three cases. Missing or unvisited tiles get unvisitedPic. Visited but not
					// currently seen tiles show terrain and objects under the grey overlay, with
					// characters hidden. Seen tiles show terrain plus either a character or an
					// object.
					if(map.getTile(tmpX, tmpY) != null && map.getVisited(tmpX, tmpY, activeCharakter.getTeam()))
					{
						if(map.getSeen(tmpX, tmpY, activeCharakter.getTeam()))
						{
							gOff.DrawImage(map.getTilePic(tmpX, tmpY), x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V);
							// Only one overlay is drawn per tile, so a character hides any graphic
							// object on the same tile.
							tempCharakter = map.getCharakterAt(tmpX, tmpY);
							if(tempCharakter != null) 
							{
								gOff.DrawImage(tempCharakter.getPic(), new Rectangle(x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V), 0, 0, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V, GraphicsUnit.Pixel, ia);
							}
							else
							{
								tempGraObj = map.getGraphicObject(uL.getX()+x, uL.getY()+y);
								if(tempGraObj != null) 
							{
									gOff.DrawImage(tempGraObj.getPic(), new Rectangle(x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V), 0, 0, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V, GraphicsUnit.Pixel, ia);
								}
							}
						}
						else
						{
							// Drawn from memory: characters are never drawn here, so the team sees
							// no unit on an unseen tile.
							gOff.DrawImage(map.getTilePic(tmpX, tmpY), x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V);
							tempGraObj = map.getGraphicObject(uL.getX()+x, uL.getY()+y);
							if(tempGraObj != null) 
							{
								gOff.DrawImage(tempGraObj.getPic(), new Rectangle(x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V), 0, 0, Constants.TILE_PIXELS_H, Constants.TILE_PIXELS_V, GraphicsUnit.Pixel, null);
							}
							gOff.DrawImage(greyPic, x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V);
						}
					}
					else
					{
						gOff.DrawImage(unvisitedPic, x*Constants.TILE_PIXELS_H, y*Constants.TILE_PIXELS_V);
					}
				}
				iface.updateButtons();
			}

			/* 
			 * Mögliche Bewegungen anzeigen
			 */
			
			if(btnState == NuStateButton.BtnState.move)
			{
				// glowMove[1][i] supplies the colour code for target i. Any exception stops the
				// outlining and is only written to the console.
				try{
					for(int i=0; i<glowMove[0].Count; i++) glow((Coordinate)glowMove[0][i], gOff, (byte)glowMove[1][i]);
				}
				catch(Exception e)
				{
					Console.WriteLine(e.Message);
				}
			}
			else if(btnState == NuStateButton.BtnState.act1)
			{
				// With actionState 1, all legal targets of action 0 are outlined with code 1.
				// Otherwise the stored hit area is outlined in red.
				if(actionState == 1)
				{
					for(short i=0; i<glowAction1.Count; i++) glow((Coordinate)glowAction1[i], gOff, 1);
				}
				else
				{
					for(short i=0; i<glowTargetArea.Length; i++) glow(glowTargetArea[i], gOff, 4);
				}
			}
			else if(btnState == NuStateButton.BtnState.act2)
			{
				// Same as act1, but outlines action 1's targets with code 2.
				if(actionState == 1)
				{
					for(short i=0; i<glowAction2.Count; i++) glow((Coordinate)glowAction2[i], gOff, 2);
				}
				else
				{
					for(short i=0; i<glowTargetArea.Length; i++) glow(glowTargetArea[i], gOff, 4);
				}
			}
			
			/* 
			 * Ausgewähltes Tile anzeigen
			 */
			
			gOff.DrawRectangle(whitePen, (detail.getX()-uL.getX())*Constants.TILE_PIXELS_H, (detail.getY()-uL.getY())*Constants.TILE_PIXELS_V, Constants.TILE_PIXELS_H-1, Constants.TILE_PIXELS_V-1);

			/* 
			 * Aktuellen Charakter anzeigen
			 */
			
			gOff.DrawRectangle(blackPen, (activeCharakter.getPosition().getX()-uL.getX())*Constants.TILE_PIXELS_H, (activeCharakter.getPosition().getY()-uL.getY())*Constants.TILE_PIXELS_V, Constants.TILE_PIXELS_H-1, Constants.TILE_PIXELS_V-1);

			/* 
			 * Tileübersicht anzeigen
			 */
			
			tempCharakter = map.getCharakterAt(detail);
			// The overview picture at pixel (70,278) sits in the interface strip. It shows the
			// character on the detail tile, or else that tile's object.
			if(tempCharakter != null)
			{
				gOff.DrawImage(tempCharakter.getPic(), 70, 278);
			}
			else
			{
				tempGraObj = map.getGraphicObject(detail);
				if(tempGraObj != null)
				{
					gOff.DrawImage(tempGraObj.getPic(), 70, 278);
				}
			}

			// offScreenPic itself is kept so OnPaint can redraw the last frame.
			gOff.Dispose();

			// The menu button gets the new frame as its background and is repainted after the
			// copy, so it stays on top of the map.
			this.sBtnMenu.setBackPic(offScreenPic);
			gOn = this.CreateGraphics();
			gOn.DrawImage(offScreenPic, 0, 0);
			sBtnMenu.rePaint();

			// The timing text goes only to the screen, not to offScreenPic, so a later OnPaint
			// does not show it.
			gOn.DrawString(""+(System.Environment.TickCount-tmpTime)+" ms",font, MyBrushes.White, 2.0f, 2.0f);

			gOn.Dispose();
		}
		#endregion
		#region Menü

		/// <summary>
		/// If the release misses the button's clickable part, it is shifted by the button's Left
		/// into control coordinates; Y needs no shift because the button sits at top 0. Setting
		/// dragStartULeft to uL makes OnMouseUp treat the release as a plain click.
		/// </summary>
		protected void sBtnMenu_Click(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(sBtnMenu.clickedButton(e.X, e.Y))
			{
				menu.setVisible();
			}
			else
			{
				System.Windows.Forms.MouseEventArgs me = new MouseEventArgs(e.Button, 1, e.X + sBtnMenu.Left, e.Y, 0);
				dragStartULeft = uL;
				OnMouseUp(me);
			}
		}
		#endregion
		#region Aktionen bezogen auf den aktuellen Charakter (Suche nach möglicher Aktion bzw generelles Eventhandling)

		/// <summary>
		/// True only if neither AP nor SP would go negative. For example, 3 AP with an AP cost of 3
		/// leaves 0, which passes.
		/// </summary>
		public bool canCharPerformAction(int actionNumber)
		{
			if( activeCharakter.getActionPoints()-activeCharakter.getAction(actionNumber).getApCost() >= 0 &&
				activeCharakter.getSP()-activeCharakter.getAction(actionNumber).getSpCost() >= 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// A move needs at least one action point.
		/// </summary>
		public bool canCharPerformMove()
		{
			if(activeCharakter.getActionPoints() > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Blocks the caller: Application.DoEvents keeps the form responsive until finished is set,
		/// so the mouse handlers drive the turn. An exception ends the loop and stops the game.
		/// </summary>
		public void letMove(Charakter charakter)
		{
			activeCharakter = charakter;

			iface.setActiveCharakter(activeCharakter);

			// Reset before the loop, or a true value left from the previous turn would end this
			// one at once.
			finished = false;

			try
			{
			Console.WriteLine("____________ I am soooo active: {0}",activeCharakter.getName());
			// With setDetail true, the character's tile also becomes the selected tile, and the
			// map repaints.
			centerMap(activeCharakter.getPosition(), true);

			while(!finished)
			{
				Application.DoEvents();
			}
			}catch(Exception e){Console.WriteLine(e.Message);game.stopGame();}
		}
		#endregion
		#region Graphic Stuff
		/// <summary>
		/// Only copies the last frame built by update(); it does not render anything new.
		/// </summary>
		protected override void OnPaint(PaintEventArgs paintg)
		{
			paintg.Graphics.DrawImage(offScreenPic, 0, 0);
		}

		/// <summary>
		/// A press on the active character's tile starts a facing drag from that pixel. Any other
		/// press starts a map drag, remembering the current origin and the press pixel.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(activeCharakter != null && getCoordinate(e.X, e.Y).equals(activeCharakter.getPosition()))
			{
				dragging = draggingType.InitializeCharDragging;
				dragCharDirStartX = e.X;
				dragCharDirStartY = e.Y;
			}
			else
			{
				dragging = draggingType.InitializeDragging;
				dragStartULeft.setXY(uL.getX(), uL.getY());
				mouseDown.setXY(e.X, e.Y);
			}
		}

		/// <summary>
		/// Integer division by the tile size, plus the origin. For example, x = 2*TILE_PIXELS_H+3
		/// maps to column uL.X+2.
		/// </summary>
		private Coordinate getCoordinate(int x, int y)
		{
			return new Coordinate(x/Constants.TILE_PIXELS_H + this.uL.getX(), y/Constants.TILE_PIXELS_V + this.uL.getY());
		}

		/// <summary>
		/// Draws the arrow straight onto the screen, 4 px up and left of the tile's corner. Only
		/// values up to 3 change the character's facing.
		/// </summary>
		private void paintDirection(Coordinate coord, byte dir)
		{
			int x = (coord.getX()-uL.getX())*Constants.TILE_PIXELS_H - 4;
			int y = (coord.getY()-uL.getY())*Constants.TILE_PIXELS_V - 4;
			Graphics g = this.CreateGraphics();
			g.DrawImage(direction[dir], new Rectangle(x,y, direction[dir].Width, direction[dir].Height), 0, 0, direction[dir].Width, direction[dir].Height, GraphicsUnit.Pixel, ia);
			g.Dispose();
			if(dir <= 3) this.activeCharakter.setDirection(dir);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			int ux, uy, pressedX, pressedY, x,y;

			// Each move more than 5 px past the anchor shifts the origin by one tile and
			// re-anchors at the current pointer, so each further tile needs another 5 px. At the
			// map edge the origin and the anchor both stay put. X and Y are checked separately, so
			// a diagonal move can scroll both ways in one event.
			if(this.dragging == draggingType.MapDragging || this.dragging == draggingType.InitializeDragging) // Man ist im Draggingmodus
			{
				pressedX = mouseDown.getX();
				pressedY = mouseDown.getY();
				// Pressed positions vs. coordinates
				x = e.X;
				y = e.Y;
				ux = this.uL.getX();
				uy = this.uL.getY();
				
				// x-Drag
				if(x < pressedX-5)
				{
					this.dragging = draggingType.MapDragging;
					if(ux > 0)
					{
						this.uL.setX(--ux);
						this.mouseDown.setX(x);
						this.mouseDown.setY(y);
						
						this.update();
					}
				}
				else if(x > pressedX+5)
				{
					this.dragging = draggingType.MapDragging;
					// The right edge stops once the view's last column would reach lowerRight.X.
					// For example, with a 10-tile view and lowerRight.X 30, ux stops at 20.
					if(ux+Constants.DISPLAYED_TILES_H < map.getLowerRight().getX())
					{
						this.uL.setX(++ux);
						this.mouseDown.setX(x);
						this.mouseDown.setY(y);
						
						this.update();
					}
				}
				
				// y-Drag
				if(y < pressedY-5)
				{
					this.dragging = draggingType.MapDragging;
					if(uy > 0)
					{
						this.uL.setY(--uy);
						this.mouseDown.setX(x);
						this.mouseDown.setY(y);
						
						this.update();
					}
				}
				else if(y > pressedY+5)
				{
					this.dragging = draggingType.MapDragging;
					if(uy < map.getLowerRight().getY()-Constants.DISPLAYED_TILES_V)
					{
						this.uL.setY(++uy);
						this.mouseDown.setX(x);
						this.mouseDown.setY(y);
						
						this.update();
					}
				}
			}
			// Ist auch sehr ähnlich dem Kartendrag
			else if(this.dragging == draggingType.InitializeCharDragging || this.dragging == draggingType.CharDirection)
			{
				// The threshold is measured from the original press pixel, which is never
				// re-anchored. The vertical check runs after the horizontal one, so when both
				// pass, the vertical arrow is painted last. Each change first paints the direction
				// picture at index none, then the new arrow.
				x = e.X;
				y = e.Y;

				// x-Drag
				if(x < this.dragCharDirStartX-5)
				{
					this.dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.left)
					{
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.left);
					}
				}
				else if(x > this.dragCharDirStartX+5)
				{
					this.dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.right)
					{
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.right);
					}
				}
				
				// y-Drag
				if(y < this.dragCharDirStartY-5)
				{
					this.dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.up)
					{
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.up);
					}
				}
				else if(y > this.dragCharDirStartY+5)
				{
					this.dragging = draggingType.CharDirection;
					if(activeCharakter.getDirection() != Charakter.CharDirection.down)
					{
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.none);
						paintDirection(activeCharakter.getPosition(), (byte)Charakter.CharDirection.down);
					}
				}
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// After a facing drag, update() redraws the frame to erase the arrows painted straight
		/// onto the screen. A map drag needs no redraw, because each scroll step already called
		/// update().
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(dragging == draggingType.MapDragging || this.dragging == draggingType.CharDirection) // Draggingmodus wird dropped
			{
				if(this.dragging == draggingType.CharDirection) update();
				this.dragging = draggingType.none;
			}
			else {
				// Presses still in an Initialize state reach this branch too. The release counts
				// as a click if the origin is unchanged since the press, or if it ends on the
				// exact pixel where the character drag started.
				this.dragging = draggingType.none;

				// Mouse wurde nicht gedragged, wenn dragStartULeft = uL oder der mouseUp Event im Personenmenü war
				if(dragStartULeft.getX() == uL.getX() && dragStartULeft.getY() == uL.getY() || dragCharDirStartX == e.X && dragCharDirStartY == e.Y)
				{
					// Only clicks above pixel row 240 on a tile of the map pick a tile; the rows below
					// belong to the menu and tile overview strip of the 240x320 control.
					if(e.Y < 240 && map.getTile(getCoordinate(e.X, e.Y)) != null)		// Clicked in map area (separated from menü)
					{
						// Same pixel-to-tile mapping as getCoordinate.
						detail.setX((e.X / Constants.TILE_PIXELS_H) + this.uL.getX());
						detail.setY((e.Y / Constants.TILE_PIXELS_V) + this.uL.getY());

						if(btnState == NuStateButton.BtnState.move)
						{
							// Moves only onto an empty tile listed in glowMove. animateMove walks
							// and commits the path step by step, moveMe then gets the final
							// target, and targets are recomputed if any AP remain.
							if((map.getTile(detail)).charakter == null && isValidMove(detail))
							{
								animateMove(detail, false);
								game.moveMe(activeCharakter, detail);
								if(activeCharakter.getActionPoints() > 0) glowMove = activeCharakter.getLegalTargets(map);
							}
						}
						else if(btnState == NuStateButton.BtnState.act1)
						{
							if(isValidActionTarget(detail, 0))
							{
								if(actionState == 1)
								{
									actionConfirm = detail.clone();
									activeCharakter.setDirection((byte)getAttackDirection(activeCharakter.getPosition(), detail));
									this.glowTargetArea = activeCharakter.getAction(0).getHitCoords(activeCharakter.getPosition(), detail);
									actionState = 2;
								}
								else
								{
									// Attacks need two clicks on the same target: the first
									// (actionState 1) turns the character, stores the target and
									// fills glowTargetArea; only a second click on that same tile
									// executes, and the click after it aims again. Clicking any other
									// tile drops back to state 1.
									if(detail.equals(actionConfirm))		// 2. click, demonstrated
									{
										game.executeAction(activeCharakter, detail, activeCharakter.getAction(0));
										actionState = 1;
										iface.updateCol();
										// A character whose HP is 0 or below after its own action
										// ends the turn.
										if(activeCharakter.getHP() <= 0) {this.finished = true;}
									}
									else actionState = 1;
								}
							}
							else actionState = 1;
						}
						else if(btnState == NuStateButton.BtnState.act2)
						{
							// Same two-click flow as act1, using action index 1 and glowAction2.
							if(isValidActionTarget(detail, 1))
							{
								if(actionState == 1)
								{
									activeCharakter.setDirection((byte)getAttackDirection(activeCharakter.getPosition(), detail));
									this.glowTargetArea = activeCharakter.getAction(1).getHitCoords(activeCharakter.getPosition(), detail);
									actionConfirm = detail.clone();
									actionState = 2;
								}
								else
								{
									if(detail.equals(actionConfirm))		// 2. click, demonstrated
									{
										game.executeAction(activeCharakter, detail, activeCharakter.getAction(1));
										actionState = 1;
										iface.updateCol();
										if(activeCharakter.getHP() <= 0) {this.finished = true;}
									}
									else actionState = 1;
								}
							}
							else actionState = 1;
						}

						// Runs for every map click in any mode, so the interface always shows the
						// clicked tile.
						iface.setTile(map.getTile(detail), map.getTileDescription(detail.getX(), detail.getY()), activeCharakter.getTeam(), detail);
					}
				}

				// Repaints even when the click changed nothing.
				this.update();
			}
		}

		/// <summary>
		/// coord must hold a character, since its name prefixes the interface message. The label is
		/// drawn straight onto the screen, 10 px above the tile's top-left corner.
		/// </summary>
		private void paintResult(Coordinate coord, string result)
		{
			Coordinate tmpLoc = getRelTilePixel(getRelTileCoord(coord));
			Graphics g = this.CreateGraphics();
			g.DrawString(result, font, MyBrushes.White, tmpLoc.getX(), tmpLoc.getY()-10.0f);
			g.Dispose();
			iface.showMessage(map.getCharakterAt(coord).getName()+": "+result);
			// Reading the mouse position asks the X server for an answer, which makes Mono send the
			// label drawn above before the pause (Windows draws it at once).
			Point flush = Control.MousePosition;
			// The half-second pause per result shows the labels one after another.
			System.Threading.Thread.Sleep(500);
		}

		/// <summary>
		/// The larger axis distance decides the facing, and ties go to the vertical axis. For
		/// example, (2,5) to (5,4) gives dx 3 &gt; dy 1, so right; (2,2) to (3,3) is a tie, so
		/// down.
		/// </summary>
		private Charakter.CharDirection getAttackDirection(Coordinate charPos, Coordinate target)
		{
			int charX = charPos.getX();
			int charY = charPos.getY();
			int targetX = target.getX();
			int targetY = target.getY();

			if(Math.Abs(Math.Abs(charX)-Math.Abs(targetX)) > Math.Abs(Math.Abs(charY)-Math.Abs(targetY)))
			{
				if(charX < targetX) return Charakter.CharDirection.right;
				else return Charakter.CharDirection.left;
			}
			else
			{
				if(charY < targetY) return Charakter.CharDirection.down;
				else return Charakter.CharDirection.up;
			}
		}

		private Coordinate getRelTileCoord(Coordinate absCoord)
		{
			return new Coordinate( absCoord.getX()-uL.getX(), absCoord.getY()-uL.getY());
		}

		private Coordinate getRelTilePixel(Coordinate coord)	// liefert die Relativkoordinate von (0|0) zum OberenLinken Eck eines bestimmten Tiles in Pixel
		{
			return new Coordinate(Constants.TILE_PIXELS_H*coord.getX(), Constants.TILE_PIXELS_V*coord.getY());
		}

		/// <summary>
		/// Linear scan of the move targets using Equals.
		/// </summary>
		private bool isValidMove(Coordinate coord)
		{
			for(int i=0; i<glowMove[0].Count;i++) if(((Coordinate)glowMove[0][i]).Equals(coord)) return true;

			return false;
		}

		/// <summary>
		/// The path is walked from its last entry to its first, so the last entry is the first
		/// step. Each step repaints the old tile's terrain on screen, draws the directional picture
		/// on the new tile, sets the facing, commits the step through moveMe, recentres, repaints,
		/// refreshes the interface and sleeps ANIMATION_DELAY.
		/// </summary>
		private void animateMove(Coordinate target, bool centerMapAfterStep)
		{
			ArrayList pathTo = activeCharakter.getPathTo(target);		// Enthält den kürzesten Weg zum target

			int i, oldX, oldY;
			Coordinate newPos;

			Graphics tmpG = CreateGraphics();


			oldX = activeCharakter.getPosition().getX();
			oldY = activeCharakter.getPosition().getY();

			for(i=pathTo.Count-1 ; i>= 0 ; i--)
			{
				newPos = (Coordinate)pathTo[i];

				if(centerMapAfterStep)centerMap(newPos,false);		// Ist nur ein Effekt für die GUI, Spiellogik wird dadurch nicht berührt

				// The horizontal change is checked before the vertical one to pick the facing and
				// picture.
				if(oldX < newPos.getX()) { this.rePaintTile(oldX, oldY, tmpG); this.paintCharTo(activeCharakter, Charakter.CharDirection.right, newPos.getX(), newPos.getY(), tmpG); activeCharakter.setDirection((byte)Charakter.CharDirection.right); }
				else if(oldX > newPos.getX()) { this.rePaintTile(oldX, oldY, tmpG); this.paintCharTo(activeCharakter, Charakter.CharDirection.left, newPos.getX(), newPos.getY(), tmpG); activeCharakter.setDirection((byte)Charakter.CharDirection.left); }
				else if(oldY < newPos.getY()) { this.rePaintTile(oldX, oldY, tmpG); this.paintCharTo(activeCharakter, Charakter.CharDirection.down, newPos.getX(), newPos.getY(), tmpG); activeCharakter.setDirection((byte)Charakter.CharDirection.down); }
				else if(oldY > newPos.getY()) { this.rePaintTile(oldX, oldY, tmpG); this.paintCharTo(activeCharakter, Charakter.CharDirection.up, newPos.getX(), newPos.getY(), tmpG); activeCharakter.setDirection((byte)Charakter.CharDirection.up); }

				oldX = newPos.getX();
				oldY = newPos.getY();

				game.moveMe(activeCharakter, newPos);
				centerMap(newPos,false);
				update();
				iface.updateCol();

				Thread.Sleep(Constants.ANIMATION_DELAY);
			}
			tmpG.Dispose();
			// The final centring also makes the target the selected tile.
			centerMap(target, true);
		}

		// Die folgenden funktionen malen eigentlich nur einen Kartenausschnitt in ein Graphics Object, das von der gemalten Animation verwendet wird
		private void rePaintTile(int x, int y, Graphics g)
		{
			// Draws the terrain only, at the tile's pixel position relative to the origin.
			g.DrawImage(map.getTilePic(x, y), (x-uL.getX())*Constants.TILE_PIXELS_H, (y-uL.getY())*Constants.TILE_PIXELS_V);
		}

		private void paintCharTo(Charakter who, Charakter.CharDirection picNumber, int x, int y, Graphics g)
		{
			g.DrawImage(activeCharakter.getPic(picNumber), (x-uL.getX())*Constants.TILE_PIXELS_H, (y-uL.getY())*Constants.TILE_PIXELS_V);
		}

		/// <summary>
		/// One label per hit field. MISSED for misses; for normal, side and backstab hits, the
		/// damage, HP healing, SP healing and temporary effect parts that apply, trimmed. Other hit
		/// types get no label. For example, an attack with damage 12 and nothing else gives "-12
		/// HP".
		/// </summary>
		public void showAction(ActionResultReporter results)
		{
			for(int i=0; i<results.hitFields.Length; i++)
				if(results.hitType[i] == HitType.MISSED)
					paintResult(results.hitFields[i], "MISSED");
				else if(results.hitType[i] == HitType.NORMAL_HIT || results.hitType[i] == HitType.SIDE_HIT || results.hitType[i] == HitType.BACKSTAB)
					paintResult(results.hitFields[i], ((results.executedAction.hasAttack() ? "-"+results.damage[i]+" HP " : "")
						+ (results.executedAction.hasHpHealing() ? "+"+results.hpHealing[i]+" HP " : "")
						+ (results.executedAction.hasSpHealing() ? "+"+results.spHealing[i]+" SP " : "")
						+ (results.tempEffect[i] != null ? results.tempEffect[i].getName() : "")).Trim());
		}
			
		/// <summary>
		/// Action 0 checks glowAction1 and any other number checks glowAction2, each by linear scan
		/// with Equals.
		/// </summary>
		private bool isValidActionTarget(Coordinate coord, int actionNumber)
		{
			if(actionNumber == 0)
			{
				for(int i=0; i<this.glowAction1.Count; i++) if(((Coordinate)glowAction1[i]).Equals(coord)) return true;
			}
			else
			{
				for(int i=0; i<this.glowAction2.Count; i++) if(((Coordinate)glowAction2[i]).Equals(coord)) return true;
			}

			return false;
		}

		public void showDetail(Charakter who)
		{
			this.detailView.setCharakter(who);
		}

		/// <summary>
		/// Optionally selects coord as the detail tile, then puts coord at the middle of the view.
		/// The origin is clamped to 0 and to lowerRight minus the view size. Because the lower
		/// clamp runs last, a map smaller than the view gets origin 0.
		/// </summary>
		public void centerMap(Coordinate coord, bool setDetail)
		{
			// Herausfinden, dass nicht versehentlich im Sighet ein Randfeld zentriert wird, so auch auf Rand der map.

			int x = coord.getX();
			int y = coord.getY();

			if(setDetail == true)
			{
				detail.setX(x);
				detail.setY(y);
				
				iface.setTile(map.getTile(detail), map.getTileDescription(detail.getX(), detail.getY()), activeCharakter.getTeam(), detail);
			}
			
			// For example, with a 10x10 view and lowerRight (30,30), coord (2,20) gives x -3,
			// clamped to 0, and y 15, which is inside the upper limit of 20.
			x -= Constants.DISPLAYED_TILES_H/2;
			y -= Constants.DISPLAYED_TILES_V/2;

			if(x > map.getLowerRight().getX()-Constants.DISPLAYED_TILES_H) x = map.getLowerRight().getX()-Constants.DISPLAYED_TILES_H;
			if(x < 0) x = 0;
			if(y > map.getLowerRight().getY()-Constants.DISPLAYED_TILES_V) y = map.getLowerRight().getY()-Constants.DISPLAYED_TILES_V;
			if(y < 0) y = 0;

			uL.setX(x);
			uL.setY(y);

			update();
		}

		/// <summary>
		/// Stops the game and also releases letMove's waiting loop.
		/// </summary>
		public void stopGame()
		{
			game.stopGame();
			finished = true;
		}

		/// <summary>
		/// The outline is inset by the pen width so it stays inside the tile. Code 3 uses a 2 px
		/// pen, and codes outside 0 to 4 keep white.
		/// </summary>
		private void glow(Coordinate coord, Graphics g, byte what)   // 0=Weiß | 1=Violett | 2=Grün | 3=Türkis (breit) | 4=Rot
		{
			Pen pen = new Pen(Color.White);
			
			pen.Width = 1;
			
			switch(what)
			{
				case 0: pen.Color = Color.White; break;
				case 1: pen.Color = Color.Violet; break;
				case 2: pen.Color = Color.Green; break;
				case 3: pen.Color = Color.Turquoise; pen.Width = 2; break;
				case 4: pen.Color = Color.Red; break;
			}
			g.DrawRectangle(pen, (coord.getX()-uL.getX())*Constants.TILE_PIXELS_H+pen.Width, (coord.getY()-uL.getY())*Constants.TILE_PIXELS_V+pen.Width, Constants.TILE_PIXELS_H-(pen.Width*2), Constants.TILE_PIXELS_V-(pen.Width*2));
			pen.Dispose();
		}

		/// <summary>
		/// The array is indexed by CharDirection values, and paintDirection reads it by the same
		/// index.
		/// </summary>
		private Bitmap[] loadDirectionPics()
		{
			Bitmap[] Pics = new Bitmap[5];

			Pics[(int)Charakter.CharDirection.none] = SkinLoader.getPic(enmSkinElement.Direction);
			Pics[(int)Charakter.CharDirection.up] = SkinLoader.getPic(enmSkinElement.DirUp);
			Pics[(int)Charakter.CharDirection.right] = SkinLoader.getPic(enmSkinElement.dirRight);
			Pics[(int)Charakter.CharDirection.down] = SkinLoader.getPic(enmSkinElement.DirDown);
			Pics[(int)Charakter.CharDirection.left] = SkinLoader.getPic(enmSkinElement.DirLeft);

			return Pics;
		}
		#endregion

		public void showMessage(string str) // Zur Textausgabe im Bildfenster
		{
			 iface.showMessage(str);
		}

		public void openCharDetail(Charakter who) // Um im GUI char details darzustellen
		{
			detailView.setCharakter(who);
		}
		#region Aufgeräumter Startcode für die Dissertation
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.Left = 0;
			this.Top = 0;
			this.Width = 240;
			this.Height = 320;
		}		  
		#endregion
		#endregion
	}
}
