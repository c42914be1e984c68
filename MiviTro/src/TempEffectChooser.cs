/*
 * Modal dialog that fills a list with the library's temporary effects, shows the description of
 * the clicked one, and ends with a DialogResult: OK for "Take the selected", No for "Take none",
 * Cancel for cancel. getTempEffect then returns the selected list entry or null.
 */
namespace MiviTro
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for TempEffectChooser.
	/// </summary>
	public class TempEffectChooser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox allEffex;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Button butTakeNone;
		private System.Windows.Forms.Button butDone;
		private System.Windows.Forms.RichTextBox descriptor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TempEffectChooser(Library lib)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The list holds the library's own objects, so getTempEffect returns that same
			// instance, not a copy.
			for(int i = 0; i < lib.tempEffex.Count; i++) {

				allEffex.Items.Add(lib.tempEffex[i]);

			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.allEffex = new System.Windows.Forms.ListBox();
			this.butCancel = new System.Windows.Forms.Button();
			this.butTakeNone = new System.Windows.Forms.Button();
			this.butDone = new System.Windows.Forms.Button();
			this.descriptor = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			//
			// allEffex
			//
			this.allEffex.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.allEffex.Location = new System.Drawing.Point(8, 8);
			this.allEffex.Name = "allEffex";
			this.allEffex.Size = new System.Drawing.Size(144, 433);
			this.allEffex.TabIndex = 127;
			this.allEffex.SelectedIndexChanged += new System.EventHandler(this.allEffex_SelectedIndexChanged);
			//
			// butCancel
			//
			this.butCancel.BackColor = System.Drawing.Color.Brown;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(8, 456);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(144, 32);
			this.butCancel.TabIndex = 141;
			this.butCancel.Text = "cancel";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			//
			// butTakeNone
			//
			this.butTakeNone.BackColor = System.Drawing.Color.SkyBlue;
			this.butTakeNone.Location = new System.Drawing.Point(192, 456);
			this.butTakeNone.Name = "butTakeNone";
			this.butTakeNone.Size = new System.Drawing.Size(144, 32);
			this.butTakeNone.TabIndex = 140;
			this.butTakeNone.Text = "Take none";
			this.butTakeNone.Click += new System.EventHandler(this.butTakeNone_Click);
			//
			// butDone
			//
			this.butDone.BackColor = System.Drawing.Color.ForestGreen;
			this.butDone.Enabled = false;
			this.butDone.Location = new System.Drawing.Point(352, 456);
			this.butDone.Name = "butDone";
			this.butDone.Size = new System.Drawing.Size(144, 32);
			this.butDone.TabIndex = 142;
			this.butDone.Text = "Take the selected";
			this.butDone.Click += new System.EventHandler(this.butDone_Click);
			//
			// descriptor
			//
			this.descriptor.BackColor = System.Drawing.SystemColors.Control;
			this.descriptor.Location = new System.Drawing.Point(160, 8);
			this.descriptor.Name = "descriptor";
			this.descriptor.ReadOnly = true;
			this.descriptor.Size = new System.Drawing.Size(336, 432);
			this.descriptor.TabIndex = 143;
			this.descriptor.Text = "";
			//
			// TempEffectChooser
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 494);
			// Text before ControlBox: Mono sizes the window for a caption only if it has one by then.
			this.Text = "Select an effect:";
			this.ControlBox = false;
			this.Controls.Add(this.descriptor);
			this.Controls.Add(this.butDone);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butTakeNone);
			this.Controls.Add(this.allEffex);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "TempEffectChooser";
			this.ResumeLayout(false);
		}
		#endregion

		private void allEffex_SelectedIndexChanged(object sender, System.EventArgs e) {
			// SelectedIndex is -1 when no row is selected, so Done is enabled only once a real
			// entry is picked.
			if(allEffex.SelectedIndex >= 0) {
				butDone.Enabled = true;
				descriptor.Text = ((TemporaryEffectSaver)allEffex.SelectedItem).getDescription();
			}
		}

		public TemporaryEffectSaver getTempEffect() {
			// No selection, as after "Take none", yields null.
			if(allEffex.SelectedIndex < 0) {
				return null;
			}
			return (TemporaryEffectSaver)allEffex.SelectedItem;
		}

		private void butDone_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void butTakeNone_Click(object sender, System.EventArgs e) {
			// No is kept apart from Cancel so the caller can tell an explicit empty choice from an
			// abort.
			this.DialogResult = DialogResult.No;
			Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			Close();
		}


	}
}
