/*
 * A dialog that builds the reward of one objective. The constructor shows the objective's
 * description read-only and lists every charakter and action of the library. The user sets talent
 * points and checks entries. getReward then builds a new RewardSaver from whatever the controls
 * hold at the time it is called.
 */
namespace MiviTro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The reward of an objective: talent points, and charakters and actions of the library that
	/// the player gets (the game's Reward).
	/// </summary>
	public class RewardCreator : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox descriptor;
		private System.Windows.Forms.Label labTalentPoints;
		private System.Windows.Forms.NumericUpDown talentPoints;
		private System.Windows.Forms.Label labCharakters;
		private System.Windows.Forms.CheckedListBox charakters;
		private System.Windows.Forms.Label labActions;
		private System.Windows.Forms.CheckedListBox actions;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Button butDone;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// description is the objective's; the lists hold the library's objects themselves.
		/// </summary>
		public RewardCreator(string description, Library library)
		{
			InitializeComponent();

			EditorForm.takeTypedValues(this);
			descriptor.Text = description;
			for(int i = 0; i < library.charakters.Count; i++) {
				charakters.Items.Add(library.charakters[i]);
			}
			for(int i = 0; i < library.actions.Count; i++) {
				actions.Items.Add(library.actions[i]);
			}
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
			this.descriptor = new System.Windows.Forms.RichTextBox();
			this.labTalentPoints = new System.Windows.Forms.Label();
			this.talentPoints = new System.Windows.Forms.NumericUpDown();
			this.labCharakters = new System.Windows.Forms.Label();
			this.charakters = new System.Windows.Forms.CheckedListBox();
			this.labActions = new System.Windows.Forms.Label();
			this.actions = new System.Windows.Forms.CheckedListBox();
			this.butCancel = new System.Windows.Forms.Button();
			this.butDone = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// descriptor
			//
			this.descriptor.BackColor = System.Drawing.SystemColors.Control;
			this.descriptor.Location = new System.Drawing.Point(8, 8);
			this.descriptor.Name = "descriptor";
			this.descriptor.ReadOnly = true;
			this.descriptor.Size = new System.Drawing.Size(488, 64);
			this.descriptor.TabIndex = 0;
			this.descriptor.Text = "";
			//
			// labTalentPoints
			//
			this.labTalentPoints.Location = new System.Drawing.Point(8, 82);
			this.labTalentPoints.Name = "labTalentPoints";
			this.labTalentPoints.Size = new System.Drawing.Size(80, 20);
			this.labTalentPoints.Text = "talent points:";
			//
			// talentPoints
			//
			this.talentPoints.Location = new System.Drawing.Point(96, 80);
			this.talentPoints.Maximum = 255;
			this.talentPoints.Name = "talentPoints";
			this.talentPoints.Size = new System.Drawing.Size(64, 20);
			this.talentPoints.TabIndex = 1;
			//
			// labCharakters
			//
			this.labCharakters.Location = new System.Drawing.Point(8, 112);
			this.labCharakters.Name = "labCharakters";
			this.labCharakters.Size = new System.Drawing.Size(240, 16);
			this.labCharakters.Text = "new charakters:";
			//
			// charakters
			//
			this.charakters.CheckOnClick = true;
			this.charakters.Location = new System.Drawing.Point(8, 128);
			this.charakters.Name = "charakters";
			this.charakters.Size = new System.Drawing.Size(240, 244);
			this.charakters.TabIndex = 2;
			//
			// labActions
			//
			this.labActions.Location = new System.Drawing.Point(256, 112);
			this.labActions.Name = "labActions";
			this.labActions.Size = new System.Drawing.Size(240, 16);
			this.labActions.Text = "new actions:";
			//
			// actions
			//
			this.actions.CheckOnClick = true;
			this.actions.Location = new System.Drawing.Point(256, 128);
			this.actions.Name = "actions";
			this.actions.Size = new System.Drawing.Size(240, 244);
			this.actions.TabIndex = 3;
			//
			// butCancel
			//
			this.butCancel.BackColor = System.Drawing.Color.Brown;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(8, 384);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(144, 32);
			this.butCancel.TabIndex = 5;
			this.butCancel.Text = "cancel";
			//
			// butDone
			//
			this.butDone.BackColor = System.Drawing.Color.ForestGreen;
			this.butDone.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butDone.Location = new System.Drawing.Point(352, 384);
			this.butDone.Name = "butDone";
			this.butDone.Size = new System.Drawing.Size(144, 32);
			this.butDone.TabIndex = 4;
			this.butDone.Text = "set reward";
			//
			// RewardCreator
			//
			this.AcceptButton = this.butDone;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(504, 424);
			// Text before ControlBox: Mono sizes the window for a caption only if it has one by then.
			this.Text = "Reward for the objective:";
			this.ControlBox = false;
			this.Controls.Add(this.descriptor);
			this.Controls.Add(this.labTalentPoints);
			this.Controls.Add(this.talentPoints);
			this.Controls.Add(this.labCharakters);
			this.Controls.Add(this.charakters);
			this.Controls.Add(this.labActions);
			this.Controls.Add(this.actions);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butDone);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "RewardCreator";
			this.ResumeLayout(false);
		}
		#endregion

		//a new reward of the points and the checked charakters and actions
		public RewardSaver getReward() {
			RewardSaver reward = new RewardSaver();
			// The control's Maximum is 255 and its default Minimum is 0, so the value always fits
			// the byte.
			reward.talentPoints = (byte)talentPoints.Value;
			// Checked items are added in list order, and they are the library's own objects. If
			// nothing is checked, the list stays empty.
			reward.charakters.AddRange(charakters.CheckedItems);
			reward.actions.AddRange(actions.CheckedItems);
			return reward;
		}
	}
}
