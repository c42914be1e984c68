/*
 * Configures the test tab, file dialogs and main window, then resumes the suspended layouts.
 */
#region

using System.Resources;
using System.Windows.Forms;

#endregion

namespace MiviTro
{
    public partial class EditorForm : Form
    {
        /// <summary>
        /// The form icon is read from EditorForm's resources under "$this.Icon".
        /// </summary>
        private void InitializeComponentPart6()
        {
            var resources =
                new ResourceManager(typeof (EditorForm));

            //
            // butDecoLivingAdd
            //
            butDecoLivingAdd.Text = "Add as new DecoLiving";
            butDecoLivingAdd.Click +=
                new System.EventHandler(butDecoLivingAdd_Click);
            //
            // butDecoLivingModify
            //
            butDecoLivingModify.BackColor = System.Drawing.Color.DodgerBlue;
            butDecoLivingModify.Location = new System.Drawing.Point(176, 312);
            butDecoLivingModify.Name = "butDecoLivingModify";
            butDecoLivingModify.Size = new System.Drawing.Size(160, 24);
            butDecoLivingModify.TabIndex = 12;
            butDecoLivingModify.Text = "Modify DecoLiving";
            butDecoLivingModify.Click +=
                new System.EventHandler(butDecoLivingModify_Click);
            //
            // butDeleteDecoLiving
            //
            butDeleteDecoLiving.Location = new System.Drawing.Point(8, 320);
            butDeleteDecoLiving.Name = "butDeleteDecoLiving";
            butDeleteDecoLiving.Size = new System.Drawing.Size(144, 16);
            butDeleteDecoLiving.TabIndex = 3;
            butDeleteDecoLiving.Text = "delete selected";
            butDeleteDecoLiving.Click +=
                new System.EventHandler(butDeleteDecoLiving_Click);
            //
            // decoLivingListBox
            //
            decoLivingListBox.Location = new System.Drawing.Point(8, 16);
            decoLivingListBox.Name = "decoLivingListBox";
            decoLivingListBox.Size = new System.Drawing.Size(144, 303);
            decoLivingListBox.TabIndex = 2;
            decoLivingListBox.SelectedIndexChanged +=
                new System.EventHandler(decoLivingListBox_SelectedIndexChanged);
            //
            // graphicObjectGroup
            //
            graphicObjectGroup.Location = new System.Drawing.Point(392, 8);
            graphicObjectGroup.Name = "graphicObjectGroup";
            graphicObjectGroup.Size = new System.Drawing.Size(560, 424);
            graphicObjectGroup.TabIndex = 3;
            graphicObjectGroup.TabStop = false;
            graphicObjectGroup.Text = "GraphicObjects";
            //
            // testTab
            //

            testTab.Controls.Add(camTestMaximalEarnings);
            testTab.Controls.Add(camTestMinimalEarnings);
            testTab.Controls.Add(txtCamPath);
            testTab.Controls.Add(btnStart);
            testTab.Controls.Add(PoRoBaTest);
            testTab.Controls.Add(butStartTest);
            testTab.Controls.Add(testMapSelector);
            testTab.Controls.Add(labTestMapToPlay);
            testTab.Controls.Add(testDescriptor);
            testTab.Controls.Add(butLoadCampaign);
            testTab.Location = new System.Drawing.Point(4, 22);
            testTab.Name = "testTab";
            testTab.Size = new System.Drawing.Size(960, 806);
            testTab.TabIndex = 7;
            testTab.Text = "Test Campaign";
            //
            // camTestMaximalEarnings
            //

            camTestMaximalEarnings.BackColor = System.Drawing.Color.Lime;
            camTestMaximalEarnings.Location = new System.Drawing.Point(568, 560);
            camTestMaximalEarnings.Name = "camTestMaximalEarnings";
            camTestMaximalEarnings.Size = new System.Drawing.Size(120, 24);
            camTestMaximalEarnings.TabIndex = 9;
            camTestMaximalEarnings.Text = "maximal Earnings";
            //
            // camTestMinimalEarnings
            //
            camTestMinimalEarnings.BackColor = System.Drawing.Color.Lime;
            camTestMinimalEarnings.Location = new System.Drawing.Point(568, 536);
            camTestMinimalEarnings.Name = "camTestMinimalEarnings";
            camTestMinimalEarnings.Size = new System.Drawing.Size(120, 24);
            camTestMinimalEarnings.TabIndex = 8;
            camTestMinimalEarnings.Text = "minimal Earnings";
            //
            // txtCamPath

            txtCamPath.Location = new System.Drawing.Point(600, 88);
            txtCamPath.Name = "txtCamPath";
            txtCamPath.Size = new System.Drawing.Size(312, 20);
            txtCamPath.TabIndex = 7;
            txtCamPath.Text = "path";
            //
            // btnStart

            btnStart.Location = new System.Drawing.Point(432, 552);
            btnStart.Name = "btnStart";
            btnStart.TabIndex = 6;
            btnStart.Text = "Start";
            btnStart.Click += new System.EventHandler(btnStart_Click);
            //
            // PoRoBaTest
            //
            PoRoBaTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PoRoBaTest.Location = new System.Drawing.Point(352, 136);
            PoRoBaTest.Name = "PoRoBaTest";
            PoRoBaTest.Size = new System.Drawing.Size(240, 320);
            PoRoBaTest.TabIndex = 5;
            //
            // butStartTest
            //
            butStartTest.Location = new System.Drawing.Point(296, 712);
            butStartTest.Name = "butStartTest";
            butStartTest.Size = new System.Drawing.Size(360, 32);
            butStartTest.TabIndex = 4;
            butStartTest.Text = "start test";
            //
            // testMapSelector
            //
            testMapSelector.Location = new System.Drawing.Point(472, 88);
            testMapSelector.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            testMapSelector.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            testMapSelector.Name = "testMapSelector";
            testMapSelector.ReadOnly = true;
            testMapSelector.Size = new System.Drawing.Size(40, 20);
            testMapSelector.TabIndex = 3;
            testMapSelector.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // labTestMapToPlay
            //
            labTestMapToPlay.Location = new System.Drawing.Point(336, 88);
            labTestMapToPlay.Name = "labTestMapToPlay";
            labTestMapToPlay.Size = new System.Drawing.Size(104, 24);
            labTestMapToPlay.TabIndex = 2;
            labTestMapToPlay.Text = "Map to test:";
            labTestMapToPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // testDescriptor
            //
            testDescriptor.BackColor = System.Drawing.SystemColors.Control;
            testDescriptor.Location = new System.Drawing.Point(8, 88);
            testDescriptor.Name = "testDescriptor";
            testDescriptor.ReadOnly = true;
            testDescriptor.Size = new System.Drawing.Size(288, 560);
            testDescriptor.TabIndex = 1;
            testDescriptor.Text = "";
            //
            // butLoadCampaign
            //
            butLoadCampaign.Location = new System.Drawing.Point(296, 24);
            butLoadCampaign.Name = "butLoadCampaign";
            butLoadCampaign.Size = new System.Drawing.Size(352, 40);
            butLoadCampaign.TabIndex = 0;
            butLoadCampaign.Text = "Load Campaign";
            butLoadCampaign.Click += new System.EventHandler(butLoadCampaign_Click);
            //
            // tileTypeColorChooser
            //
            tileTypeColorChooser.FullOpen = true;
            //
            // PicLoadDialog
            //
            picLoadDialog.Filter = "pix with alpha-channel (.png and .gif)|*.png; *.gif|opaque pix(.jpg)|*.jpg";
            picLoadDialog.Title = "select a picture";
            //
            // MultiPicSelector
            //
            multiPicSelector.Filter = ".jpg|*.jpg|.png|*.png";
            multiPicSelector.Multiselect = true;
            //
            // ExportFileSelector
            //
            exportFileSelector.Filter = "Campaign files|*.cam";
            exportFileSelector.Title = "select target-file";
            //
            // skinBigFont
            //
            skinBigFont.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            skinBigFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            skinBigFont.ForeColor = System.Drawing.Color.White;
            skinBigFont.Location = new System.Drawing.Point(488, 224);
            skinBigFont.Name = "skinBigFont";
            skinBigFont.Size = new System.Drawing.Size(96, 32);
            skinBigFont.TabIndex = 62;
            skinBigFont.Click += new System.EventHandler(skinBigFont_Click);
            //
            // labSkinBigFont
            //
            labSkinBigFont.Location = new System.Drawing.Point(360, 232);
            labSkinBigFont.Name = "labSkinBigFont";
            labSkinBigFont.Size = new System.Drawing.Size(120, 24);
            labSkinBigFont.TabIndex = 61;
            labSkinBigFont.Text = "big Font:";
            labSkinBigFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // mapTempEffectType
            //
            mapTempEffectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mapTempEffectType.ItemHeight = 13;
            mapTempEffectType.Items.AddRange(new object[] {
            "blunt",
            "sharp",
            "elemental",
            "magic"});
            mapTempEffectType.Location = new System.Drawing.Point(16, 408);
            mapTempEffectType.Name = "mapTempEffectType";
            mapTempEffectType.Size = new System.Drawing.Size(144, 21);
            mapTempEffectType.TabIndex = 126;
            //
            // EditorForm
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(969, 832);
            Controls.Add(registers);
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(977, 887);
            Menu = mainMenu1;
            Name = "EditorForm";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "PoRoBa - Editor";
            KeyUp += new System.Windows.Forms.KeyEventHandler(EditorForm_KeyUp);
            actionsTab.ResumeLayout(false);
            tempEffexGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (teRoundlySpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teRoundlyHpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatSpRegChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatHpRegChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatSeeRangeChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatSpeedChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatMaxSpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatMaxApChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatMaxHpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatEpChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatArmorChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (teStatDuration)).EndInit();
            actionsGroup.ResumeLayout(false);
            actionsTeGroup.ResumeLayout(false);
            actionsHealingGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (actionsSpHealMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsSpHealMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsHpHealMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsHpHealMax)).EndInit();
            actionsAttackGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (actionsMinDamageMagic)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMaxDamageMagic)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMinDamageElemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMaxDamageElemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMinDamageSharp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMaxDamageSharp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMinDamageBlunt)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsMaxDamageBlunt)).EndInit();
            actionsGeneralStatsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (actionsAttackPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsSpCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsApCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (actionsRange)).EndInit();
            actionsGraphicEffexGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (actionsCriticalHitPossibility)).EndInit();
            charaktersTab.ResumeLayout(false);
            charakterGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (charakterBasicArmor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterMaxSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterMaxAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterMaxHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterSeeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterSpeed)).EndInit();
            charVisualGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (charakterSpRegRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterHpRegRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterATMmagic)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterATMelemental)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterATMsharp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (charakterATMblunt)).EndInit();
            heroTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (heroMaxAbilitieCount)).EndInit();
            heroItemsGroup.ResumeLayout(false);
            tilesTab.ResumeLayout(false);
            heroAbilityGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (heroAbilityRange)).EndInit();
            groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (heroAbilityCharsCount)).EndInit();
            heroAbilityVisionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (heroAbilityRecoveryTurns)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (heroAbilityDuration)).EndInit();
            heroAbilityCharakterAction.ResumeLayout(false);
            heroAbilityActionGroup.ResumeLayout(false);
            mapEventsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (mapEventRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (mapEventPauseTicks)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (mapEventRelativeLevel)).EndInit();
            mapEventActionSelectGroup.ResumeLayout(false);
            mapEventCharakterSelectGroup.ResumeLayout(false);
            showAreaEventsGroup.ResumeLayout(false);
            stepEventsGroup.ResumeLayout(false);
            periodicEventsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (mapEventEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (mapEventStartTime)).EndInit();
            mapTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (mapsTeam4OptCharsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (mapsTeam3OptCharsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (mapsTeam2OptCharsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (mapsTeam1OptCharsCount)).EndInit();
            skinTab.ResumeLayout(false);
            panel.ResumeLayout(false);
            campaignTab.ResumeLayout(false);
            campStartActionsGroup.ResumeLayout(false);
            campStartCharakters.ResumeLayout(false);
            campaignsHeroesGroupBox.ResumeLayout(false);
            campaignsMapGropuBox.ResumeLayout(false);
            registers.ResumeLayout(false);
            graphicObjectsTab.ResumeLayout(false);
            tileTypeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (tileEffectModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (tileTypeAttackModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (tileTypeTrespassCost)).EndInit();
            decoLivingsGroup.ResumeLayout(false);
            testTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (testMapSelector)).EndInit();
            ResumeLayout(false);
        }
    }
}
