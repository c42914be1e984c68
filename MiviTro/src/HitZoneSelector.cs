namespace MiviTro {

	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;

	// a EVENT for the HitZoneSelector
	public delegate void HitZoneChangedHandler();

	//a grid of cells the user toggles into the hit zone of an action.
	//the middle cell is (0,0), the target tile; the attacker stands
	//below it and faces up (y grows downward), the game turns the zone
	//to the real direction (Action.getHitCoords).
	public class HitZoneSelector : System.Windows.Forms.Control {

		//cells per side (odd, so that the target is in the middle)
		private static int CELLS = 7;
		private static int CELL_SIZE = 20;

		// that events will be invoked on a user's change
		private HitZoneChangedHandler hitZoneChangedHandlers;

		//the selected offsets (CoordinateSaver), also those outside the grid
		private ArrayList selection;

		private Bitmap offScreen;

		public event HitZoneChangedHandler HitZoneChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				hitZoneChangedHandlers += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				hitZoneChangedHandlers -= value;
			}
		}

		public HitZoneSelector() {
			this.Width = CELLS * CELL_SIZE + 1;
			this.Height = CELLS * CELL_SIZE + 1;
			selection = new ArrayList();
			offScreen = new Bitmap(Width, Height);
		}

		// fires the event HitZoneChanged
		public virtual void OnHitZoneChanged() {
			if (hitZoneChangedHandlers != null) {
				hitZoneChangedHandlers.Invoke();
			}
		}

		//returns copies of the selected offsets
		public CoordinateSaver[] getSelection() {
			CoordinateSaver[] res = new CoordinateSaver[selection.Count];
			for(int i = 0; i < res.Length; i++) {
				res[i] = ((CoordinateSaver)selection[i]).clone();
			}
			return res;
		}

		//takes copies of the offsets (null = none); raises no event
		public void setSelection(CoordinateSaver[] newSelection) {
			selection.Clear();
			if(newSelection != null) {
				for(int i = 0; i < newSelection.Length; i++) {
					selection.Add(newSelection[i].clone());
				}
			}
			repaint();
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			render();
			e.Graphics.DrawImage(offScreen, 0, 0);
		}

		//repaints through the off-screen bitmap
		private void repaint() {
			render();
			Graphics g = CreateGraphics();
			g.DrawImage(offScreen, 0, 0);
			g.Dispose();
		}

		private void render() {
			Graphics g = Graphics.FromImage(offScreen);
			int mid = CELLS / 2;
			g.Clear(Color.White);
			foreach(CoordinateSaver c in selection) {
				g.FillRectangle(Brushes.Red, (c.x + mid) * CELL_SIZE, (c.y + mid) * CELL_SIZE, CELL_SIZE, CELL_SIZE);
			}
			for(int i = 0; i <= CELLS; i++) {
				g.DrawLine(Pens.Gray, i * CELL_SIZE, 0, i * CELL_SIZE, CELLS * CELL_SIZE);
				g.DrawLine(Pens.Gray, 0, i * CELL_SIZE, CELLS * CELL_SIZE, i * CELL_SIZE);
			}
			// the target: a ring in the middle cell
			g.DrawEllipse(new Pen(Color.Black, 2), mid * CELL_SIZE + 4, mid * CELL_SIZE + 4, CELL_SIZE - 8, CELL_SIZE - 8);
			// the attacker below it, facing up: an arrow head pointing at the target
			int ax = mid * CELL_SIZE, ay = (mid + 1) * CELL_SIZE;
			g.FillPolygon(Brushes.Blue, new Point[] {
				new Point(ax + CELL_SIZE / 2, ay + 4),
				new Point(ax + CELL_SIZE - 4, ay + CELL_SIZE - 4),
				new Point(ax + 4, ay + CELL_SIZE - 4)
			});
			g.Dispose();
		}

		//CELL-CLICK-LISTENER: toggles the cell
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			int col = e.X / CELL_SIZE, row = e.Y / CELL_SIZE;
			if(col >= CELLS || row >= CELLS) {
				return;
			}
			CoordinateSaver cell = new CoordinateSaver((short)(col - CELLS / 2), (short)(row - CELLS / 2));
			int found = -1;
			for(int i = 0; i < selection.Count; i++) {
				if(cell.equals((CoordinateSaver)selection[i])) {
					found = i;
				}
			}
			if(found >= 0) {
				selection.RemoveAt(found);
			} else {
				selection.Add(cell);
			}
			repaint();
			OnHitZoneChanged();
		}

	} // CLASS HitZoneSelector
}
