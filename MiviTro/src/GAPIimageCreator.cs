/*
 * A dialog that collects picture file paths as the frames of an image, in list order, and a width
 * and height. After every change to the frames or the size, frames_Changed enables done only when
 * there is a frame and builds a new preview image. A timer advances that preview while the form is
 * visible. lockOnSize disables the size fields, and reset keeps a locked size; getGAPIimageSaver
 * builds the result from what is shown.
 */
namespace MiviTro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Builds a GAPIimageSaver: one picture file per frame, at a size that the caller may lock.
	/// One instance is shown again and again, so closing only hides it.
	/// </summary>
	public class GAPIimageCreator : System.Windows.Forms.Form
	{
		/// <summary>
		/// The items are path strings in frame order; getGAPIimageSaver copies them into a string
		/// array.
		/// </summary>
		private System.Windows.Forms.ListBox framesList;
		private System.Windows.Forms.Button butAdd;
		private System.Windows.Forms.Button butRemove;
		private System.Windows.Forms.Button butEarlier;
		private System.Windows.Forms.Label labSize;
		private System.Windows.Forms.NumericUpDown imageWidth;
		private System.Windows.Forms.NumericUpDown imageHeight;
		private System.Windows.Forms.PictureBox preview;
		private System.Windows.Forms.Timer previewTimer;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Button butDone;
		/// <summary>
		/// This container owns the preview timer, so Dispose frees it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//the image as it is now, for the animated preview
		private GAPIimageSaver previewImage;

		public GAPIimageCreator()
		{
			InitializeComponent();
		}

		//opens the dialog preloaded with an image (to edit it)
		public GAPIimageCreator(GAPIimageSaver source) : this()
		{
			// This runs after InitializeComponent because reset needs the controls.
			reset(source);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.framesList = new System.Windows.Forms.ListBox();
			this.butAdd = new System.Windows.Forms.Button();
			this.butRemove = new System.Windows.Forms.Button();
			this.butEarlier = new System.Windows.Forms.Button();
			this.labSize = new System.Windows.Forms.Label();
			this.imageWidth = new System.Windows.Forms.NumericUpDown();
			this.imageHeight = new System.Windows.Forms.NumericUpDown();
			this.preview = new System.Windows.Forms.PictureBox();
			this.previewTimer = new System.Windows.Forms.Timer(this.components);
			this.butCancel = new System.Windows.Forms.Button();
			this.butDone = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// framesList
			//
			this.framesList.HorizontalScrollbar = true;
			this.framesList.Location = new System.Drawing.Point(8, 8);
			this.framesList.Name = "framesList";
			this.framesList.Size = new System.Drawing.Size(248, 212);
			this.framesList.TabIndex = 0;
			//
			// butAdd
			//
			this.butAdd.Location = new System.Drawing.Point(8, 224);
			this.butAdd.Name = "butAdd";
			this.butAdd.Size = new System.Drawing.Size(96, 24);
			this.butAdd.TabIndex = 1;
			this.butAdd.Text = "add frame(s)";
			this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
			//
			// butRemove
			//
			this.butRemove.Location = new System.Drawing.Point(104, 224);
			this.butRemove.Name = "butRemove";
			this.butRemove.Size = new System.Drawing.Size(76, 24);
			this.butRemove.TabIndex = 2;
			this.butRemove.Text = "remove";
			this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
			//
			// butEarlier
			//
			this.butEarlier.Location = new System.Drawing.Point(180, 224);
			this.butEarlier.Name = "butEarlier";
			this.butEarlier.Size = new System.Drawing.Size(76, 24);
			this.butEarlier.TabIndex = 3;
			this.butEarlier.Text = "move up";
			this.butEarlier.Click += new System.EventHandler(this.butEarlier_Click);
			//
			// labSize
			//
			this.labSize.Location = new System.Drawing.Point(8, 260);
			this.labSize.Name = "labSize";
			this.labSize.Size = new System.Drawing.Size(120, 20);
			this.labSize.Text = "size (width x height):";
			//
			// imageWidth
			//
			this.imageWidth.Location = new System.Drawing.Point(132, 258);
			this.imageWidth.Maximum = 4096;
			this.imageWidth.Minimum = 1;
			this.imageWidth.Name = "imageWidth";
			this.imageWidth.Size = new System.Drawing.Size(56, 20);
			this.imageWidth.TabIndex = 4;
			this.imageWidth.Value = Constants.TILE_SIZE;
			this.imageWidth.ValueChanged += new System.EventHandler(this.frames_Changed);
			//
			// imageHeight
			//
			this.imageHeight.Location = new System.Drawing.Point(200, 258);
			this.imageHeight.Maximum = 4096;
			this.imageHeight.Minimum = 1;
			this.imageHeight.Name = "imageHeight";
			this.imageHeight.Size = new System.Drawing.Size(56, 20);
			this.imageHeight.TabIndex = 5;
			this.imageHeight.Value = Constants.TILE_SIZE;
			this.imageHeight.ValueChanged += new System.EventHandler(this.frames_Changed);
			//
			// preview
			//
			this.preview.BackColor = System.Drawing.Color.Gray;
			this.preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.preview.Location = new System.Drawing.Point(264, 8);
			this.preview.Name = "preview";
			this.preview.Size = new System.Drawing.Size(248, 272);
			this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			//
			// previewTimer
			//
			this.previewTimer.Interval = Constants.ANIMATION_DELAY;
			this.previewTimer.Tick += new System.EventHandler(this.previewTimer_Tick);
			//
			// butCancel
			//
			this.butCancel.BackColor = System.Drawing.Color.Brown;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(8, 292);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(144, 32);
			this.butCancel.TabIndex = 7;
			this.butCancel.Text = "cancel";
			//
			// butDone
			//
			this.butDone.BackColor = System.Drawing.Color.ForestGreen;
			this.butDone.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butDone.Enabled = false;
			this.butDone.Location = new System.Drawing.Point(368, 292);
			this.butDone.Name = "butDone";
			this.butDone.Size = new System.Drawing.Size(144, 32);
			this.butDone.TabIndex = 6;
			this.butDone.Text = "done";
			//
			// GAPIimageCreator
			//
			this.AcceptButton = this.butDone;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(520, 332);
			// Text before ControlBox: Mono sizes the window for a caption only if it has one by then.
			this.Text = "Create an image (one picture file per frame):";
			this.ControlBox = false;
			this.Controls.Add(this.framesList);
			this.Controls.Add(this.butAdd);
			this.Controls.Add(this.butRemove);
			this.Controls.Add(this.butEarlier);
			this.Controls.Add(this.labSize);
			this.Controls.Add(this.imageWidth);
			this.Controls.Add(this.imageHeight);
			this.Controls.Add(this.preview);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butDone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "GAPIimageCreator";
			this.VisibleChanged += new System.EventHandler(this.GAPIimageCreator_VisibleChanged);
			this.ResumeLayout(false);
		}
		#endregion

		//from now on the image gets exactly this size; kept through reset
		public void lockOnSize(int width, int height) {
			// Each assignment fires ValueChanged and rebuilds the preview before the fields are
			// disabled.
			imageWidth.Value = width;
			imageHeight.Value = height;
			imageWidth.Enabled = false;
			imageHeight.Enabled = false;
		}

		/// <summary>
		/// The current size values stay as they are.
		/// </summary>
		public void unlockSize() {
			imageWidth.Enabled = true;
			imageHeight.Enabled = true;
		}

		//starts a new image without frames
		public void reset() {
			framesList.Items.Clear();
			// With no items, done is disabled and the preview is cleared.
			frames_Changed(null, null);
		}

		//starts with the frames of source, and its size unless the size is locked
		public void reset(GAPIimageSaver source) {
			framesList.Items.Clear();
			framesList.Items.AddRange(source.PicPaths);
			// The enabled state of the size fields doubles as the lock flag.
			if(imageWidth.Enabled) {
				// NumericUpDown throws ArgumentOutOfRangeException for values outside 1 to 4096.
				imageWidth.Value = source.Width;
				imageHeight.Value = source.Height;
			}
			frames_Changed(null, null);
		}

		//a new image of the frames and size shown
		public GAPIimageSaver getGAPIimageSaver() {
			string[] paths = new string[framesList.Items.Count];
			// CopyTo into a string array needs every item to be a string.
			framesList.Items.CopyTo(paths, 0);
			return new GAPIimageSaver((int)imageWidth.Value, (int)imageHeight.Value, paths);
		}

		private void butAdd_Click(object sender, System.EventArgs e) {
			OpenFileDialog open = new OpenFileDialog();
			open.Multiselect = true;
			open.Filter = "pictures (*.bmp;*.png;*.gif;*.jpg)|*.bmp;*.png;*.gif;*.jpg|all files (*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK) {
				return;
			}
			foreach(string path in open.FileNames) {
				try {
					// Loading the file only checks that it is a picture and reads its size; using
					// releases the file right away.
					using(Bitmap picture = new Bitmap(path)) {
						// An unlocked size follows the first picture of a new image.
						if(framesList.Items.Count == 0 && imageWidth.Enabled) {
							// Each assignment fires frames_Changed while the list is still empty,
							// which only disables done.
							imageWidth.Value = picture.Width;
							imageHeight.Value = picture.Height;
						}
					}
					framesList.Items.Add(path);
				} catch(ArgumentException) {
					MessageBox.Show("this is no picture: " + path);
				}
			}
			// One refresh after all files, not one per file.
			frames_Changed(null, null);
		}

		private void butRemove_Click(object sender, System.EventArgs e) {
			if(framesList.SelectedIndex < 0) {
				return;
			}
			framesList.Items.RemoveAt(framesList.SelectedIndex);
			frames_Changed(null, null);
		}

		private void butEarlier_Click(object sender, System.EventArgs e) {
			int i = framesList.SelectedIndex;
			// i < 1 covers both no selection (-1) and the first row.
			if(i < 1) {
				return;
			}
			object path = framesList.Items[i];
			framesList.Items.RemoveAt(i);
			framesList.Items.Insert(i - 1, path);
			// The moved item stays selected, so repeated clicks keep moving it up: from row 3 to
			// 2, then to 1.
			framesList.SelectedIndex = i - 1;
			frames_Changed(null, null);
		}

		//the frames or the size changed: Done needs a frame, the preview starts anew
		private void frames_Changed(object sender, System.EventArgs e) {
			butDone.Enabled = framesList.Items.Count > 0;
			// A new image is built on each change, so the preview does not keep the old frame
			// counter.
			previewImage = butDone.Enabled ? getGAPIimageSaver() : null;
			preview.Image = butDone.Enabled ? previewImage.getBitmap() : null;
		}

		private void previewTimer_Tick(object sender, System.EventArgs e) {
			if(previewImage != null) {
				previewImage.update();
				preview.Image = previewImage.getBitmap();
			}
		}

		private void GAPIimageCreator_VisibleChanged(object sender, System.EventArgs e) {
			// The timer runs only while the form is visible.
			previewTimer.Enabled = Visible;
		}
	}
}
