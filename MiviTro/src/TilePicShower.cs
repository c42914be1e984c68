namespace MiviTro {

	using System;
	using System.Collections;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;

	// a EVENT for the TilePicShower
	public delegate void PixChangedHandler();

	//this surface-class will only show a set of pictures
	//concentrated on TWO dimension ARRAY (x AND y) like
	//an (endless) table.
	//it counts automatically the tiles which fit into
	//the "shower".
	public class TilePicShower : System.Windows.Forms.Control {

		//the width of the scroll bar
		private static int SCROLLBAR_WIDTH = 16;

		//how many pixes are openable?
		private static int MAX_PIX_NUMBER = 40;

		//the buttons height in pixels
		private static int BUTTON_HEIGHT = 20;

		// that events will be invoked on pix changed
		private PixChangedHandler pixChangedHandlers;

		//the on resizeable scroll bar
		private VScrollBar scrollBar;

		//the button to add a new graphic-object
		private Button addButton;
		private Button addSplit;
		private Button deleteSelectedButton;
		private Button deleteAllButton;

		//and the PicChooser for this ;-)
		private GAPIimageCreator imageCreator;

		//index of the selected PIX
		//x = tileX, y = tileY (UNIT = TILE!)
		private CoordinateSaver selected;

		//randomizer
		private Random randomizer;

		//if TRUE - the user can change the pixes
		private bool changeable;

		//how many tiles in X and Y direction?
		//( TilePicShower will measure that WHEN the object
		// was started )
		private int xTiles;
		private int yTiles;

		//a simple PIC BUFFER
		private PicBuffer picBuffer;

		//a list of GAPIimageSaver (from GraphicObjects and/or manually imported)
		private ArrayList images;

		//adding an EventListener
		public event PixChangedHandler PixChanged {
			// Both accessors lock the instance, so concurrent += and -= on the delegate field
			// cannot drop a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pixChangedHandlers += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pixChangedHandlers -= value;
			}
		}

		//advanced constructor
		public TilePicShower(int width, int height, bool changeable) {

			this.Width = width;
			this.Height = height;
			this.changeable = changeable;
			// Mono draws no caption on a button too low for a line of the default font.
			this.Font = new Font("Microsoft Sans Serif", 8F);

			picBuffer = new PicBuffer();

			if(changeable) {
				// Columns exclude the scroll bar, and rows exclude the button strip only when the
				// buttons are shown. For example, 336 pixels wide with 32-pixel tiles gives
				// (336-16)/32 = 10 columns.
				this.xTiles = (width - SCROLLBAR_WIDTH) / Constants.TILE_SIZE;
				this.yTiles = (height - BUTTON_HEIGHT) / Constants.TILE_SIZE;
			} else {
				this.xTiles = (width - SCROLLBAR_WIDTH) / Constants.TILE_SIZE;
				this.yTiles = (height) / Constants.TILE_SIZE;
			}


			imageCreator = new GAPIimageCreator();
			this.images = new ArrayList();

			// (-1,-1) means nothing is selected; every reader checks for negatives before
			// indexing.
			selected = new CoordinateSaver(-1, -1);


			randomizer = new Random();


			this.BackColor = System.Drawing.Color.White;
			this.MouseDown += new MouseEventHandler(TilePicShower_MouseDown);
			this.DoubleClick += new EventHandler(TilePicShower_DoubleClick);

			this.scrollBar = new VScrollBar();
			this.scrollBar.Location = new Point(width - SCROLLBAR_WIDTH, 0);
			this.scrollBar.Size = new Size(SCROLLBAR_WIDTH, height);
			this.scrollBar.SmallChange = 1;
			this.scrollBar.LargeChange = 1;
			this.scrollBar.Minimum = 0;
			// xTiles must be at least 1 (width >= SCROLLBAR_WIDTH + TILE_SIZE) or this divides by
			// zero. With 10 columns, Maximum is 40/10+1 = 5. This bounds scrolling, not how many
			// images can be added.
			this.scrollBar.Maximum = MAX_PIX_NUMBER/xTiles+1;
			this.scrollBar.ValueChanged += new EventHandler(scrollBar_ValueChanged);

			addButton = new Button();
			addButton.Name = "addButton";
			addButton.Location = new Point(0, height - BUTTON_HEIGHT);
			addButton.Size = new Size((width - SCROLLBAR_WIDTH)/4, BUTTON_HEIGHT);
			addButton.Text = "add Images(s)";
			addButton.BackColor = System.Drawing.Color.Gray;
			addButton.Click += new EventHandler(addButton_Click);

			addSplit = new Button();
			addSplit.Name = "addSplit";
			addSplit.Location = new Point((width - SCROLLBAR_WIDTH)/4, height - BUTTON_HEIGHT);
			addSplit.Size = new Size((width - SCROLLBAR_WIDTH)/4, BUTTON_HEIGHT);
			addSplit.Text = "add splits";
			addSplit.BackColor = System.Drawing.Color.Gray;
			addSplit.Click += new EventHandler(addSplit_Click);

			deleteSelectedButton = new Button();
			deleteSelectedButton.Name = "deleteSelectedButton";
			deleteSelectedButton.Location = new Point((width - SCROLLBAR_WIDTH)/2, height - BUTTON_HEIGHT);
			deleteSelectedButton.Size = new Size((width - SCROLLBAR_WIDTH)/4, BUTTON_HEIGHT);
			deleteSelectedButton.Text = "delete Selected";
			deleteSelectedButton.BackColor = System.Drawing.Color.Gray;
			deleteSelectedButton.Click += new EventHandler(deleteSelectedButton_Click);

			deleteAllButton = new Button();
			deleteAllButton.Name = "deleteAllButton";
			deleteAllButton.Location = new Point((width - SCROLLBAR_WIDTH)/4*3, height - BUTTON_HEIGHT);
			deleteAllButton.Size = new Size((width - SCROLLBAR_WIDTH)/4, BUTTON_HEIGHT);
			deleteAllButton.Text = "delete ALL images";
			deleteAllButton.BackColor = System.Drawing.Color.Gray;
			deleteAllButton.Click += new EventHandler(deleteAllButton_Click);



			this.Controls.Add(scrollBar);
			if(changeable) {
				this.Controls.Add(addButton);
				this.Controls.Add(addSplit);
				this.Controls.Add(deleteSelectedButton);
				this.Controls.Add(deleteAllButton);
			}
		}

		// fires the event PixChanged
		public virtual void OnPixChanged() {
			if (pixChangedHandlers != null) {
				pixChangedHandlers.Invoke(); 
			}
		}
		

		private void scrollBar_ValueChanged(object sender, System.EventArgs e) {
			repaint();
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint (e);
			repaint();
		}

		//repaints this object calculating some stuff in front of
		private void repaint() {

			//is selected in image-ArrayList?
			if(coordinateToIndex(selected.x, selected.y - scrollBar.Value) >= images.Count) {
				selected.x = -1;
				selected.y = -1;
			}

			// Draws outside the Paint event's Graphics, so it must be disposed at the end.
			Graphics g = CreateGraphics();

			//erasing surface
			if(changeable) {
				// Only the tile area is erased; the scroll bar and button strip are left alone.
				g.FillRectangle(
				  Brushes.White, 0, 0,
				  (this.Width - SCROLLBAR_WIDTH), (this.Height- BUTTON_HEIGHT));
			} else {
				g.FillRectangle(
				  Brushes.White, 0, 0,
				  (this.Width - SCROLLBAR_WIDTH), (this.Height));
			}

			//painting the tiles
			for(int yt = 0; yt < yTiles; yt++) {
				for(int xt = 0; xt < xTiles; xt++) {

					if(coordinateToIndex(xt,yt) >= images.Count) {
						// Indexes only grow along a row, so the rest of the row is empty too.
						break;
					}

					g.DrawImage(
						((GAPIimageSaver)images[coordinateToIndex(xt,yt)]).getBitmap(),
						xt*Constants.TILE_SIZE,
						yt*Constants.TILE_SIZE,
						Constants.TILE_SIZE,
						Constants.TILE_SIZE
					);

				}
			}

			//showing selected
			if(	selected.x >= 0 &&
				selected.y >= 0 &&
				selected.y - scrollBar.Value >= 0 &&
				selected.y - scrollBar.Value < yTiles)
			{

				g.DrawRectangle(
					Pens.Yellow,
					selected.x*Constants.TILE_SIZE,
					(selected.y - scrollBar.Value)*Constants.TILE_SIZE,
					Constants.TILE_SIZE - 1,
					Constants.TILE_SIZE - 1
				);


			}




			g.Dispose();

		}

		//returns the list of all images in this surface
		public ArrayList getImages() {
			// Returns the live list; changes by the caller show up here without a PixChanged
			// event.
			return images;
		}

		//returns the index of the selected image
		public int getSelectedIndex() {
			if (selected.x < 0 || selected.y < 0) {
				return -1;
			}

			return coordinateToIndex(selected.x, selected.y - scrollBar.Value);
		}

		//returns the selected image as gapiImageSaver
		public GAPIimageSaver getSelectedImage() {
			if (selected.x < 0 || selected.y < 0) {
				return null;
			}
			return ((GAPIimageSaver)images[getSelectedIndex()]).Clone();
		}

		//returns any image
		public GAPIimageSaver getAnyImage() {
			if(images.Count < 1) {
				return null;
			}
			// Next(count) yields 0..count-1, so any stored image can be picked.
			return ((GAPIimageSaver)images[randomizer.Next(images.Count)]).Clone();
		}

		//flushes the list - and repainting
		public void clear() {
			images.Clear();
			repaint();
		}

		//sets the selected index - recalculating coordinate indexes and repaint
		public void setSelection(int index) {
			// An index past the end is cleared again by repaint; no PixChanged is fired.
			selected = indexToCoordinate(index);
			repaint();
		}

		//sets the images NEW - erases selection and repaint
		public void setImages(ArrayList images) {
			selected = new CoordinateSaver(-1, -1);
			// ArrayList.Clone is shallow: the list is private, but the image objects are shared
			// with the caller.
			this.images = (ArrayList)images.Clone();
			this.OnPixChanged();
			repaint();
		}

		//US-SPEC - sets the images NEW - just take the input, feed it and repaint
		public void setPicPathListsbyGraphicObjectSavers(ArrayList goSavers) {

			selected = new CoordinateSaver(-1, -1);
			images = new ArrayList();

			for(int i = 0; i < goSavers.Count; i++) {
				images.Add(((GraphicObjectSaver)goSavers[i]).pic);
			}

			this.OnPixChanged();
			repaint();
		}

		//convert coordinate to index and vice versa
		private int coordinateToIndex(int x, int y) {
			// Row y counts from the top visible row. With scroll 2 and 10 columns, (3,1) gives
			// (2+1)*10+3 = 33.
			return (this.scrollBar.Value + y)*xTiles + x;
		}

		private CoordinateSaver indexToCoordinate(int index) {
			// Ignores the scroll offset. Index 33 with 10 columns gives (3,3).
			return new CoordinateSaver((short)(index % xTiles), (short)(index / xTiles));
		}

		//PIX-SELECTION-LISTENER
		private void TilePicShower_MouseDown(object sender, MouseEventArgs e) {

			int x = e.X / Constants.TILE_SIZE;
			int y = e.Y / Constants.TILE_SIZE;

			if(coordinateToIndex(x, y) >= images.Count) {
				return;
			}

			// the selection keeps its row counted from the top of the list, not of the view
			this.selected.x = (short)x;
			this.selected.y = (short)(y + this.scrollBar.Value);

			int idx = coordinateToIndex(x, y);
			GAPIimageSaver image = (GAPIimageSaver)images[idx];
			Graphics g = CreateGraphics();

			// Plays each frame once on the UI thread, sleeping ANIMATION_DELAY per frame, so the
			// control is unresponsive until it finishes.
			for(int i = 0; i < image.PicPaths.Length; i++) {

				g.FillRectangle(Brushes.White,
					x*Constants.TILE_SIZE,
					y*Constants.TILE_SIZE,
					Constants.TILE_SIZE,
					Constants.TILE_SIZE
				);

				//paint animated pix-surface
				g.DrawImage(
					image.getBitmap(),
					x*Constants.TILE_SIZE,
					y*Constants.TILE_SIZE,
					Constants.TILE_SIZE,
					Constants.TILE_SIZE
				);


				image.update();

				Thread.Sleep(Constants.ANIMATION_DELAY);
			}

			g.Dispose();

			// Restores the normal view and the selection outline after the animation.
			repaint();

		}

		//PIX-DOUBLECLICK-SELECTION-LISTENER
		private void TilePicShower_DoubleClick(object sender, EventArgs e) {

			int x = this.selected.x;
			int y = this.selected.y;

			if(x < 0 || y < 0) {
				return;
			}

			// the selection counts its row from the top of the list
			int index = coordinateToIndex(x, y - scrollBar.Value);
			if(index >= images.Count) {
				return;
			}

			this.selected.x = (short)x;
			this.selected.y = (short)y;


			// The dialog opens preloaded with the selected image, so this edits it rather than
			// creating a new one.
			imageCreator.reset((GAPIimageSaver)images[index]);

			if(imageCreator.ShowDialog() == DialogResult.OK) {

				GAPIimageSaver newImage = imageCreator.getGAPIimageSaver();


				//search for double! (the edited image itself is no double)
				for(int i = 0; i < images.Count; i++) {
					if(i != index && newImage.equals((GAPIimageSaver)images[i])) {
						images.RemoveAt(i);
						MessageBox.Show("this image was already listed!");
						return;
					}
				}

				//its not listed, yet .. so lets add
				images[index] = newImage;
				this.OnPixChanged();

			}

			repaint();

		}


		//BUTTON - CLICK - LISTENER
		private void addButton_Click(object sender, EventArgs e) {

			imageCreator.reset();
			// New images are locked to exactly one tile.
			imageCreator.lockOnSize(Constants.TILE_SIZE, Constants.TILE_SIZE);

			if(imageCreator.ShowDialog() == DialogResult.OK) {

				GAPIimageSaver newImage = imageCreator.getGAPIimageSaver();

				//search for double!
				for(int i = 0; i < images.Count; i++) {
					// A duplicate drops the whole addition: no change and no event.
					if(newImage.equals((GAPIimageSaver)images[i])) {
						MessageBox.Show("this images(s) is already listed");
						return;
					}
				}

				//its not listed, yet .. so lets add
				images.Add(newImage);
				this.OnPixChanged();

			}

			repaint();

		}

		//deletes a choosen image
		private void deleteSelectedButton_Click(object sender, EventArgs e) {

			if(selected.x < 0 || selected.y < 0) {
				return;
			}

			images.RemoveAt(getSelectedIndex());

			this.OnPixChanged();
			repaint();
		}

		//erases ALL mistakes of your (lacking) life!
		private void deleteAllButton_Click(object sender, EventArgs e) {

			images.Clear();
			
			this.OnPixChanged();			
			repaint();

		}

		//adds a splitted image
		private void addSplit_Click(object sender, EventArgs e) {

			SplitImageCreator splitImageCreater = new SplitImageCreator();

			if(splitImageCreater.ShowDialog() == DialogResult.OK) {

				bool doubleFound;

				GAPIimageSaver[] splitImages = splitImageCreater.getSplitImages();

				for(int i = 0; i < splitImages.Length; i++) {

					//search for double!
					doubleFound = false;
					// Pieces already added in this loop are in images too, so duplicates among the
					// split pieces are skipped as well.
					for(int j = 0; j < images.Count; j++) {
						if(splitImages[i].equals((GAPIimageSaver)images[j])) {
							doubleFound = true;
							break;
						}
					}

					//its not listed, yet .. so lets add
					if(!doubleFound) {
						images.Add(splitImages[i]);
					}

				}

			}
			splitImageCreater.Dispose();

			// Fires and repaints even when the dialog was cancelled.
			this.OnPixChanged();
			repaint();

		}


	} // CLASS TilePicShower
}
