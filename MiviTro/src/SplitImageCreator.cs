/*
 * A dialog that cuts a chosen picture into square pieces of Constants.TILE_SIZE. Typing or
 * browsing a path loads a copy of the picture into the preview, reports the piece count and
 * enables Done only when there is at least one piece. The preview draws yellow cut lines over the
 * picture. getSplitImages opens the file again, saves each piece as a 24-bit bitmap and returns
 * one GAPIimageSaver per piece.
 */
namespace MiviTro
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Cuts one large picture (a tile sheet) into tile-size pictures, row by row. A GAPIimageSaver
	/// names whole files, so every piece is saved beside the sheet as name_column_row.bmp.
	/// </summary>
	public class SplitImageCreator : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox picPath;
		private System.Windows.Forms.Button butBrowse;
		private System.Windows.Forms.Label labPieces;
		private System.Windows.Forms.Panel sheetPanel;
		private System.Windows.Forms.PictureBox sheet;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Button butDone;
		private System.ComponentModel.Container components = null;

		public SplitImageCreator()
		{
			InitializeComponent();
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
			this.picPath = new System.Windows.Forms.TextBox();
			this.butBrowse = new System.Windows.Forms.Button();
			this.labPieces = new System.Windows.Forms.Label();
			this.sheetPanel = new System.Windows.Forms.Panel();
			this.sheet = new System.Windows.Forms.PictureBox();
			this.butCancel = new System.Windows.Forms.Button();
			this.butDone = new System.Windows.Forms.Button();
			this.sheetPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// picPath
			//
			this.picPath.Location = new System.Drawing.Point(8, 10);
			this.picPath.Name = "picPath";
			this.picPath.Size = new System.Drawing.Size(408, 20);
			this.picPath.TabIndex = 0;
			this.picPath.TextChanged += new System.EventHandler(this.picPath_TextChanged);
			//
			// butBrowse
			//
			this.butBrowse.Location = new System.Drawing.Point(424, 8);
			this.butBrowse.Name = "butBrowse";
			this.butBrowse.Size = new System.Drawing.Size(88, 24);
			this.butBrowse.TabIndex = 1;
			this.butBrowse.Text = "open picture";
			this.butBrowse.Click += new System.EventHandler(this.butBrowse_Click);
			//
			// labPieces
			//
			this.labPieces.Location = new System.Drawing.Point(8, 36);
			this.labPieces.Name = "labPieces";
			this.labPieces.Size = new System.Drawing.Size(504, 20);
			this.labPieces.Text = "choose a picture to cut into " + Constants.TILE_SIZE + "x" + Constants.TILE_SIZE + " pieces";
			//
			// sheetPanel
			//
			this.sheetPanel.AutoScroll = true;
			this.sheetPanel.BackColor = System.Drawing.Color.Gray;
			this.sheetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sheetPanel.Controls.Add(this.sheet);
			this.sheetPanel.Location = new System.Drawing.Point(8, 60);
			this.sheetPanel.Name = "sheetPanel";
			this.sheetPanel.Size = new System.Drawing.Size(504, 320);
			//
			// sheet
			//
			this.sheet.Location = new System.Drawing.Point(0, 0);
			this.sheet.Name = "sheet";
			this.sheet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.sheet.Paint += new System.Windows.Forms.PaintEventHandler(this.sheet_Paint);
			//
			// butCancel
			//
			this.butCancel.BackColor = System.Drawing.Color.Brown;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(8, 392);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(144, 32);
			this.butCancel.TabIndex = 3;
			this.butCancel.Text = "cancel";
			//
			// butDone
			//
			this.butDone.BackColor = System.Drawing.Color.ForestGreen;
			this.butDone.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butDone.Enabled = false;
			this.butDone.Location = new System.Drawing.Point(368, 392);
			this.butDone.Name = "butDone";
			this.butDone.Size = new System.Drawing.Size(144, 32);
			this.butDone.TabIndex = 2;
			this.butDone.Text = "cut and add";
			//
			// SplitImageCreator
			//
			this.AcceptButton = this.butDone;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(520, 432);
			// Text before ControlBox: Mono sizes the window for a caption only if it has one by then.
			this.Text = "Split a picture into tiles:";
			this.ControlBox = false;
			this.Controls.Add(this.picPath);
			this.Controls.Add(this.butBrowse);
			this.Controls.Add(this.labPieces);
			this.Controls.Add(this.sheetPanel);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butDone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "SplitImageCreator";
			this.sheetPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		//cuts the chosen picture and saves the pieces; a rest narrower than a tile is left out
		public GAPIimageSaver[] getSplitImages() {
			int size = Constants.TILE_SIZE;
			string baseName = Path.Combine(Path.GetDirectoryName(picPath.Text), Path.GetFileNameWithoutExtension(picPath.Text));
			using(Bitmap source = new Bitmap(picPath.Text)) {
				int columns = source.Width / size;
				// Integer division drops a partial last column and row. With a tile size of 32, a
				// 100x70 sheet gives 3 columns and 2 rows, so 6 pieces.
				GAPIimageSaver[] pieces = new GAPIimageSaver[columns * (source.Height / size)];
				for(int i = 0; i < pieces.Length; i++) {
					// Piece i is at column i % columns and row i / columns. With 3 columns, piece
					// 4 is column 1, row 1, taken from pixel (size, size).
					string piecePath = baseName + "_" + (i % columns) + "_" + (i / columns) + ".bmp";
					// Clone copies the rectangle into a new 24-bit bitmap, which is saved and
					// disposed while the sheet stays open.
					using(Bitmap piece = source.Clone(new Rectangle(i % columns * size, i / columns * size, size, size), PixelFormat.Format24bppRgb)) {
						piece.Save(piecePath, ImageFormat.Bmp);
					}
					pieces[i] = new GAPIimageSaver(size, size, new string[] { piecePath });
				}
				return pieces;
			}
		}

		private void butBrowse_Click(object sender, System.EventArgs e) {
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "pictures (*.bmp;*.png;*.gif;*.jpg)|*.bmp;*.png;*.gif;*.jpg|all files (*.*)|*.*";
			if(open.ShowDialog() == DialogResult.OK) {
				picPath.Text = open.FileName;
			}
		}

		//shows the picture with its cut lines; Done only for a picture of at least one tile
		private void picPath_TextChanged(object sender, System.EventArgs e) {
			sheet.Image = null;
			butDone.Enabled = false;
			if(!File.Exists(picPath.Text)) {
				return;
			}
			try {
				using(Bitmap source = new Bitmap(picPath.Text)) {
					// new Bitmap(path) keeps its file open until disposed. The preview holds a
					// copy so the using block can release the file.
					sheet.Image = new Bitmap(source);
				}
			} catch(ArgumentException) {
				labPieces.Text = "this is no picture";
				return;
			}
			int columns = sheet.Image.Width / Constants.TILE_SIZE;
			int rows = sheet.Image.Height / Constants.TILE_SIZE;
			labPieces.Text = columns + " x " + rows + " pieces of " + Constants.TILE_SIZE + "x" + Constants.TILE_SIZE;
			// A sheet narrower or lower than one tile gives zero pieces.
			butDone.Enabled = columns * rows > 0;
		}

		private void sheet_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			if(sheet.Image == null) {
				return;
			}
			Pen pen = new Pen(Color.Yellow);
			// Each line sits on the last pixel of a tile, at x - 1. A line at the right edge
			// appears only when the width is an exact multiple of the tile size.
			for(int x = Constants.TILE_SIZE; x <= sheet.Image.Width; x += Constants.TILE_SIZE) {
				e.Graphics.DrawLine(pen, x - 1, 0, x - 1, sheet.Image.Height);
			}
			for(int y = Constants.TILE_SIZE; y <= sheet.Image.Height; y += Constants.TILE_SIZE) {
				e.Graphics.DrawLine(pen, 0, y - 1, sheet.Image.Width, y - 1);
			}
			pen.Dispose();
		}
	}
}
