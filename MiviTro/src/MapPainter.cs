namespace MiviTro {

	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	//shows the editor's map (dataSource.tiles, read anew on every paint, as
	//the grid is replaced on resize, load and undo) one tile per TILE_SIZE
	//pixels, scrolled by two bars. With a MapCreator it reports the user's
	//clicks and drags to it; without one it is the Map tab's preview.
	public class MapPainter : System.Windows.Forms.Control {

		//the width of the scroll bars
		private static int SCROLLBAR_WIDTH = 16;

		//one colour per team (charakter frame and start marker)
		private static Color[] TEAM_COLORS = { Color.Blue, Color.Red, Color.LimeGreen, Color.Yellow };

		private EditorForm dataSource;
		private MapCreator creator;

		private HScrollBar hScroll;
		private VScrollBar vScroll;

		//the picture of the map section, drawn before it is shown
		private Bitmap offScreen;

		//magenta is transparent on everything drawn over a tile
		private ImageAttributes ia;

		private Font font;

		//the last tile reported while the left button is held, (-1,-1) = none
		private int lastX = -1, lastY = -1;

		public MapPainter(EditorForm dataSource, MapCreator creator, int width, int height) {
			this.dataSource = dataSource;
			this.creator = creator;
			this.Width = width;
			this.Height = height;
			ia = new ImageAttributes();
			ia.SetColorKey(Color.Magenta, Color.Magenta);
			font = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);

			hScroll = new HScrollBar();
			hScroll.Location = new Point(0, height - SCROLLBAR_WIDTH);
			hScroll.Size = new Size(width - SCROLLBAR_WIDTH, SCROLLBAR_WIDTH);
			hScroll.ValueChanged += new EventHandler(scroll_ValueChanged);

			vScroll = new VScrollBar();
			vScroll.Location = new Point(width - SCROLLBAR_WIDTH, 0);
			vScroll.Size = new Size(SCROLLBAR_WIDTH, height - SCROLLBAR_WIDTH);
			vScroll.ValueChanged += new EventHandler(scroll_ValueChanged);

			this.BackColor = Color.Gray;
			this.Controls.Add(hScroll);
			this.Controls.Add(vScroll);
		}

		private void scroll_ValueChanged(object sender, System.EventArgs e) {
			repaint();
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			render();
			e.Graphics.DrawImage(offScreen, 0, 0);
		}

		//draws the map anew and shows it
		public void repaint() {
			render();
			Graphics g = CreateGraphics();
			g.DrawImage(offScreen, 0, 0);
			g.Dispose();
		}

		//draws the visible tiles into offScreen
		private void render() {
			TileSaver[,] tiles = dataSource.tiles;
			int size = Constants.TILE_SIZE;
			// The form may scale the painter after it was made (auto scaling).
			if(offScreen == null || offScreen.Width != Width - SCROLLBAR_WIDTH || offScreen.Height != Height - SCROLLBAR_WIDTH) {
				offScreen = new Bitmap(Width - SCROLLBAR_WIDTH, Height - SCROLLBAR_WIDTH);
				hScroll.LargeChange = offScreen.Width / size;
				vScroll.LargeChange = offScreen.Height / size;
			}
			// The last scroll value shows the last column (row) at the right (bottom) edge.
			hScroll.Maximum = Math.Max(0, tiles.GetLength(0) - 1);
			vScroll.Maximum = Math.Max(0, tiles.GetLength(1) - 1);

			Graphics g = Graphics.FromImage(offScreen);
			g.Clear(BackColor);
			for(int x = hScroll.Value; x < tiles.GetLength(0) && (x - hScroll.Value) * size < offScreen.Width; x++) {
				for(int y = vScroll.Value; y < tiles.GetLength(1) && (y - vScroll.Value) * size < offScreen.Height; y++) {
					TileSaver tile = tiles[x, y];
					Rectangle r = new Rectangle((x - hScroll.Value) * size, (y - vScroll.Value) * size, size, size);
					if(tile.image != null) {
						g.DrawImage(tile.image.getBitmap(), r);
					} else if(tile.tileType != null) {
						g.FillRectangle(new SolidBrush(Color.FromArgb(tile.tileType.color)), r);
					} else {
						g.FillRectangle(Brushes.Black, r);
					}
					if(tile.graphicObject != null) {
						drawOver(g, tile.graphicObject.pic, r);
					}
					if(tile.decoLiving != null) {
						drawOver(g, tile.decoLiving.standImages[0], r);
					}
					if(tile.mapEvent != null) {
						drawOver(g, tile.mapEvent.image, r);
					}
					if(tile.charakter != null) {
						drawOver(g, tile.charakter.standPix[0], r);
						g.DrawRectangle(new Pen(TEAM_COLORS[tile.charakterHereForTeam]), r.X, r.Y, size - 1, size - 1);
					}
				}
			}
			// the start tile of each team, with the team's number
			for(int i = 0; i < dataSource.currentStartCoords.Length; i++) {
				CoordinateSaver c = dataSource.currentStartCoords[i];
				int px = (c.x - hScroll.Value) * size, py = (c.y - vScroll.Value) * size;
				Pen pen = new Pen(TEAM_COLORS[i], 2);
				g.DrawEllipse(pen, px + 2, py + 2, size - 4, size - 4);
				g.DrawString((i + 1).ToString(), font, new SolidBrush(TEAM_COLORS[i]), px + 4, py + 3);
				pen.Dispose();
			}
			g.Dispose();
		}

		//draws a picture over a tile with magenta left out
		private void drawOver(Graphics g, GAPIimageSaver image, Rectangle r) {
			if(image != null) {
				g.DrawImage(image.getBitmap(), r, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
			}
		}

		//the tile under the mouse, or false outside the map
		private bool tileAt(MouseEventArgs e, out int x, out int y) {
			x = e.X / Constants.TILE_SIZE + hScroll.Value;
			y = e.Y / Constants.TILE_SIZE + vScroll.Value;
			// While the button is held the mouse may leave the map section, to the left or onto a bar.
			return e.X >= 0 && e.Y >= 0 && e.X < offScreen.Width && e.Y < offScreen.Height
				&& x < dataSource.tiles.GetLength(0) && y < dataSource.tiles.GetLength(1);
		}

		//left button: paints with the creator's tool, middle button: takes the tile's contents
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			int x, y;
			if(creator == null || !tileAt(e, out x, out y)) {
				return;
			}
			if(e.Button == MouseButtons.Left) {
				lastX = x;
				lastY = y;
				creator.tileSelected((short)x, (short)y);
				repaint();
			} else if(e.Button == MouseButtons.Middle) {
				creator.midSelected((short)x, (short)y);
			}
		}

		//dragging with the left button paints every new tile it reaches
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			int x, y;
			if(lastX < 0 || e.Button != MouseButtons.Left || !tileAt(e, out x, out y) || (x == lastX && y == lastY)) {
				return;
			}
			lastX = x;
			lastY = y;
			creator.tileSelected((short)x, (short)y);
			repaint();
		}

		//the end of a stroke: one undo step
		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			if(lastX >= 0 && e.Button == MouseButtons.Left) {
				lastX = -1;
				creator.selectingEnded();
			}
		}

	} // CLASS MapPainter
}
