/*
 * Sets the layout, colors and event handlers of the skin, campaign, tile-type and deco-living
 * editor controls.
 */
using System.Windows.Forms;
using System.Drawing;
using PoRoBaDLLPC;

namespace MiviTro
{
    public partial class EditorForm
    {
		/// <summary>
		/// Every control field must already hold an instance, or these assignments throw.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditorForm));
			this.skinAct2Pressed.Click += new System.EventHandler(this.skinAct2Pressed_Click);
			// 
			// skinAct1Pressed
			// 
			this.skinAct1Pressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinAct1Pressed.Location = new System.Drawing.Point(376, 348);
			this.skinAct1Pressed.Name = "skinAct1Pressed";
			this.skinAct1Pressed.Size = new System.Drawing.Size(30, 20);
			this.skinAct1Pressed.TabIndex = 43;
			this.skinAct1Pressed.Click += new System.EventHandler(this.skinAct1Pressed_Click);
			// 
			// skinMovePressed
			// 
			this.skinMovePressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMovePressed.Location = new System.Drawing.Point(376, 328);
			this.skinMovePressed.Name = "skinMovePressed";
			this.skinMovePressed.Size = new System.Drawing.Size(30, 20);
			this.skinMovePressed.TabIndex = 42;
			this.skinMovePressed.Click += new System.EventHandler(this.skinMovePressed_Click);
			// 
			// skinMediumFont
			// 
			this.skinMediumFont.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.skinMediumFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMediumFont.ForeColor = System.Drawing.Color.White;
			this.skinMediumFont.Location = new System.Drawing.Point(488, 192);
			this.skinMediumFont.Name = "skinMediumFont";
			this.skinMediumFont.Size = new System.Drawing.Size(96, 32);
			this.skinMediumFont.TabIndex = 37;
			this.skinMediumFont.Click += new System.EventHandler(this.skinMediumFont_Click);
			// 
			// labSkinMediumFont
			// 
			this.labSkinMediumFont.Location = new System.Drawing.Point(360, 200);
			this.labSkinMediumFont.Name = "labSkinMediumFont";
			this.labSkinMediumFont.Size = new System.Drawing.Size(120, 24);
			this.labSkinMediumFont.TabIndex = 36;
			this.labSkinMediumFont.Text = "medium Font:";
			this.labSkinMediumFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// skinSmallFont
			// 
			this.skinSmallFont.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.skinSmallFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinSmallFont.ForeColor = System.Drawing.Color.White;
			this.skinSmallFont.Location = new System.Drawing.Point(488, 160);
			this.skinSmallFont.Name = "skinSmallFont";
			this.skinSmallFont.Size = new System.Drawing.Size(96, 32);
			this.skinSmallFont.TabIndex = 35;
			this.skinSmallFont.Click += new System.EventHandler(this.skinSmallFont_Click);
			// 
			// labSkinSmallFont
			// 
			this.labSkinSmallFont.Location = new System.Drawing.Point(360, 168);
			this.labSkinSmallFont.Name = "labSkinSmallFont";
			this.labSkinSmallFont.Size = new System.Drawing.Size(120, 24);
			this.labSkinSmallFont.TabIndex = 34;
			this.labSkinSmallFont.Text = "small Font:";
			this.labSkinSmallFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(64, 624);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(128, 24);
			this.label14.TabIndex = 33;
			this.label14.Text = "path";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(64, 576);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(128, 24);
			this.label21.TabIndex = 31;
			this.label21.Text = "possible targets";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(64, 480);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(128, 24);
			this.label20.TabIndex = 29;
			this.label20.Text = "move";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(64, 504);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(128, 24);
			this.label19.TabIndex = 28;
			this.label19.Text = "move + action1";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(64, 528);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(128, 24);
			this.label13.TabIndex = 27;
			this.label13.Text = "move + action2";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(64, 552);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 24);
			this.label4.TabIndex = 26;
			this.label4.Text = "move + both actions";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labSkinGlows
			// 
			this.labSkinGlows.Location = new System.Drawing.Point(32, 448);
			this.labSkinGlows.Name = "labSkinGlows";
			this.labSkinGlows.TabIndex = 21;
			this.labSkinGlows.Text = "glows";
			// 
			// labSkinPressed
			// 
			this.labSkinPressed.Location = new System.Drawing.Point(336, 296);
			this.labSkinPressed.Name = "labSkinPressed";
			this.labSkinPressed.Size = new System.Drawing.Size(56, 23);
			this.labSkinPressed.TabIndex = 20;
			this.labSkinPressed.Text = "pressed";
			// 
			// labSkinHitZone
			// 
			this.labSkinHitZone.Location = new System.Drawing.Point(64, 600);
			this.labSkinHitZone.Name = "labSkinHitZone";
			this.labSkinHitZone.Size = new System.Drawing.Size(128, 24);
			this.labSkinHitZone.TabIndex = 18;
			this.labSkinHitZone.Text = "HitZone";
			this.labSkinHitZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnExportSkin
			// 
			this.btnExportSkin.Location = new System.Drawing.Point(640, 664);
			this.btnExportSkin.Name = "btnExportSkin";
			this.btnExportSkin.Size = new System.Drawing.Size(120, 48);
			this.btnExportSkin.TabIndex = 1;
			this.btnExportSkin.Text = "Export Skin";
			this.btnExportSkin.Click += new System.EventHandler(this.btnExportSkin_Click);
			// 
			// panel
			// 
			this.panel.Controls.Add(this.skinMenu);
			this.panel.Controls.Add(this.skinMiniButton6);
			this.panel.Controls.Add(this.skinMiniButton5);
			this.panel.Controls.Add(this.skinMiniButton4);
			this.panel.Controls.Add(this.skinMiniButton3);
			this.panel.Controls.Add(this.skinMiniButton2);
			this.panel.Controls.Add(this.skinMiniButton1);
			this.panel.Controls.Add(this.skinSnook);
			this.panel.Controls.Add(this.skinEndTurn);
			this.panel.Controls.Add(this.skinAct2);
			this.panel.Controls.Add(this.skinAct1);
			this.panel.Controls.Add(this.skinMove);
			this.panel.Controls.Add(this.skinMapDummy);
			this.panel.Controls.Add(this.pictureBox5);
			this.panel.Controls.Add(this.skinBackGround);
			this.panel.Location = new System.Drawing.Point(72, 88);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(240, 320);
			this.panel.TabIndex = 0;
			// 
			// skinMenu
			// 
			this.skinMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMenu.Location = new System.Drawing.Point(200, 0);
			this.skinMenu.Name = "skinMenu";
			this.skinMenu.Size = new System.Drawing.Size(40, 40);
			this.skinMenu.TabIndex = 49;
			this.skinMenu.Click += new System.EventHandler(this.skinMenu_Click);
			// 
			// skinMiniButton6
			// 
			this.skinMiniButton6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton6.Location = new System.Drawing.Point(184, 240);
			this.skinMiniButton6.Name = "skinMiniButton6";
			this.skinMiniButton6.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton6.TabIndex = 48;
			this.skinMiniButton6.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinMiniButton5
			// 
			this.skinMiniButton5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton5.Location = new System.Drawing.Point(160, 240);
			this.skinMiniButton5.Name = "skinMiniButton5";
			this.skinMiniButton5.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton5.TabIndex = 47;
			this.skinMiniButton5.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinMiniButton4
			// 
			this.skinMiniButton4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton4.Location = new System.Drawing.Point(136, 240);
			this.skinMiniButton4.Name = "skinMiniButton4";
			this.skinMiniButton4.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton4.TabIndex = 46;
			this.skinMiniButton4.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinMiniButton3
			// 
			this.skinMiniButton3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton3.Location = new System.Drawing.Point(112, 240);
			this.skinMiniButton3.Name = "skinMiniButton3";
			this.skinMiniButton3.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton3.TabIndex = 45;
			this.skinMiniButton3.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinMiniButton2
			// 
			this.skinMiniButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton2.Location = new System.Drawing.Point(88, 240);
			this.skinMiniButton2.Name = "skinMiniButton2";
			this.skinMiniButton2.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton2.TabIndex = 44;
			this.skinMiniButton2.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinMiniButton1
			// 
			this.skinMiniButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMiniButton1.Location = new System.Drawing.Point(64, 240);
			this.skinMiniButton1.Name = "skinMiniButton1";
			this.skinMiniButton1.Size = new System.Drawing.Size(23, 12);
			this.skinMiniButton1.TabIndex = 43;
			this.skinMiniButton1.Click += new System.EventHandler(this.skinMiniButton_Click);
			// 
			// skinSnook
			// 
			this.skinSnook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinSnook.Location = new System.Drawing.Point(0, 230);
			this.skinSnook.Name = "skinSnook";
			this.skinSnook.Size = new System.Drawing.Size(240, 10);
			this.skinSnook.TabIndex = 42;
			this.skinSnook.Click += new System.EventHandler(this.skinSnook_Click);
			// 
			// skinEndTurn
			// 
			this.skinEndTurn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinEndTurn.Location = new System.Drawing.Point(210, 300);
			this.skinEndTurn.Name = "skinEndTurn";
			this.skinEndTurn.Size = new System.Drawing.Size(30, 20);
			this.skinEndTurn.TabIndex = 41;
			this.skinEndTurn.Click += new System.EventHandler(this.skinEndTurn_Click);
			// 
			// skinAct2
			// 
			this.skinAct2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinAct2.Location = new System.Drawing.Point(210, 280);
			this.skinAct2.Name = "skinAct2";
			this.skinAct2.Size = new System.Drawing.Size(30, 20);
			this.skinAct2.TabIndex = 40;
			this.skinAct2.Click += new System.EventHandler(this.skinAct2_Click);
			// 
			// skinAct1
			// 
			this.skinAct1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinAct1.Location = new System.Drawing.Point(210, 260);
			this.skinAct1.Name = "skinAct1";
			this.skinAct1.Size = new System.Drawing.Size(30, 20);
			this.skinAct1.TabIndex = 39;
			this.skinAct1.Click += new System.EventHandler(this.skinAct1_Click);
			// 
			// skinMove
			// 
			this.skinMove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinMove.Location = new System.Drawing.Point(210, 240);
			this.skinMove.Name = "skinMove";
			this.skinMove.Size = new System.Drawing.Size(30, 20);
			this.skinMove.TabIndex = 38;
			this.skinMove.Click += new System.EventHandler(this.skinMove_Click);
			// 
			// skinMapDummy
			// 
			this.skinMapDummy.Image = ((System.Drawing.Image)(resources.GetObject("skinMapDummy.Image")));
			this.skinMapDummy.Location = new System.Drawing.Point(0, 0);
			this.skinMapDummy.Name = "skinMapDummy";
			this.skinMapDummy.Size = new System.Drawing.Size(240, 240);
			this.skinMapDummy.TabIndex = 0;
			this.skinMapDummy.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox5.Location = new System.Drawing.Point(144, 240);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(23, 12);
			this.pictureBox5.TabIndex = 26;
			this.pictureBox5.TabStop = false;
			// 
			// skinBackGround
			// 
			this.skinBackGround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skinBackGround.Location = new System.Drawing.Point(0, 240);
			this.skinBackGround.Name = "skinBackGround";
			this.skinBackGround.Size = new System.Drawing.Size(240, 80);
			this.skinBackGround.TabIndex = 50;
			this.skinBackGround.Click += new System.EventHandler(this.skinBackGround_Click);
			// 
			// campaignTab
			// 
			this.campaignTab.Controls.Add(this.butCampaignDebriefing);
			this.campaignTab.Controls.Add(this.butCampaignBriefing);
			this.campaignTab.Controls.Add(this.campaignsDescription);
			this.campaignTab.Controls.Add(this.labCampaignDescription);
			this.campaignTab.Controls.Add(this.campaignTeamSelector);
			this.campaignTab.Controls.Add(this.label12);
			this.campaignTab.Controls.Add(this.campaignsDescriptor);
			this.campaignTab.Controls.Add(this.campStartActionsGroup);
			this.campaignTab.Controls.Add(this.campStartCharakters);
			this.campaignTab.Controls.Add(this.campaignsHeroesGroupBox);
			this.campaignTab.Controls.Add(this.campaignsMapGropuBox);
			this.campaignTab.Controls.Add(this.butExportCampaign);
			this.campaignTab.Controls.Add(this.label5);
			this.campaignTab.Controls.Add(this.label6);
			this.campaignTab.Controls.Add(this.labCampaignName);
			this.campaignTab.Controls.Add(this.campaignsName);
			this.campaignTab.Controls.Add(this.butAddAsNewCampaign);
			this.campaignTab.Controls.Add(this.butModifyCampaign);
			this.campaignTab.Controls.Add(this.label1);
			this.campaignTab.Controls.Add(this.butDeleteCampaign);
			this.campaignTab.Controls.Add(this.campaignsListBox);
			this.campaignTab.Location = new System.Drawing.Point(4, 22);
			this.campaignTab.Name = "campaignTab";
			this.campaignTab.Size = new System.Drawing.Size(960, 806);
			this.campaignTab.TabIndex = 5;
			this.campaignTab.Text = "Campaign";
			this.campaignTab.Enter += new System.EventHandler(this.campaignTab_Enter);
			// 
			// butCampaignDebriefing
			// 
			this.butCampaignDebriefing.BackColor = System.Drawing.Color.DimGray;
			this.butCampaignDebriefing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCampaignDebriefing.ForeColor = System.Drawing.Color.Black;
			this.butCampaignDebriefing.Location = new System.Drawing.Point(408, 144);
			this.butCampaignDebriefing.Name = "butCampaignDebriefing";
			this.butCampaignDebriefing.Size = new System.Drawing.Size(224, 272);
			this.butCampaignDebriefing.TabIndex = 109;
			this.butCampaignDebriefing.Click += new System.EventHandler(this.butCampaignDebriefing_Click);
			// 
			// butCampaignBriefing
			// 
			this.butCampaignBriefing.BackColor = System.Drawing.Color.DimGray;
			this.butCampaignBriefing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butCampaignBriefing.ForeColor = System.Drawing.Color.Black;
			this.butCampaignBriefing.Location = new System.Drawing.Point(168, 144);
			this.butCampaignBriefing.Name = "butCampaignBriefing";
			this.butCampaignBriefing.Size = new System.Drawing.Size(224, 272);
			this.butCampaignBriefing.TabIndex = 108;
			this.butCampaignBriefing.Click += new System.EventHandler(this.butCampaignBriefing_Click);
			// 
			// campaignsDescription
			// 
			this.campaignsDescription.Location = new System.Drawing.Point(240, 48);
			this.campaignsDescription.Multiline = true;
			this.campaignsDescription.Name = "campaignsDescription";
			this.campaignsDescription.Size = new System.Drawing.Size(200, 72);
			this.campaignsDescription.TabIndex = 105;
			this.campaignsDescription.Text = "This text will be shown in the campaign-selection-frame";
			this.campaignsDescription.TextChanged += new System.EventHandler(this.campaignModified);
			// 
			// labCampaignDescription
			// 
			this.labCampaignDescription.Location = new System.Drawing.Point(168, 72);
			this.labCampaignDescription.Name = "labCampaignDescription";
			this.labCampaignDescription.Size = new System.Drawing.Size(64, 24);
			this.labCampaignDescription.TabIndex = 104;
			this.labCampaignDescription.Text = "Description:";
			this.labCampaignDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignTeamSelector
			// 
			this.campaignTeamSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.campaignTeamSelector.Items.AddRange(new object[] {
																	  "1",
																	  "2",
																	  "3",
																	  "4"});
			this.campaignTeamSelector.Location = new System.Drawing.Point(576, 16);
			this.campaignTeamSelector.Name = "campaignTeamSelector";
			this.campaignTeamSelector.Size = new System.Drawing.Size(48, 21);
			this.campaignTeamSelector.TabIndex = 101;
			this.campaignTeamSelector.SelectedIndexChanged += new System.EventHandler(this.campaignModified);
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Yellow;
			this.label12.Location = new System.Drawing.Point(464, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(112, 24);
			this.label12.TabIndex = 102;
			this.label12.Text = "Controlled team for single-player";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// campaignsDescriptor
			// 
			this.campaignsDescriptor.BackColor = System.Drawing.SystemColors.Control;
			this.campaignsDescriptor.Location = new System.Drawing.Point(384, 432);
			this.campaignsDescriptor.Name = "campaignsDescriptor";
			this.campaignsDescriptor.ReadOnly = true;
			this.campaignsDescriptor.Size = new System.Drawing.Size(248, 328);
			this.campaignsDescriptor.TabIndex = 100;
			this.campaignsDescriptor.Text = "";
			// 
			// campStartActionsGroup
			// 
			this.campStartActionsGroup.Controls.Add(this.label10);
			this.campStartActionsGroup.Controls.Add(this.campaignsAvailableActions);
			this.campStartActionsGroup.Controls.Add(this.label11);
			this.campStartActionsGroup.Controls.Add(this.campaignsAssignedStartActions);
			this.campStartActionsGroup.Controls.Add(this.butAddStartAction);
			this.campStartActionsGroup.Controls.Add(this.butCampaignsRemoveStartAction);
			this.campStartActionsGroup.Location = new System.Drawing.Point(640, 392);
			this.campStartActionsGroup.Name = "campStartActionsGroup";
			this.campStartActionsGroup.Size = new System.Drawing.Size(312, 176);
			this.campStartActionsGroup.TabIndex = 99;
			this.campStartActionsGroup.TabStop = false;
			this.campStartActionsGroup.Text = "Additional Start-Actions";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(176, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(128, 14);
			this.label10.TabIndex = 93;
			this.label10.Text = "Available Actions:";
			// 
			// campaignsAvailableActions
			// 
			this.campaignsAvailableActions.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.campaignsAvailableActions.Location = new System.Drawing.Point(176, 32);
			this.campaignsAvailableActions.Name = "campaignsAvailableActions";
			this.campaignsAvailableActions.Size = new System.Drawing.Size(128, 134);
			this.campaignsAvailableActions.TabIndex = 92;
			this.campaignsAvailableActions.SelectedIndexChanged += new System.EventHandler(this.campaignsAvailableActions_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(144, 16);
			this.label11.TabIndex = 87;
			this.label11.Text = "Assigned start-Actions:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignsAssignedStartActions
			// 
			this.campaignsAssignedStartActions.Location = new System.Drawing.Point(8, 32);
			this.campaignsAssignedStartActions.Name = "campaignsAssignedStartActions";
			this.campaignsAssignedStartActions.Size = new System.Drawing.Size(136, 121);
			this.campaignsAssignedStartActions.TabIndex = 86;
			this.campaignsAssignedStartActions.SelectedIndexChanged += new System.EventHandler(this.campaignsAssignedStartActions_SelectedIndexChanged);
			// 
			// butAddStartAction
			// 
			this.butAddStartAction.Location = new System.Drawing.Point(144, 72);
			this.butAddStartAction.Name = "butAddStartAction";
			this.butAddStartAction.Size = new System.Drawing.Size(32, 48);
			this.butAddStartAction.TabIndex = 96;
			this.butAddStartAction.Text = "<==  add  <==";
			this.butAddStartAction.Click += new System.EventHandler(this.butAddStartAction_Click);
			// 
			// butCampaignsRemoveStartAction
			// 
			this.butCampaignsRemoveStartAction.Location = new System.Drawing.Point(8, 152);
			this.butCampaignsRemoveStartAction.Name = "butCampaignsRemoveStartAction";
			this.butCampaignsRemoveStartAction.Size = new System.Drawing.Size(136, 17);
			this.butCampaignsRemoveStartAction.TabIndex = 95;
			this.butCampaignsRemoveStartAction.Text = "remove Selected";
			this.butCampaignsRemoveStartAction.Click += new System.EventHandler(this.butCampaignsRemoveStartAction_Click);
			// 
			// campStartCharakters
			// 
			this.campStartCharakters.Controls.Add(this.label8);
			this.campStartCharakters.Controls.Add(this.campaignsAvailableCharaks);
			this.campStartCharakters.Controls.Add(this.label9);
			this.campStartCharakters.Controls.Add(this.campaignsAssignedStartCharaks);
			this.campStartCharakters.Controls.Add(this.butCampaignsAddStartCharakter);
			this.campStartCharakters.Controls.Add(this.butCampaignsRemoveStartCharakter);
			this.campStartCharakters.Location = new System.Drawing.Point(640, 200);
			this.campStartCharakters.Name = "campStartCharakters";
			this.campStartCharakters.Size = new System.Drawing.Size(312, 176);
			this.campStartCharakters.TabIndex = 98;
			this.campStartCharakters.TabStop = false;
			this.campStartCharakters.Text = "Start-Charakters";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(176, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 14);
			this.label8.TabIndex = 93;
			this.label8.Text = "Available Charakters:";
			// 
			// campaignsAvailableCharaks
			// 
			this.campaignsAvailableCharaks.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.campaignsAvailableCharaks.Location = new System.Drawing.Point(176, 32);
			this.campaignsAvailableCharaks.Name = "campaignsAvailableCharaks";
			this.campaignsAvailableCharaks.Size = new System.Drawing.Size(128, 134);
			this.campaignsAvailableCharaks.TabIndex = 92;
			this.campaignsAvailableCharaks.SelectedIndexChanged += new System.EventHandler(this.campaignsAvailableCharaks_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(144, 16);
			this.label9.TabIndex = 87;
			this.label9.Text = "Assigned start-Charakters:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignsAssignedStartCharaks
			// 
			this.campaignsAssignedStartCharaks.Location = new System.Drawing.Point(8, 32);
			this.campaignsAssignedStartCharaks.Name = "campaignsAssignedStartCharaks";
			this.campaignsAssignedStartCharaks.Size = new System.Drawing.Size(136, 121);
			this.campaignsAssignedStartCharaks.TabIndex = 86;
			this.campaignsAssignedStartCharaks.SelectedIndexChanged += new System.EventHandler(this.campaignsAssignedStartCharaks_SelectedIndexChanged);
			// 
			// butCampaignsAddStartCharakter
			// 
			this.butCampaignsAddStartCharakter.Location = new System.Drawing.Point(144, 72);
			this.butCampaignsAddStartCharakter.Name = "butCampaignsAddStartCharakter";
			this.butCampaignsAddStartCharakter.Size = new System.Drawing.Size(32, 48);
			this.butCampaignsAddStartCharakter.TabIndex = 96;
			this.butCampaignsAddStartCharakter.Text = "<==  add  <==";
			this.butCampaignsAddStartCharakter.Click += new System.EventHandler(this.butCampaignsAddStartCharakter_Click);
			// 
			// butCampaignsRemoveStartCharakter
			// 
			this.butCampaignsRemoveStartCharakter.Location = new System.Drawing.Point(8, 152);
			this.butCampaignsRemoveStartCharakter.Name = "butCampaignsRemoveStartCharakter";
			this.butCampaignsRemoveStartCharakter.Size = new System.Drawing.Size(136, 17);
			this.butCampaignsRemoveStartCharakter.TabIndex = 95;
			this.butCampaignsRemoveStartCharakter.Text = "remove Selected";
			this.butCampaignsRemoveStartCharakter.Click += new System.EventHandler(this.butCampaignsRemoveStartCharakter_Click);
			// 
			// campaignsHeroesGroupBox
			// 
			this.campaignsHeroesGroupBox.Controls.Add(this.label15);
			this.campaignsHeroesGroupBox.Controls.Add(this.campaignsAvailableHeroes);
			this.campaignsHeroesGroupBox.Controls.Add(this.label7);
			this.campaignsHeroesGroupBox.Controls.Add(this.campaignsAssignedHeroes);
			this.campaignsHeroesGroupBox.Controls.Add(this.butCampaignsAddHero);
			this.campaignsHeroesGroupBox.Controls.Add(this.butCampaignsRemoveHero);
			this.campaignsHeroesGroupBox.Location = new System.Drawing.Point(640, 8);
			this.campaignsHeroesGroupBox.Name = "campaignsHeroesGroupBox";
			this.campaignsHeroesGroupBox.Size = new System.Drawing.Size(312, 176);
			this.campaignsHeroesGroupBox.TabIndex = 97;
			this.campaignsHeroesGroupBox.TabStop = false;
			this.campaignsHeroesGroupBox.Text = "Selectable Heroes";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(176, 16);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 14);
			this.label15.TabIndex = 93;
			this.label15.Text = "Available Heroes:";
			// 
			// campaignsAvailableHeroes
			// 
			this.campaignsAvailableHeroes.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.campaignsAvailableHeroes.Location = new System.Drawing.Point(176, 32);
			this.campaignsAvailableHeroes.Name = "campaignsAvailableHeroes";
			this.campaignsAvailableHeroes.Size = new System.Drawing.Size(128, 134);
			this.campaignsAvailableHeroes.TabIndex = 92;
			this.campaignsAvailableHeroes.SelectedIndexChanged += new System.EventHandler(this.campaignsAvailableHeroes_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 16);
			this.label7.TabIndex = 87;
			this.label7.Text = "Assigned possible Heroes:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignsAssignedHeroes
			// 
			this.campaignsAssignedHeroes.Location = new System.Drawing.Point(8, 32);
			this.campaignsAssignedHeroes.Name = "campaignsAssignedHeroes";
			this.campaignsAssignedHeroes.Size = new System.Drawing.Size(136, 121);
			this.campaignsAssignedHeroes.TabIndex = 86;
			this.campaignsAssignedHeroes.SelectedIndexChanged += new System.EventHandler(this.campaignsAssignedHeroes_SelectedIndexChanged);
			// 
			// butCampaignsAddHero
			// 
			this.butCampaignsAddHero.Location = new System.Drawing.Point(144, 72);
			this.butCampaignsAddHero.Name = "butCampaignsAddHero";
			this.butCampaignsAddHero.Size = new System.Drawing.Size(32, 48);
			this.butCampaignsAddHero.TabIndex = 96;
			this.butCampaignsAddHero.Text = "<==  add  <==";
			this.butCampaignsAddHero.Click += new System.EventHandler(this.butCampaignsAddHero_Click);
			// 
			// butCampaignsRemoveHero
			// 
			this.butCampaignsRemoveHero.Location = new System.Drawing.Point(8, 152);
			this.butCampaignsRemoveHero.Name = "butCampaignsRemoveHero";
			this.butCampaignsRemoveHero.Size = new System.Drawing.Size(136, 17);
			this.butCampaignsRemoveHero.TabIndex = 95;
			this.butCampaignsRemoveHero.Text = "remove Selected";
			this.butCampaignsRemoveHero.Click += new System.EventHandler(this.butCampaignsRemoveHero_Click);
			// 
			// campaignsMapGropuBox
			// 
			this.campaignsMapGropuBox.Controls.Add(this.campaignsAvailableMaps);
			this.campaignsMapGropuBox.Controls.Add(this.label2);
			this.campaignsMapGropuBox.Controls.Add(this.label3);
			this.campaignsMapGropuBox.Controls.Add(this.campaignsAssignedMaps);
			this.campaignsMapGropuBox.Controls.Add(this.butCampaignsAddMap);
			this.campaignsMapGropuBox.Controls.Add(this.butCampaignsMoveMapUp);
			this.campaignsMapGropuBox.Controls.Add(this.butCampaignsMoveMapDown);
			this.campaignsMapGropuBox.Controls.Add(this.butCampaignsRemoveMap);
			this.campaignsMapGropuBox.Location = new System.Drawing.Point(8, 432);
			this.campaignsMapGropuBox.Name = "campaignsMapGropuBox";
			this.campaignsMapGropuBox.Size = new System.Drawing.Size(368, 328);
			this.campaignsMapGropuBox.TabIndex = 88;
			this.campaignsMapGropuBox.TabStop = false;
			this.campaignsMapGropuBox.Text = "Maps";
			// 
			// campaignsAvailableMaps
			// 
			this.campaignsAvailableMaps.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.campaignsAvailableMaps.Location = new System.Drawing.Point(8, 32);
			this.campaignsAvailableMaps.Name = "campaignsAvailableMaps";
			this.campaignsAvailableMaps.Size = new System.Drawing.Size(144, 290);
			this.campaignsAvailableMaps.TabIndex = 70;
			this.campaignsAvailableMaps.SelectedIndexChanged += new System.EventHandler(this.campaignsAvailableMaps_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 16);
			this.label2.TabIndex = 71;
			this.label2.Text = "Available Maps:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(216, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 16);
			this.label3.TabIndex = 74;
			this.label3.Text = "Assigned Maps:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignsAssignedMaps
			// 
			this.campaignsAssignedMaps.Location = new System.Drawing.Point(216, 32);
			this.campaignsAssignedMaps.Name = "campaignsAssignedMaps";
			this.campaignsAssignedMaps.Size = new System.Drawing.Size(144, 264);
			this.campaignsAssignedMaps.TabIndex = 73;
			this.campaignsAssignedMaps.SelectedIndexChanged += new System.EventHandler(this.campaignsAssignedMaps_SelectedIndexChanged);
			// 
			// butCampaignsAddMap
			// 
			this.butCampaignsAddMap.Location = new System.Drawing.Point(152, 128);
			this.butCampaignsAddMap.Name = "butCampaignsAddMap";
			this.butCampaignsAddMap.Size = new System.Drawing.Size(64, 72);
			this.butCampaignsAddMap.TabIndex = 75;
			this.butCampaignsAddMap.Text = "===>      add to Campaign  ===>";
			this.butCampaignsAddMap.Click += new System.EventHandler(this.butCampaignsAddMap_Click);
			// 
			// butCampaignsMoveMapUp
			// 
			this.butCampaignsMoveMapUp.Location = new System.Drawing.Point(192, 32);
			this.butCampaignsMoveMapUp.Name = "butCampaignsMoveMapUp";
			this.butCampaignsMoveMapUp.Size = new System.Drawing.Size(24, 80);
			this.butCampaignsMoveMapUp.TabIndex = 76;
			this.butCampaignsMoveMapUp.Text = "A";
			this.butCampaignsMoveMapUp.Click += new System.EventHandler(this.butCampaignsMoveMapUp_Click);
			// 
			// butCampaignsMoveMapDown
			// 
			this.butCampaignsMoveMapDown.Location = new System.Drawing.Point(192, 216);
			this.butCampaignsMoveMapDown.Name = "butCampaignsMoveMapDown";
			this.butCampaignsMoveMapDown.Size = new System.Drawing.Size(24, 80);
			this.butCampaignsMoveMapDown.TabIndex = 77;
			this.butCampaignsMoveMapDown.Text = "V";
			this.butCampaignsMoveMapDown.Click += new System.EventHandler(this.butCampaignsMoveMapDown_Click);
			// 
			// butCampaignsRemoveMap
			// 
			this.butCampaignsRemoveMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butCampaignsRemoveMap.Location = new System.Drawing.Point(216, 296);
			this.butCampaignsRemoveMap.Name = "butCampaignsRemoveMap";
			this.butCampaignsRemoveMap.Size = new System.Drawing.Size(144, 24);
			this.butCampaignsRemoveMap.TabIndex = 78;
			this.butCampaignsRemoveMap.Text = "remove selected";
			this.butCampaignsRemoveMap.Click += new System.EventHandler(this.butCampaignsRemoveMap_Click);
			// 
			// butExportCampaign
			// 
			this.butExportCampaign.BackColor = System.Drawing.Color.Crimson;
			this.butExportCampaign.Location = new System.Drawing.Point(648, 768);
			this.butExportCampaign.Name = "butExportCampaign";
			this.butExportCampaign.Size = new System.Drawing.Size(216, 32);
			this.butExportCampaign.TabIndex = 85;
			this.butExportCampaign.Text = "Export Campaign";
			this.butExportCampaign.Click += new System.EventHandler(this.butExportCampaign_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(408, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 16);
			this.label5.TabIndex = 84;
			this.label5.Text = "Debriefing:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(168, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 82;
			this.label6.Text = "Briefing:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labCampaignName
			// 
			this.labCampaignName.Location = new System.Drawing.Point(168, 16);
			this.labCampaignName.Name = "labCampaignName";
			this.labCampaignName.Size = new System.Drawing.Size(64, 24);
			this.labCampaignName.TabIndex = 80;
			this.labCampaignName.Text = "Name:";
			this.labCampaignName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// campaignsName
			// 
			this.campaignsName.Location = new System.Drawing.Point(240, 16);
			this.campaignsName.Name = "campaignsName";
			this.campaignsName.Size = new System.Drawing.Size(200, 20);
			this.campaignsName.TabIndex = 79;
			this.campaignsName.Text = "";
			this.campaignsName.TextChanged += new System.EventHandler(this.campaignModified);
			// 
			// butAddAsNewCampaign
			// 
			this.butAddAsNewCampaign.BackColor = System.Drawing.Color.DodgerBlue;
			this.butAddAsNewCampaign.Location = new System.Drawing.Point(384, 768);
			this.butAddAsNewCampaign.Name = "butAddAsNewCampaign";
			this.butAddAsNewCampaign.Size = new System.Drawing.Size(216, 32);
			this.butAddAsNewCampaign.TabIndex = 69;
			this.butAddAsNewCampaign.Text = "Add as new campaign";
			this.butAddAsNewCampaign.Click += new System.EventHandler(this.butAddAsNewCampaign_Click);
			// 
			// butModifyCampaign
			// 
			this.butModifyCampaign.BackColor = System.Drawing.Color.DodgerBlue;
			this.butModifyCampaign.Location = new System.Drawing.Point(128, 768);
			this.butModifyCampaign.Name = "butModifyCampaign";
			this.butModifyCampaign.Size = new System.Drawing.Size(208, 32);
			this.butModifyCampaign.TabIndex = 68;
			this.butModifyCampaign.Text = "Modify campaign";
			this.butModifyCampaign.Click += new System.EventHandler(this.butModifyCampaign_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "available Campaigns:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butDeleteCampaign
			// 
			this.butDeleteCampaign.Location = new System.Drawing.Point(8, 400);
			this.butDeleteCampaign.Name = "butDeleteCampaign";
			this.butDeleteCampaign.Size = new System.Drawing.Size(144, 20);
			this.butDeleteCampaign.TabIndex = 2;
			this.butDeleteCampaign.Text = "delete selected Campaign";
			this.butDeleteCampaign.Click += new System.EventHandler(this.butDeleteCampaign_Click);
			// 
			// campaignsListBox
			// 
			this.campaignsListBox.Location = new System.Drawing.Point(8, 24);
			this.campaignsListBox.Name = "campaignsListBox";
			this.campaignsListBox.Size = new System.Drawing.Size(144, 381);
			this.campaignsListBox.TabIndex = 1;
			this.campaignsListBox.SelectedIndexChanged += new System.EventHandler(this.campaignsListBox_SelectedIndexChanged);
			// 
			// registers
			// 
			this.registers.Controls.Add(this.graphicObjectsTab);
			this.registers.Controls.Add(this.mapTab);
			this.registers.Controls.Add(this.actionsTab);
			this.registers.Controls.Add(this.charaktersTab);
			this.registers.Controls.Add(this.tilesTab);
			this.registers.Controls.Add(this.heroTab);
			this.registers.Controls.Add(this.skinTab);
			this.registers.Controls.Add(this.testTab);
			this.registers.Controls.Add(this.campaignTab);
			this.registers.ItemSize = new System.Drawing.Size(47, 18);
			this.registers.Location = new System.Drawing.Point(0, 0);
			this.registers.Name = "registers";
			this.registers.SelectedIndex = 0;
			this.registers.Size = new System.Drawing.Size(968, 832);
			this.registers.TabIndex = 0;
			this.registers.Click += new System.EventHandler(this.registers_Click);
			this.registers.Enter += new System.EventHandler(this.registers_Enter);
			// 
			// graphicObjectsTab
			// 
			this.graphicObjectsTab.Controls.Add(this.tileTypeGroup);
			this.graphicObjectsTab.Controls.Add(this.decoLivingsGroup);
			this.graphicObjectsTab.Controls.Add(this.graphicObjectGroup);
			this.graphicObjectsTab.Location = new System.Drawing.Point(4, 22);
			this.graphicObjectsTab.Name = "graphicObjectsTab";
			this.graphicObjectsTab.Size = new System.Drawing.Size(960, 806);
			this.graphicObjectsTab.TabIndex = 8;
			this.graphicObjectsTab.Text = "Tiles / GraphicObjects / DecoLivings";
			// 
			// tileTypeGroup
			// 
			this.tileTypeGroup.Controls.Add(this.tileEffectModifier);
			this.tileTypeGroup.Controls.Add(this.tileTypeAttackModifier);
			this.tileTypeGroup.Controls.Add(this.tileTypeTrespassCost);
			this.tileTypeGroup.Controls.Add(this.butChangeTileTypeColor);
			this.tileTypeGroup.Controls.Add(this.labTileTypeColor);
			this.tileTypeGroup.Controls.Add(this.butTileTypeDelete);
			this.tileTypeGroup.Controls.Add(this.butTileTypeAddAsNew);
			this.tileTypeGroup.Controls.Add(this.butTileTypeModify);
			this.tileTypeGroup.Controls.Add(this.labTileTypeEffectModifier);
			this.tileTypeGroup.Controls.Add(this.labTileTypeAttackModifier);
			this.tileTypeGroup.Controls.Add(this.labTileTypeTrespassCost);
			this.tileTypeGroup.Controls.Add(this.labTileTypeName);
			this.tileTypeGroup.Controls.Add(this.tileTypeName);
			this.tileTypeGroup.Controls.Add(this.tileTypeListbox);
			this.tileTypeGroup.Controls.Add(this.BoundTilePixGroup);
			this.tileTypeGroup.Location = new System.Drawing.Point(8, 8);
			this.tileTypeGroup.Name = "tileTypeGroup";
			this.tileTypeGroup.Size = new System.Drawing.Size(376, 784);
			this.tileTypeGroup.TabIndex = 5;
			this.tileTypeGroup.TabStop = false;
			this.tileTypeGroup.Text = "TileTypes";
			// 
			// tileEffectModifier
			// 
			this.tileEffectModifier.Location = new System.Drawing.Point(304, 176);
			this.tileEffectModifier.Maximum = new System.Decimal(new int[] {
																			   32000,
																			   0,
																			   0,
																			   0});
			this.tileEffectModifier.Minimum = new System.Decimal(new int[] {
																			   32000,
																			   0,
																			   0,
																			   -2147483648});
			this.tileEffectModifier.Name = "tileEffectModifier";
			this.tileEffectModifier.Size = new System.Drawing.Size(56, 20);
			this.tileEffectModifier.TabIndex = 63;
			this.tileEffectModifier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tileEffectModifier.ValueChanged += new System.EventHandler(this.tileTypeModified);
			// 
			// tileTypeAttackModifier
			// 
			this.tileTypeAttackModifier.Location = new System.Drawing.Point(304, 152);
			this.tileTypeAttackModifier.Maximum = new System.Decimal(new int[] {
																				   32000,
																				   0,
																				   0,
																				   0});
			this.tileTypeAttackModifier.Minimum = new System.Decimal(new int[] {
																				   32000,
																				   0,
																				   0,
																				   -2147483648});
			this.tileTypeAttackModifier.Name = "tileTypeAttackModifier";
			this.tileTypeAttackModifier.Size = new System.Drawing.Size(56, 20);
			this.tileTypeAttackModifier.TabIndex = 62;
			this.tileTypeAttackModifier.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tileTypeAttackModifier.ValueChanged += new System.EventHandler(this.tileTypeModified);
			// 
			// tileTypeTrespassCost
			// 
			this.tileTypeTrespassCost.Location = new System.Drawing.Point(304, 128);
			this.tileTypeTrespassCost.Maximum = new System.Decimal(new int[] {
																				 32000,
																				 0,
																				 0,
																				 0});
			this.tileTypeTrespassCost.Minimum = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.tileTypeTrespassCost.Name = "tileTypeTrespassCost";
			this.tileTypeTrespassCost.Size = new System.Drawing.Size(56, 20);
			this.tileTypeTrespassCost.TabIndex = 61;
			this.tileTypeTrespassCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tileTypeTrespassCost.Value = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   0});
			this.tileTypeTrespassCost.ValueChanged += new System.EventHandler(this.tileTypeModified);
			// 
			// butChangeTileTypeColor
			// 
			this.butChangeTileTypeColor.BackColor = System.Drawing.SystemColors.WindowText;
			this.butChangeTileTypeColor.Location = new System.Drawing.Point(144, 296);
			this.butChangeTileTypeColor.Name = "butChangeTileTypeColor";
			this.butChangeTileTypeColor.Size = new System.Drawing.Size(216, 64);
			this.butChangeTileTypeColor.TabIndex = 13;
			this.butChangeTileTypeColor.Click += new System.EventHandler(this.butChangeTileTypeColor_Click);
			// 
			// labTileTypeColor
			// 
			this.labTileTypeColor.Location = new System.Drawing.Point(144, 256);
			this.labTileTypeColor.Name = "labTileTypeColor";
			this.labTileTypeColor.Size = new System.Drawing.Size(216, 32);
			this.labTileTypeColor.TabIndex = 12;
			this.labTileTypeColor.Text = "The Color of this Tile-Type in the map-overview:";
			// 
			// butTileTypeDelete
			// 
			this.butTileTypeDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butTileTypeDelete.Location = new System.Drawing.Point(8, 408);
			this.butTileTypeDelete.Name = "butTileTypeDelete";
			this.butTileTypeDelete.Size = new System.Drawing.Size(120, 16);
			this.butTileTypeDelete.TabIndex = 9;
			this.butTileTypeDelete.Text = "delete selected";
			this.butTileTypeDelete.Click += new System.EventHandler(this.butTileTypeDelete_Click);
			// 
			// butTileTypeAddAsNew
			// 
			this.butTileTypeAddAsNew.BackColor = System.Drawing.Color.DodgerBlue;
			this.butTileTypeAddAsNew.Location = new System.Drawing.Point(200, 752);
			this.butTileTypeAddAsNew.Name = "butTileTypeAddAsNew";
			this.butTileTypeAddAsNew.Size = new System.Drawing.Size(168, 24);
			this.butTileTypeAddAsNew.TabIndex = 11;
			this.butTileTypeAddAsNew.Text = "Add as new TileType";
			this.butTileTypeAddAsNew.Click += new System.EventHandler(this.butTileTypeAddAsNew_Click);
			// 
			// butTileTypeModify
			// 
			this.butTileTypeModify.BackColor = System.Drawing.Color.DodgerBlue;
			this.butTileTypeModify.ForeColor = System.Drawing.SystemColors.ControlText;
			this.butTileTypeModify.Location = new System.Drawing.Point(8, 752);
			this.butTileTypeModify.Name = "butTileTypeModify";
			this.butTileTypeModify.Size = new System.Drawing.Size(160, 24);
			this.butTileTypeModify.TabIndex = 10;
			this.butTileTypeModify.Text = "Modify TileType";
			this.butTileTypeModify.Click += new System.EventHandler(this.butTileTypeModify_Click);
			// 
			// labTileTypeEffectModifier
			// 
			this.labTileTypeEffectModifier.Location = new System.Drawing.Point(136, 176);
			this.labTileTypeEffectModifier.Name = "labTileTypeEffectModifier";
			this.labTileTypeEffectModifier.Size = new System.Drawing.Size(80, 24);
			this.labTileTypeEffectModifier.TabIndex = 8;
			this.labTileTypeEffectModifier.Text = "Effect Modifier:";
			this.labTileTypeEffectModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTileTypeAttackModifier
			// 
			this.labTileTypeAttackModifier.Location = new System.Drawing.Point(136, 152);
			this.labTileTypeAttackModifier.Name = "labTileTypeAttackModifier";
			this.labTileTypeAttackModifier.Size = new System.Drawing.Size(88, 24);
			this.labTileTypeAttackModifier.TabIndex = 7;
			this.labTileTypeAttackModifier.Text = "Attack Modifier:";
			this.labTileTypeAttackModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTileTypeTrespassCost
			// 
			this.labTileTypeTrespassCost.Location = new System.Drawing.Point(136, 128);
			this.labTileTypeTrespassCost.Name = "labTileTypeTrespassCost";
			this.labTileTypeTrespassCost.Size = new System.Drawing.Size(88, 24);
			this.labTileTypeTrespassCost.TabIndex = 6;
			this.labTileTypeTrespassCost.Text = "Trespass Cost:";
			this.labTileTypeTrespassCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTileTypeName
			// 
			this.labTileTypeName.Location = new System.Drawing.Point(136, 24);
			this.labTileTypeName.Name = "labTileTypeName";
			this.labTileTypeName.Size = new System.Drawing.Size(40, 24);
			this.labTileTypeName.TabIndex = 5;
			this.labTileTypeName.Text = "Name:";
			this.labTileTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tileTypeName
			// 
			this.tileTypeName.Location = new System.Drawing.Point(168, 48);
			this.tileTypeName.MaxLength = 50;
			this.tileTypeName.Name = "tileTypeName";
			this.tileTypeName.Size = new System.Drawing.Size(192, 20);
			this.tileTypeName.TabIndex = 1;
			this.tileTypeName.Tag = "Name";
			this.tileTypeName.Text = "";
			this.tileTypeName.TextChanged += new System.EventHandler(this.tileTypeModified);
			// 
			// tileTypeListbox
			// 
			this.tileTypeListbox.Location = new System.Drawing.Point(8, 24);
			this.tileTypeListbox.Name = "tileTypeListbox";
			this.tileTypeListbox.Size = new System.Drawing.Size(120, 381);
			this.tileTypeListbox.TabIndex = 0;
			this.tileTypeListbox.Tag = "already defined TileTypes";
			this.tileTypeListbox.SelectedIndexChanged += new System.EventHandler(this.tileTypeListbox_SelectedIndexChanged);
			// 
			// BoundTilePixGroup
			// 
			this.BoundTilePixGroup.Location = new System.Drawing.Point(8, 440);
			this.BoundTilePixGroup.Name = "BoundTilePixGroup";
			this.BoundTilePixGroup.Size = new System.Drawing.Size(360, 296);
			this.BoundTilePixGroup.TabIndex = 3;
			this.BoundTilePixGroup.TabStop = false;
			this.BoundTilePixGroup.Text = "Bound Tile-Graphics";
			// 
			// decoLivingsGroup
			// 
			this.decoLivingsGroup.Controls.Add(this.butDecoMoveLeft);
			this.decoLivingsGroup.Controls.Add(this.butDecoMoveDown);
			this.decoLivingsGroup.Controls.Add(this.butDecoMoveRight);
			this.decoLivingsGroup.Controls.Add(this.butDecoMoveUp);
			this.decoLivingsGroup.Controls.Add(this.labDecoLivingMove);
			this.decoLivingsGroup.Controls.Add(this.labDecoMoveShowDown);
			this.decoLivingsGroup.Controls.Add(this.labDecoMoveShowLeft);
			this.decoLivingsGroup.Controls.Add(this.labDecoMoveShowUp);
			this.decoLivingsGroup.Controls.Add(this.labDecoMoveShowRight);
			this.decoLivingsGroup.Controls.Add(this.labDecoLivingName);
			this.decoLivingsGroup.Controls.Add(this.decoLivingName);
			this.decoLivingsGroup.Controls.Add(this.butDecoStandLeft);
			this.decoLivingsGroup.Controls.Add(this.butDecoStandDown);
			this.decoLivingsGroup.Controls.Add(this.butDecoStandRight);
			this.decoLivingsGroup.Controls.Add(this.butDecoStandUp);
			this.decoLivingsGroup.Controls.Add(this.label22);
			this.decoLivingsGroup.Controls.Add(this.labDecoStandShowDown);
			this.decoLivingsGroup.Controls.Add(this.labDecoStandShowLeft);
			this.decoLivingsGroup.Controls.Add(this.labDecoStandShowUp);
			this.decoLivingsGroup.Controls.Add(this.labDecoStandShowRight);
			this.decoLivingsGroup.Controls.Add(this.butDecoLivingAdd);
			this.decoLivingsGroup.Controls.Add(this.butDecoLivingModify);
			this.decoLivingsGroup.Controls.Add(this.butDeleteDecoLiving);
			this.decoLivingsGroup.Controls.Add(this.decoLivingListBox);
			this.decoLivingsGroup.Location = new System.Drawing.Point(392, 448);
			this.decoLivingsGroup.Name = "decoLivingsGroup";
			this.decoLivingsGroup.Size = new System.Drawing.Size(560, 344);
			this.decoLivingsGroup.TabIndex = 4;
			this.decoLivingsGroup.TabStop = false;
			this.decoLivingsGroup.Text = "DecoLivings";
			// 
			// butDecoMoveLeft
			// 
			this.butDecoMoveLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoMoveLeft.Location = new System.Drawing.Point(392, 160);
			this.butDecoMoveLeft.Name = "butDecoMoveLeft";
			this.butDecoMoveLeft.Size = new System.Drawing.Size(24, 24);
			this.butDecoMoveLeft.TabIndex = 82;
			this.butDecoMoveLeft.Text = "set";
			this.butDecoMoveLeft.Click += new System.EventHandler(this.butDecoMoveLeft_Click);
			// 
			// butDecoMoveDown
			// 
			this.butDecoMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoMoveDown.Location = new System.Drawing.Point(440, 208);
			this.butDecoMoveDown.Name = "butDecoMoveDown";
			this.butDecoMoveDown.Size = new System.Drawing.Size(24, 24);
			this.butDecoMoveDown.TabIndex = 81;
			this.butDecoMoveDown.Text = "set";
			this.butDecoMoveDown.Click += new System.EventHandler(this.butDecoMoveDown_Click);
			// 
			// butDecoMoveRight
			// 
			this.butDecoMoveRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoMoveRight.Location = new System.Drawing.Point(488, 160);
			this.butDecoMoveRight.Name = "butDecoMoveRight";
			this.butDecoMoveRight.Size = new System.Drawing.Size(24, 24);
			this.butDecoMoveRight.TabIndex = 80;
			this.butDecoMoveRight.Text = "set";
			this.butDecoMoveRight.Click += new System.EventHandler(this.butDecoMoveRight_Click);
			// 
			// butDecoMoveUp
			// 
			this.butDecoMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoMoveUp.Location = new System.Drawing.Point(440, 112);
			this.butDecoMoveUp.Name = "butDecoMoveUp";
			this.butDecoMoveUp.Size = new System.Drawing.Size(24, 24);
			this.butDecoMoveUp.TabIndex = 79;
			this.butDecoMoveUp.Text = "set";
			this.butDecoMoveUp.Click += new System.EventHandler(this.butDecoMoveUp_Click);
			// 
			// labDecoLivingMove
			// 
			this.labDecoLivingMove.Location = new System.Drawing.Point(376, 80);
			this.labDecoLivingMove.Name = "labDecoLivingMove";
			this.labDecoLivingMove.Size = new System.Drawing.Size(72, 24);
			this.labDecoLivingMove.TabIndex = 74;
			this.labDecoLivingMove.Text = "move-pix:";
			this.labDecoLivingMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labDecoMoveShowDown
			// 
			this.labDecoMoveShowDown.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoMoveShowDown.Location = new System.Drawing.Point(440, 184);
			this.labDecoMoveShowDown.Name = "labDecoMoveShowDown";
			this.labDecoMoveShowDown.Size = new System.Drawing.Size(24, 24);
			this.labDecoMoveShowDown.TabIndex = 78;
			this.labDecoMoveShowDown.Click += new System.EventHandler(this.labDecoMoveShowDown_Click);
			// 
			// labDecoMoveShowLeft
			// 
			this.labDecoMoveShowLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoMoveShowLeft.Location = new System.Drawing.Point(416, 160);
			this.labDecoMoveShowLeft.Name = "labDecoMoveShowLeft";
			this.labDecoMoveShowLeft.Size = new System.Drawing.Size(24, 24);
			this.labDecoMoveShowLeft.TabIndex = 77;
			this.labDecoMoveShowLeft.Click += new System.EventHandler(this.labDecoMoveShowLeft_Click);
			// 
			// labDecoMoveShowUp
			// 
			this.labDecoMoveShowUp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoMoveShowUp.Location = new System.Drawing.Point(440, 136);
			this.labDecoMoveShowUp.Name = "labDecoMoveShowUp";
			this.labDecoMoveShowUp.Size = new System.Drawing.Size(24, 24);
			this.labDecoMoveShowUp.TabIndex = 76;
			this.labDecoMoveShowUp.Click += new System.EventHandler(this.labDecoMoveShowUp_Click);
			// 
			// labDecoMoveShowRight
			// 
			this.labDecoMoveShowRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoMoveShowRight.Location = new System.Drawing.Point(464, 160);
			this.labDecoMoveShowRight.Name = "labDecoMoveShowRight";
			this.labDecoMoveShowRight.Size = new System.Drawing.Size(24, 24);
			this.labDecoMoveShowRight.TabIndex = 75;
			this.labDecoMoveShowRight.Click += new System.EventHandler(this.labDecoMoveShowRight_Click);
			// 
			// labDecoLivingName
			// 
			this.labDecoLivingName.Location = new System.Drawing.Point(168, 16);
			this.labDecoLivingName.Name = "labDecoLivingName";
			this.labDecoLivingName.Size = new System.Drawing.Size(144, 24);
			this.labDecoLivingName.TabIndex = 73;
			this.labDecoLivingName.Text = "Name (for editing only)";
			this.labDecoLivingName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// decoLivingName
			// 
			this.decoLivingName.Location = new System.Drawing.Point(352, 16);
			this.decoLivingName.MaxLength = 120;
			this.decoLivingName.Name = "decoLivingName";
			this.decoLivingName.Size = new System.Drawing.Size(184, 20);
			this.decoLivingName.TabIndex = 72;
			this.decoLivingName.Text = "doesn\'t get exported!";
			// 
			// butDecoStandLeft
			// 
			this.butDecoStandLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoStandLeft.Location = new System.Drawing.Point(184, 160);
			this.butDecoStandLeft.Name = "butDecoStandLeft";
			this.butDecoStandLeft.Size = new System.Drawing.Size(24, 24);
			this.butDecoStandLeft.TabIndex = 71;
			this.butDecoStandLeft.Text = "set";
			this.butDecoStandLeft.Click += new System.EventHandler(this.butDecoStandLeft_Click);
			// 
			// butDecoStandDown
			// 
			this.butDecoStandDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoStandDown.Location = new System.Drawing.Point(232, 208);
			this.butDecoStandDown.Name = "butDecoStandDown";
			this.butDecoStandDown.Size = new System.Drawing.Size(24, 24);
			this.butDecoStandDown.TabIndex = 70;
			this.butDecoStandDown.Text = "set";
			this.butDecoStandDown.Click += new System.EventHandler(this.butDecoStandDown_Click);
			// 
			// butDecoStandRight
			// 
			this.butDecoStandRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoStandRight.Location = new System.Drawing.Point(280, 160);
			this.butDecoStandRight.Name = "butDecoStandRight";
			this.butDecoStandRight.Size = new System.Drawing.Size(24, 24);
			this.butDecoStandRight.TabIndex = 69;
			this.butDecoStandRight.Text = "set";
			this.butDecoStandRight.Click += new System.EventHandler(this.butDecoStandRight_Click);
			// 
			// butDecoStandUp
			// 
			this.butDecoStandUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDecoStandUp.Location = new System.Drawing.Point(232, 112);
			this.butDecoStandUp.Name = "butDecoStandUp";
			this.butDecoStandUp.Size = new System.Drawing.Size(24, 24);
			this.butDecoStandUp.TabIndex = 68;
			this.butDecoStandUp.Text = "set";
			this.butDecoStandUp.Click += new System.EventHandler(this.butDecoStandUp_Click);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(168, 72);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(72, 24);
			this.label22.TabIndex = 63;
			this.label22.Text = "stand-pix:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labDecoStandShowDown
			// 
			this.labDecoStandShowDown.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoStandShowDown.Location = new System.Drawing.Point(232, 184);
			this.labDecoStandShowDown.Name = "labDecoStandShowDown";
			this.labDecoStandShowDown.Size = new System.Drawing.Size(24, 24);
			this.labDecoStandShowDown.TabIndex = 67;
			this.labDecoStandShowDown.Click += new System.EventHandler(this.labDecoStandShowDown_Click);
			// 
			// labDecoStandShowLeft
			// 
			this.labDecoStandShowLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoStandShowLeft.Location = new System.Drawing.Point(208, 160);
			this.labDecoStandShowLeft.Name = "labDecoStandShowLeft";
			this.labDecoStandShowLeft.Size = new System.Drawing.Size(24, 24);
			this.labDecoStandShowLeft.TabIndex = 66;
			this.labDecoStandShowLeft.Click += new System.EventHandler(this.labDecoStandShowLeft_Click);
			// 
			// labDecoStandShowUp
			// 
			this.labDecoStandShowUp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoStandShowUp.Location = new System.Drawing.Point(232, 136);
			this.labDecoStandShowUp.Name = "labDecoStandShowUp";
			this.labDecoStandShowUp.Size = new System.Drawing.Size(24, 24);
			this.labDecoStandShowUp.TabIndex = 65;
			this.labDecoStandShowUp.Click += new System.EventHandler(this.labDecoStandShowUp_Click);
			// 
			// labDecoStandShowRight
			// 
			this.labDecoStandShowRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDecoStandShowRight.Location = new System.Drawing.Point(256, 160);
			this.labDecoStandShowRight.Name = "labDecoStandShowRight";
			this.labDecoStandShowRight.Size = new System.Drawing.Size(24, 24);
			this.labDecoStandShowRight.TabIndex = 64;
			this.labDecoStandShowRight.Click += new System.EventHandler(this.labDecoStandShowRight_Click);
			// 
			// butDecoLivingAdd
			// 
			this.butDecoLivingAdd.BackColor = System.Drawing.Color.DodgerBlue;
			this.butDecoLivingAdd.Location = new System.Drawing.Point(384, 312);
			this.butDecoLivingAdd.Name = "butDecoLivingAdd";
			this.butDecoLivingAdd.Size = new System.Drawing.Size(168, 24);
			this.butDecoLivingAdd.TabIndex = 13;
		}
    }
}
