/*
 * A Windows Forms dialog for editing tagged rich text: the user types text, adds fonts, images and
 * colours to three lists, and inserts tags such as "<col|n>" at the caret that refer to a list
 * position. Each list box is kept in step with the matching list in a GAPIrichTextSaver, so the
 * index shown in a list is the index a tag stores. updateResult paints the saver into an offscreen
 * bitmap centred in the preview panel, then copies it onto the panel. While animating is true, a
 * background thread posts invokedScrolling to the UI thread, which lowers yOffset to scroll the
 * preview; closing, deactivating, Done, Clear and the stop button clear that flag. Done stores the
 * typed text and closes with OK, and the caller then reads the result through getRichTextSaver.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Text;

namespace MiviTro
{
	public class RichTextCreator : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox resultGroup;
		private System.Windows.Forms.Button butAnimate;
		private System.Windows.Forms.VScrollBar resultScrollBar;
		private System.Windows.Forms.Button butUpdateResult;
		private System.Windows.Forms.ListBox fontsListBox;
		private System.Windows.Forms.TextBox textInput;
		private System.Windows.Forms.Panel resultPanel;
		private System.Windows.Forms.ListBox imagesListBox;
		private System.Windows.Forms.GroupBox imageStyleGroup;
		private System.Windows.Forms.RadioButton imageLeft;
		private System.Windows.Forms.RadioButton imageRight;
		private System.Windows.Forms.RadioButton imageCentered;
		private System.Windows.Forms.RadioButton imageBackground;
		private System.Windows.Forms.RadioButton imageFloat;
		private System.Windows.Forms.Button butAddImage;
		private System.Windows.Forms.Button butAddColor;
		private System.Windows.Forms.Button butAddFont;
		private System.Windows.Forms.Button butInsertImage;
		private System.Windows.Forms.Button butInsertColor;
		private System.Windows.Forms.Button butInsertFont;
		private System.Windows.Forms.Button butDone;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Button butStopAnimation;
		private System.Windows.Forms.GroupBox usedSizesGroup;
		private System.Windows.Forms.Button butSizeMapBriefing;
		private System.Windows.Forms.Button butSizeMapDebriefing;
		private System.Windows.Forms.Button butCampaignBriefing;
		private System.Windows.Forms.Button butCampaignDebriefing;

		/// <summary>
		/// The model this form edits; its colors, images and fonts lists must stay index-aligned
		/// with colorListBox, imagesListBox and fontsListBox, because tags store only the index.
		/// </summary>
		private GAPIrichTextSaver	richTextSaver;
		/// <summary>
		/// Vertical offset passed to paintYourselfAt; the scrollbar's Value is always set to its
		/// negation, and read back the same way.
		/// </summary>
		private int					yOffset;
		/// <summary>
		/// Created unstarted in myInitialize; a finished Thread cannot be started again, so
		/// butAnimate_Click replaces it once it has stopped.
		/// </summary>
		private	Thread				animaThread;
		/// <summary>
		/// Loop flag for the animation thread; it is written on the UI thread and read on the
		/// background thread.
		/// </summary>
		private bool				animating=false;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown resultWidth;
		private System.Windows.Forms.NumericUpDown resultHeight;
		private System.Windows.Forms.CheckBox scroll;
		private System.Windows.Forms.Button butClear;
		private ColorListBox colorListBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RichTextCreator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myInitialize();

			// A new saver starts with empty lists, and its text is the hint text set in
			// InitializeComponent.
			this.richTextSaver = new GAPIrichTextSaver();
			this.richTextSaver.taggedText = this.textInput.Text;
		}

		public RichTextCreator(GAPIrichTextSaver source)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myInitialize();

			// The list boxes are filled in the saver's own list order, so each list index matches
			// the index stored in the cloned text's tags.
			this.richTextSaver = source.clone();
			this.textInput.Text= this.richTextSaver.taggedText;
			for (int i=0; i<this.richTextSaver.colors.Count; i++)
			{
				this.colorListBox.addColor((GAPIcolorSaver)this.richTextSaver.colors[i]);
			}
			for (int i=0; i<this.richTextSaver.images.Count; i++)
			{
				this.imagesListBox.Items.Add((GAPIimageSaver)this.richTextSaver.images[i]);
			}
			for (int i=0; i<this.richTextSaver.fonts.Count; i++)
			{
				// Fonts are shown by file name without extension; butAddFont_Click compares new
				// fonts against these names.
				this.fontsListBox.Items.Add(Path.GetFileNameWithoutExtension(((GAPIfontSaver)this.richTextSaver.fonts[i]).fontPath));
			}
		}
		/// <summary>
		/// Must run after InitializeComponent, since it refers to butDone and butCancel, which
		/// exist only after that; it also creates the thread that butAnimate_Click starts.
		/// </summary>
		private void myInitialize()
		{
			this.animaThread = new Thread(new ThreadStart(this.animate));
			colorListBox = new ColorListBox(176, 251);
			colorListBox.Location = new Point(624, 8);
			colorListBox.DoubleClick+=new EventHandler(colorListBox_DoubleClick);
			this.Controls.Add(this.colorListBox);
			this.AcceptButton = this.butDone;
			this.CancelButton = this.butCancel;
		}

		public GAPIrichTextSaver getRichTextSaver()
		{
			return this.richTextSaver;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Stops the animation loop and waits at most 500 ms for it to notice the cleared flag
			// before the controls are disposed.
			if (this.animaThread.IsAlive)
			{
				this.animating = false;
				this.animaThread.Join(500);
			}

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		protected override void OnClosing(CancelEventArgs e)
		{
			if (this.animaThread.IsAlive)
			{
				this.animating = false;
				this.animaThread.Join(500);
			}
			base.OnClosing (e);
		}
		/// <summary>
		/// Only clears the flag without waiting; the thread ends after its current sleep.
		/// </summary>
		protected override void OnDeactivate(EventArgs e)
		{
			this.animating = false;

			base.OnDeactivate (e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.resultGroup = new System.Windows.Forms.GroupBox();
			this.scroll = new System.Windows.Forms.CheckBox();
			this.resultHeight = new System.Windows.Forms.NumericUpDown();
			this.resultWidth = new System.Windows.Forms.NumericUpDown();
			this.butStopAnimation = new System.Windows.Forms.Button();
			this.butAnimate = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.resultPanel = new System.Windows.Forms.Panel();
			this.resultScrollBar = new System.Windows.Forms.VScrollBar();
			this.butUpdateResult = new System.Windows.Forms.Button();
			this.textInput = new System.Windows.Forms.TextBox();
			this.imagesListBox = new System.Windows.Forms.ListBox();
			this.imageStyleGroup = new System.Windows.Forms.GroupBox();
			this.imageFloat = new System.Windows.Forms.RadioButton();
			this.imageBackground = new System.Windows.Forms.RadioButton();
			this.imageCentered = new System.Windows.Forms.RadioButton();
			this.imageRight = new System.Windows.Forms.RadioButton();
			this.imageLeft = new System.Windows.Forms.RadioButton();
			this.butAddImage = new System.Windows.Forms.Button();
			this.butAddColor = new System.Windows.Forms.Button();
			this.fontsListBox = new System.Windows.Forms.ListBox();
			this.butAddFont = new System.Windows.Forms.Button();
			this.butInsertImage = new System.Windows.Forms.Button();
			this.butInsertColor = new System.Windows.Forms.Button();
			this.butInsertFont = new System.Windows.Forms.Button();
			this.butDone = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.usedSizesGroup = new System.Windows.Forms.GroupBox();
			this.butCampaignDebriefing = new System.Windows.Forms.Button();
			this.butCampaignBriefing = new System.Windows.Forms.Button();
			this.butSizeMapDebriefing = new System.Windows.Forms.Button();
			this.butSizeMapBriefing = new System.Windows.Forms.Button();
			this.butClear = new System.Windows.Forms.Button();
			this.resultGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultWidth)).BeginInit();
			this.imageStyleGroup.SuspendLayout();
			this.usedSizesGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// resultGroup
			// 
			this.resultGroup.Controls.Add(this.scroll);
			this.resultGroup.Controls.Add(this.resultHeight);
			this.resultGroup.Controls.Add(this.resultWidth);
			this.resultGroup.Controls.Add(this.butStopAnimation);
			this.resultGroup.Controls.Add(this.butAnimate);
			this.resultGroup.Controls.Add(this.label2);
			this.resultGroup.Controls.Add(this.label1);
			this.resultGroup.Controls.Add(this.resultPanel);
			this.resultGroup.Controls.Add(this.resultScrollBar);
			this.resultGroup.Controls.Add(this.butUpdateResult);
			this.resultGroup.Location = new System.Drawing.Point(256, 264);
			this.resultGroup.Name = "resultGroup";
			this.resultGroup.Size = new System.Drawing.Size(304, 440);
			this.resultGroup.TabIndex = 0;
			this.resultGroup.TabStop = false;
			this.resultGroup.Text = "This is what you get:";
			// 
			// scroll
			// 
			this.scroll.Checked = true;
			this.scroll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.scroll.Location = new System.Drawing.Point(144, 384);
			this.scroll.Name = "scroll";
			this.scroll.Size = new System.Drawing.Size(56, 24);
			this.scroll.TabIndex = 9;
			this.scroll.Text = "scroll";
			// 
			// resultHeight
			// 
			this.resultHeight.Location = new System.Drawing.Point(248, 408);
			this.resultHeight.Maximum = new System.Decimal(new int[] {
																		 320,
																		 0,
																		 0,
																		 0});
			this.resultHeight.Minimum = new System.Decimal(new int[] {
																		 10,
																		 0,
																		 0,
																		 0});
			this.resultHeight.Name = "resultHeight";
			this.resultHeight.Size = new System.Drawing.Size(48, 20);
			this.resultHeight.TabIndex = 8;
			this.resultHeight.Value = new System.Decimal(new int[] {
																	   220,
																	   0,
																	   0,
																	   0});
			this.resultHeight.ValueChanged += new System.EventHandler(this.resultHeight_ValueChanged);
			// 
			// resultWidth
			// 
			this.resultWidth.Location = new System.Drawing.Point(248, 384);
			this.resultWidth.Maximum = new System.Decimal(new int[] {
																		240,
																		0,
																		0,
																		0});
			this.resultWidth.Minimum = new System.Decimal(new int[] {
																		10,
																		0,
																		0,
																		0});
			this.resultWidth.Name = "resultWidth";
			this.resultWidth.Size = new System.Drawing.Size(48, 20);
			this.resultWidth.TabIndex = 7;
			this.resultWidth.Value = new System.Decimal(new int[] {
																	  200,
																	  0,
																	  0,
																	  0});
			// 
			// butStopAnimation
			// 
			this.butStopAnimation.Location = new System.Drawing.Point(16, 408);
			this.butStopAnimation.Name = "butStopAnimation";
			this.butStopAnimation.Size = new System.Drawing.Size(120, 24);
			this.butStopAnimation.TabIndex = 6;
			this.butStopAnimation.Text = "stop animation";
			this.butStopAnimation.Click += new System.EventHandler(this.butStopAnimation_Click);
			// 
			// butAnimate
			// 
			this.butAnimate.Location = new System.Drawing.Point(16, 384);
			this.butAnimate.Name = "butAnimate";
			this.butAnimate.Size = new System.Drawing.Size(120, 24);
			this.butAnimate.TabIndex = 5;
			this.butAnimate.Text = "show animated";
			this.butAnimate.Click += new System.EventHandler(this.butAnimate_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(208, 408);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.TabIndex = 4;
			this.label2.Text = "height:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(208, 384);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "width:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// resultPanel
			// 
			this.resultPanel.BackColor = System.Drawing.Color.DimGray;
			this.resultPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.resultPanel.Location = new System.Drawing.Point(8, 16);
			this.resultPanel.Name = "resultPanel";
			this.resultPanel.Size = new System.Drawing.Size(264, 328);
			this.resultPanel.TabIndex = 0;
			this.resultPanel.Click += new EventHandler(resultPanel_Click);
			// 
			// resultScrollBar
			// 
			this.resultScrollBar.LargeChange = 1;
			this.resultScrollBar.Location = new System.Drawing.Point(272, 16);
			this.resultScrollBar.Maximum = 8000;
			this.resultScrollBar.Minimum = -220;
			this.resultScrollBar.Name = "resultScrollBar";
			this.resultScrollBar.Size = new System.Drawing.Size(24, 328);
			this.resultScrollBar.TabIndex = 0;
			this.resultScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.resultScrollBar_Scroll);
			// 
			// butUpdateResult
			// 
			this.butUpdateResult.Location = new System.Drawing.Point(8, 352);
			this.butUpdateResult.Name = "butUpdateResult";
			this.butUpdateResult.Size = new System.Drawing.Size(288, 24);
			this.butUpdateResult.TabIndex = 1;
			this.butUpdateResult.Text = "update preview";
			this.butUpdateResult.Click += new System.EventHandler(this.butUpdateResult_Click);
			// 
			// textInput
			// 
			this.textInput.AcceptsReturn = true;
			this.textInput.AcceptsTab = true;
			this.textInput.AutoSize = false;
			this.textInput.Location = new System.Drawing.Point(256, 0);
			this.textInput.Multiline = true;
			this.textInput.Name = "textInput";
			this.textInput.Size = new System.Drawing.Size(304, 264);
			this.textInput.TabIndex = 2;
			this.textInput.Text = "enter your text here! Click on the surrounding buttons to use richText-Features, s" +
				"o tags will be inserted automatically. do _not_ edit these tags manually, but del" +
				"ete them completely!";
			// 
			// imagesListBox
			// 
			this.imagesListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.imagesListBox.ItemHeight = 25;
			this.imagesListBox.Location = new System.Drawing.Point(8, 0);
			this.imagesListBox.Name = "imagesListBox";
			this.imagesListBox.Size = new System.Drawing.Size(176, 329);
			this.imagesListBox.TabIndex = 3;
			this.imagesListBox.DoubleClick += new EventHandler(imagesListBox_DoubleClick);
			this.imagesListBox.DrawItem += new DrawItemEventHandler(imagesListBox_DrawItem);
			// 
			// imageStyleGroup
			// 
			this.imageStyleGroup.Controls.Add(this.imageFloat);
			this.imageStyleGroup.Controls.Add(this.imageBackground);
			this.imageStyleGroup.Controls.Add(this.imageCentered);
			this.imageStyleGroup.Controls.Add(this.imageRight);
			this.imageStyleGroup.Controls.Add(this.imageLeft);
			this.imageStyleGroup.Location = new System.Drawing.Point(8, 368);
			this.imageStyleGroup.Name = "imageStyleGroup";
			this.imageStyleGroup.Size = new System.Drawing.Size(176, 160);
			this.imageStyleGroup.TabIndex = 4;
			this.imageStyleGroup.TabStop = false;
			this.imageStyleGroup.Text = "insertion-Style";
			// 
			// imageFloat
			// 
			this.imageFloat.Location = new System.Drawing.Point(24, 112);
			this.imageFloat.Name = "imageFloat";
			this.imageFloat.Size = new System.Drawing.Size(88, 24);
			this.imageFloat.TabIndex = 4;
			this.imageFloat.Text = "floating";
			// 
			// imageBackground
			// 
			this.imageBackground.Location = new System.Drawing.Point(24, 88);
			this.imageBackground.Name = "imageBackground";
			this.imageBackground.Size = new System.Drawing.Size(88, 24);
			this.imageBackground.TabIndex = 3;
			this.imageBackground.Text = "background";
			// 
			// imageCentered
			// 
			this.imageCentered.Location = new System.Drawing.Point(24, 64);
			this.imageCentered.Name = "imageCentered";
			this.imageCentered.Size = new System.Drawing.Size(88, 24);
			this.imageCentered.TabIndex = 2;
			this.imageCentered.Text = "centered";
			this.imageCentered.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// imageRight
			// 
			this.imageRight.Location = new System.Drawing.Point(24, 40);
			this.imageRight.Name = "imageRight";
			this.imageRight.Size = new System.Drawing.Size(88, 24);
			this.imageRight.TabIndex = 1;
			this.imageRight.Text = "right";
			this.imageRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imageLeft
			// 
			this.imageLeft.Checked = true;
			this.imageLeft.Location = new System.Drawing.Point(24, 16);
			this.imageLeft.Name = "imageLeft";
			this.imageLeft.Size = new System.Drawing.Size(88, 24);
			this.imageLeft.TabIndex = 0;
			this.imageLeft.TabStop = true;
			this.imageLeft.Text = "left";
			// 
			// butAddImage
			// 
			this.butAddImage.Location = new System.Drawing.Point(8, 328);
			this.butAddImage.Name = "butAddImage";
			this.butAddImage.Size = new System.Drawing.Size(176, 32);
			this.butAddImage.TabIndex = 5;
			this.butAddImage.Text = "add Image";
			this.butAddImage.Click += new System.EventHandler(this.butAddImage_Click);
			// 
			// butAddColor
			// 
			this.butAddColor.Location = new System.Drawing.Point(624, 264);
			this.butAddColor.Name = "butAddColor";
			this.butAddColor.Size = new System.Drawing.Size(176, 32);
			this.butAddColor.TabIndex = 7;
			this.butAddColor.Text = "add (animated) Colors";
			this.butAddColor.Click += new System.EventHandler(this.butAddColor_Click);
			// 
			// fontsListBox
			// 
			this.fontsListBox.Location = new System.Drawing.Point(624, 320);
			this.fontsListBox.Name = "fontsListBox";
			this.fontsListBox.Size = new System.Drawing.Size(176, 329);
			this.fontsListBox.TabIndex = 8;
			this.fontsListBox.DoubleClick += new EventHandler(fontsListBox_DoubleClick);
			// 
			// butAddFont
			// 
			this.butAddFont.Location = new System.Drawing.Point(624, 648);
			this.butAddFont.Name = "butAddFont";
			this.butAddFont.Size = new System.Drawing.Size(176, 32);
			this.butAddFont.TabIndex = 9;
			this.butAddFont.Text = "add Font";
			this.butAddFont.Click += new System.EventHandler(this.butAddFont_Click);
			// 
			// butInsertImage
			// 
			this.butInsertImage.Location = new System.Drawing.Point(184, 136);
			this.butInsertImage.Name = "butInsertImage";
			this.butInsertImage.Size = new System.Drawing.Size(72, 56);
			this.butInsertImage.TabIndex = 11;
			this.butInsertImage.Text = "insert selected image";
			this.butInsertImage.Click += new System.EventHandler(this.butInsertImage_Click);
			// 
			// butInsertColor
			// 
			this.butInsertColor.Location = new System.Drawing.Point(560, 136);
			this.butInsertColor.Name = "butInsertColor";
			this.butInsertColor.Size = new System.Drawing.Size(64, 56);
			this.butInsertColor.TabIndex = 12;
			this.butInsertColor.Text = "insert selected Color";
			this.butInsertColor.Click += new System.EventHandler(this.butInsertColor_Click);
			// 
			// butInsertFont
			// 
			this.butInsertFont.Location = new System.Drawing.Point(560, 416);
			this.butInsertFont.Name = "butInsertFont";
			this.butInsertFont.Size = new System.Drawing.Size(64, 56);
			this.butInsertFont.TabIndex = 13;
			this.butInsertFont.Text = "insert selected Font";
			this.butInsertFont.Click += new System.EventHandler(this.butInsertFont_Click);
			// 
			// butDone
			// 
			this.butDone.BackColor = System.Drawing.Color.ForestGreen;
			this.butDone.Location = new System.Drawing.Point(472, 712);
			this.butDone.Name = "butDone";
			this.butDone.Size = new System.Drawing.Size(192, 32);
			this.butDone.TabIndex = 14;
			this.butDone.Text = "Done!";
			this.butDone.Click += new System.EventHandler(this.butDone_Click);
			// 
			// butCancel
			// 
			this.butCancel.BackColor = System.Drawing.Color.Brown;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(264, 712);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(192, 32);
			this.butCancel.TabIndex = 15;
			this.butCancel.Text = "cancel";
			// 
			// usedSizesGroup
			// 
			this.usedSizesGroup.Controls.Add(this.butCampaignDebriefing);
			this.usedSizesGroup.Controls.Add(this.butCampaignBriefing);
			this.usedSizesGroup.Controls.Add(this.butSizeMapDebriefing);
			this.usedSizesGroup.Controls.Add(this.butSizeMapBriefing);
			this.usedSizesGroup.Location = new System.Drawing.Point(80, 544);
			this.usedSizesGroup.Name = "usedSizesGroup";
			this.usedSizesGroup.Size = new System.Drawing.Size(176, 192);
			this.usedSizesGroup.TabIndex = 16;
			this.usedSizesGroup.TabStop = false;
			this.usedSizesGroup.Text = "inGame used sizes";
			// 
			// butCampaignDebriefing
			// 
			this.butCampaignDebriefing.BackColor = System.Drawing.Color.Lime;
			this.butCampaignDebriefing.Location = new System.Drawing.Point(8, 88);
			this.butCampaignDebriefing.Name = "butCampaignDebriefing";
			this.butCampaignDebriefing.Size = new System.Drawing.Size(160, 24);
			this.butCampaignDebriefing.TabIndex = 3;
			this.butCampaignDebriefing.Text = "campaignDebriefing";
			// 
			// butCampaignBriefing
			// 
			this.butCampaignBriefing.BackColor = System.Drawing.Color.Lime;
			this.butCampaignBriefing.Location = new System.Drawing.Point(8, 64);
			this.butCampaignBriefing.Name = "butCampaignBriefing";
			this.butCampaignBriefing.Size = new System.Drawing.Size(160, 24);
			this.butCampaignBriefing.TabIndex = 2;
			this.butCampaignBriefing.Text = "campaignBriefing";
			// 
			// butSizeMapDebriefing
			// 
			this.butSizeMapDebriefing.BackColor = System.Drawing.Color.Lime;
			this.butSizeMapDebriefing.Location = new System.Drawing.Point(8, 40);
			this.butSizeMapDebriefing.Name = "butSizeMapDebriefing";
			this.butSizeMapDebriefing.Size = new System.Drawing.Size(160, 24);
			this.butSizeMapDebriefing.TabIndex = 1;
			this.butSizeMapDebriefing.Text = "mapDebriefing";
			// 
			// butSizeMapBriefing
			// 
			this.butSizeMapBriefing.BackColor = System.Drawing.Color.Lime;
			this.butSizeMapBriefing.Location = new System.Drawing.Point(8, 16);
			this.butSizeMapBriefing.Name = "butSizeMapBriefing";
			this.butSizeMapBriefing.Size = new System.Drawing.Size(160, 24);
			this.butSizeMapBriefing.TabIndex = 0;
			this.butSizeMapBriefing.Text = "mapBriefing";
			// 
			// butClear
			// 
			this.butClear.Location = new System.Drawing.Point(704, 688);
			this.butClear.Name = "butClear";
			this.butClear.Size = new System.Drawing.Size(96, 56);
			this.butClear.TabIndex = 17;
			this.butClear.Text = "clear";
			this.butClear.Click += new System.EventHandler(this.butClear_Click);
			// 
			// RichTextCreator
			// 
			this.AcceptButton = this.butDone;
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(808, 750);
			this.Controls.Add(this.butClear);
			this.Controls.Add(this.usedSizesGroup);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butDone);
			this.Controls.Add(this.butInsertFont);
			this.Controls.Add(this.butInsertColor);
			this.Controls.Add(this.butInsertImage);
			this.Controls.Add(this.butAddFont);
			this.Controls.Add(this.fontsListBox);
			this.Controls.Add(this.butAddColor);
			this.Controls.Add(this.butAddImage);
			this.Controls.Add(this.imageStyleGroup);
			this.Controls.Add(this.imagesListBox);
			this.Controls.Add(this.textInput);
			this.Controls.Add(this.resultGroup);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RichTextCreator";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "RichTextCreator";
			this.resultGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.resultHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultWidth)).EndInit();
			this.imageStyleGroup.ResumeLayout(false);
			this.usedSizesGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The colour is added to the saver only when colorListBox accepts it, which keeps both
		/// lists the same length; a false result is reported as a duplicate.
		/// </summary>
		private void butAddColor_Click(object sender, System.EventArgs e)
		{
			GAPIcolorCreator panel = new GAPIcolorCreator();
			if (panel.ShowDialog()== DialogResult.OK)
			{
				if (this.colorListBox.addColor(panel.getGAPIcolor()))
				{
					this.richTextSaver.colors.Add(panel.getGAPIcolor());
				}
				else
				{
					MessageBox.Show("this color was already created!");
				}
			}
		}

		private void butInsertColor_Click(object sender, System.EventArgs e)
		{
			// The tag holds the colour's list index, for example "<col|2>" for the third colour,
			// inserted at the caret; rewriting Text replaces the whole text, then the preview is
			// redrawn.
			if (this.colorListBox.getSelectedIndex()>=0)
			{
				StringBuilder text=new StringBuilder(this.textInput.Text);
				text.Insert(this.textInput.SelectionStart, "<col|"+this.colorListBox.getSelectedIndex()+">");
				this.textInput.Text=text.ToString();
				this.updateResult();
			}
			else
			{
				MessageBox.Show("Select color first!");
			}
		}

		private void butInsertFont_Click(object sender, System.EventArgs e)
		{
			if (this.fontsListBox.SelectedIndex>=0)
			{
				StringBuilder text= new StringBuilder(this.textInput.Text);
				text.Insert(this.textInput.SelectionStart, "<fnt|"+this.fontsListBox.SelectedIndex+">");
				this.textInput.Text=text.ToString();
				this.updateResult();
			}
			else
			{
				MessageBox.Show("Select Font first");
			}
		}

		private void butInsertImage_Click(object sender, System.EventArgs e)
		{
			// The first checked radio button, in this order, gives the three-letter position code;
			// with none checked nothing is inserted. For example, "centered" and the second image
			// give "<cen|1>".
			string position="";
			if      (this.imageLeft.Checked)       position="lef";
			else if (this.imageRight.Checked)      position="rig";
			else if (this.imageCentered.Checked)   position="cen";
			else if (this.imageBackground.Checked) position="bac";
			else if (this.imageFloat.Checked)      position="flo";
			else return;
			if (this.imagesListBox.SelectedIndex>=0)
			{
				StringBuilder text= new StringBuilder(this.textInput.Text);
				text.Insert(this.textInput.SelectionStart, "<"+position+"|"+this.imagesListBox.SelectedIndex+">"	);
				this.textInput.Text=text.ToString();
				this.updateResult();
			}
			else
			{
				MessageBox.Show("Select image first");
			}
		}

		private void butUpdateResult_Click(object sender, System.EventArgs e)
		{
			this.updateResult();
		}

		private void butAddFont_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog panel = new OpenFileDialog();
			panel.Title="select a font";
			panel.Filter=".pft|*.pft";
			panel.Multiselect=false;
			if (panel.ShowDialog() == DialogResult.OK)
			{		
				if (panel.FileName == null) 
				{
					return;
				}
				// Duplicates are judged by bare file name, so "a/big.pft" and "b/big.pft" count as
				// the same font.
				string name= Path.GetFileNameWithoutExtension(panel.FileName);
				for (int n=0; n<this.fontsListBox.Items.Count;n++)
				{
					if (name.Equals((string)this.fontsListBox.Items[n]))
					{
						MessageBox.Show("this font is already in use!");
						return;
					}
				}
				// The saver keeps the full path and the list keeps the name; both are appended, so
				// their indices match.
				this.richTextSaver.fonts.Add(new GAPIfontSaver(panel.FileName));
				this.fontsListBox.Items.Add(name);
			}
		}

		private void butAddImage_Click(object sender, System.EventArgs e)
		{
			GAPIimageCreator panel = new GAPIimageCreator();
			if (panel.ShowDialog() == DialogResult.OK)
			{
				GAPIimageSaver image= panel.getGAPIimageSaver();
				// Compares with each listed image through GAPIimageSaver.equals; on a match
				// nothing is added to either list.
				for (int n=0;n<this.imagesListBox.Items.Count;n++)
				{
					if (image.equals((GAPIimageSaver)this.imagesListBox.Items[n]))
					{
						MessageBox.Show("This image was already created!");
						return;
					}
				}
				this.richTextSaver.images.Add(image);
				this.imagesListBox.Items.Add(image);
			}
		}

		private void updateResult()
		{
			// Without at least one font and one colour, nothing is drawn and a message is shown
			// instead.
			if (this.richTextSaver.fonts.Count <= 0)
			{
				MessageBox.Show("please add at least one font first!");
				return;
			}
			if (this.richTextSaver.colors.Count <= 0)
			{
				MessageBox.Show("please add at least one color first!");
				return;
			}

			// The target rectangle is centred in the panel: with the 264x328 panel and the default
			// 200x220 it starts at X=(264-200)/2=32 and Y=(328-220)/2=54.
			int				xToDraw=int.Parse(this.resultWidth.Text);
			int				yToDraw=int.Parse(this.resultHeight.Text);
			Rectangle		robber =new Rectangle( (this.resultPanel.Width-xToDraw)/2, (this.resultPanel.Height-yToDraw)/2,	xToDraw, yToDraw);

			// The saver is painted from the current text box content, so edits appear without a
			// separate save step.
			richTextSaver.taggedText = textInput.Text;
			
			// Each frame is composed in an offscreen bitmap and copied in one call, so the panel
			// never shows a half-drawn frame; nothing is retained, so the panel's own repaint does
			// not restore it.
			Bitmap			print= new Bitmap(	resultPanel.Width, resultPanel.Height);
 
			Graphics		graph= Graphics.FromImage(print);

			SolidBrush		back= new SolidBrush(this.resultPanel.BackColor);
			graph.FillRectangle(
				back,
				0,0, resultPanel.Width, resultPanel.Height);
			back.Dispose();
			// The black frame lies one pixel outside the target area on every side.
			graph.DrawRectangle(
				Pens.Black,
				robber.X-1, robber.Y-1, robber.Width+2, robber.Height+2);
			this.richTextSaver.paintYourselfAt(
				graph,
				robber,
				yOffset);
			graph.Dispose();

			// transfer to control-graphics:
			graph = resultPanel.CreateGraphics();
			graph.DrawImageUnscaled(print, 0, 0);
			graph.Dispose();
			print.Dispose();
		}
		
		private void butAnimate_Click(object sender, System.EventArgs e)
		{
			// Because Minimum is kept at minus the preview height, yOffset starts at that height,
			// 220 by default.
			if (this.scroll.Checked)
				this.yOffset = - this.resultScrollBar.Minimum;
			this.animating = true;
			// If the thread is still running, for example after stop was pressed but before its
			// sleep ended, setting the flag again simply keeps the same loop going.
			if (this.animaThread.ThreadState == System.Threading.ThreadState.Unstarted)
			{
				this.animaThread.Start();
			}
			if (this.animaThread.ThreadState == System.Threading.ThreadState.Stopped)
			{
				this.animaThread = new Thread(new ThreadStart(this.animate));
				this.animaThread.Start();
			}
		}

		private void animate()
		{
			while (this.animating)
			{
				// Controls may only be touched on the UI thread, so each tick is posted with
				// BeginInvoke, which does not wait for the tick to finish.
				this.BeginInvoke(new SimpleInvokeDelegate(this.invokedScrolling));
				Thread.Sleep(Constants.ANIMATION_DELAY);
			}
		}

		private delegate void SimpleInvokeDelegate();
		
		/// <summary>
		/// Each tick draws with the current offset first, then moves the offset one pixel for the
		/// next frame, then advances the saver with update().
		/// </summary>
		private void invokedScrolling()
		{
			this.updateResult();
			if (this.scroll.Checked)
			{
				this.yOffset--;
				// Value outside the scrollbar range throws, so the bar stops following once the
				// offset passes Maximum (8000), or while it is below a Minimum raised by a lower
				// preview height, while the text keeps scrolling.
				if (-this.yOffset >= this.resultScrollBar.Minimum && -this.yOffset < this.resultScrollBar.Maximum)
				{
					this.resultScrollBar.Value = -this.yOffset;
				}
			}
			this.richTextSaver.update();
		}

		private void butStopAnimation_Click(object sender, System.EventArgs e)
		{
			this.animating = false;
		}

		private void resultHeight_TextChanged(object sender, System.EventArgs e)
		{
			this.resultScrollBar.Minimum = -int.Parse(this.resultHeight.Text);
		}

		private void resultScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// With the default Minimum of -220, dragging the bar to the top gives yOffset 220.
			this.yOffset = -this.resultScrollBar.Value;
			this.updateResult();
		}

		private void imagesListBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// The background is drawn before the index check, so the area is still cleared when
			// the index is -1 and there is no item.
			e.DrawBackground();
			if (e.Index<0)
				return;
			GAPIimageSaver image= (GAPIimageSaver)(((ListBox)sender).Items[e.Index]);
			// A 24x24 thumbnail fits the 25-pixel ItemHeight; the file name of the image's first
			// path is drawn 27 pixels to the right of it.
			Bitmap copy= new Bitmap(image.getBitmap());
			e.Graphics.DrawImage(
				copy,
				e.Bounds.X, e.Bounds.Y,
				24, 24);
			copy.Dispose();
			e.Graphics.DrawString(
				Path.GetFileName(Path.GetFileName(image.PicPaths[0])),
				e.Font,
				Brushes.Black,
				new Rectangle(new Point(e.Bounds.X+27, e.Bounds.Y), e.Bounds.Size));
		}

		private void butDone_Click(object sender, System.EventArgs e)
		{
			// Stops the animation thread before the form closes, as OnClosing also does.
			if (this.animaThread.IsAlive)
			{
				this.animating = false;
				this.animaThread.Join(500);
			}
			// the text as typed, also when no preview was drawn since
			this.richTextSaver.taggedText = this.textInput.Text;
			this.DialogResult=DialogResult.OK;
			this.Close();
		}

		private void imagesListBox_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.imagesListBox.SelectedItem != null)
			{
				GAPIimageCreator pan= new 
					GAPIimageCreator((GAPIimageSaver)this.imagesListBox.SelectedItem);
				if (pan.ShowDialog() == DialogResult.OK)
				{
					// The new image replaces the old one at the same index in both lists, so
					// existing tags with that index now show the new image.
					this.richTextSaver.images[this.imagesListBox.SelectedIndex] = pan.getGAPIimageSaver();
					this.imagesListBox.Items[this.imagesListBox.SelectedIndex] = pan.getGAPIimageSaver();
				}
			}
		}

		private void colorListBox_DoubleClick(object sender, EventArgs e)
		{
			// A new colour dialog is opened without the current colour, and its result replaces
			// the selected entry at the same index in both lists.
			if (this.colorListBox.getSelected() != null)
			{
				GAPIcolorCreator pan= new GAPIcolorCreator();
				if (pan.ShowDialog() == DialogResult.OK)
				{
					this.colorListBox.changeSelected(pan.getGAPIcolor());
					this.richTextSaver.colors[this.colorListBox.getSelectedIndex()] = pan.getGAPIcolor();
				}

			}
		}

		private void fontsListBox_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.fontsListBox.SelectedItem != null)
			{
				OpenFileDialog pan= new OpenFileDialog();
				pan.Title = "select a font";
				pan.Filter = ".pft|*.pft";
				pan.Multiselect = false;
				if (pan.ShowDialog() == DialogResult.OK)
				{
					if (pan.FileName== null)
					{
						return;
					}
					// The same index is replaced in the saver and in the list box, which keeps
					// font tags pointing at the new file.
					this.richTextSaver.fonts[this.fontsListBox.SelectedIndex] = new GAPIfontSaver(pan.FileName);
					this.fontsListBox.Items[this.fontsListBox.SelectedIndex] = 
						Path.GetFileNameWithoutExtension(pan.FileName);
				}
			}
		}

		private void resultHeight_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps the scrollbar range starting at minus the preview height, which
			// butAnimate_Click uses as the animation's start offset.
			this.resultScrollBar.Minimum = -(int)this.resultHeight.Value;
		}

		private void butClear_Click(object sender, System.EventArgs e)
		{
			// Stops the animation loop before the lists it paints from are emptied.
			this.animating = false;

			// The untagged text is taken before the font, image and colour lists are cleared,
			// since every tag indexes into those lists and none may be left pointing at an emptied
			// list. The text is taken as typed, also when no preview was drawn since.
			this.richTextSaver.taggedText = this.textInput.Text;
			this.textInput.Text = this.richTextSaver.getTextUntagged();
			this.richTextSaver.taggedText = this.richTextSaver.getTextUntagged();

			this.fontsListBox.Items.Clear();
			this.richTextSaver.fonts.Clear();

			this.imagesListBox.Items.Clear();
			this.richTextSaver.images.Clear();

			this.colorListBox.clear();
			this.richTextSaver.colors.Clear();
		}

		private void resultPanel_Click(object sender, EventArgs e)
		{
			// While animating, each tick already redraws, so a click redraws only when animation
			// is off.
			if (!this.animating)
			{
				this.updateResult();
			}
		}
	}
}
