/*
 * Sets positions, sizes, value ranges, defaults and event handlers for the charakter, hero,
 * hero-item and hero-ability editor controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiviTro
{
	public partial class EditorForm : System.Windows.Forms.Form
	{
		private void InitializeComponentPart3()
		{
			charakterGotHurtPicRight.Click += new System.EventHandler(this.charakterGotHurtPicRight_Click);
			// labCharakterMovePix
			this.labCharakterMovePix.Location = new System.Drawing.Point(216, 48);
			this.labCharakterMovePix.Name = "labCharakterMovePix";
			this.labCharakterMovePix.Size = new System.Drawing.Size(72, 32);
			this.labCharakterMovePix.TabIndex = 64;
			this.labCharakterMovePix.Text = "move-pix:";
			this.labCharakterMovePix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// charakterMovePicDown
			this.charakterMovePicDown.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterMovePicDown.Location = new System.Drawing.Point(320, 80);
			this.charakterMovePicDown.Name = "charakterMovePicDown";
			this.charakterMovePicDown.Size = new System.Drawing.Size(32, 32);
			this.charakterMovePicDown.TabIndex = 68;
			this.charakterMovePicDown.Click += new System.EventHandler(this.charakterMovePicDown_Click);
			// charakterMovePicLeft
			this.charakterMovePicLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterMovePicLeft.Location = new System.Drawing.Point(288, 48);
			this.charakterMovePicLeft.Name = "charakterMovePicLeft";
			this.charakterMovePicLeft.Size = new System.Drawing.Size(32, 32);
			this.charakterMovePicLeft.TabIndex = 67;
			this.charakterMovePicLeft.Click += new System.EventHandler(this.charakterMovePicLeft_Click);
			// charakterMovePicUp
			this.charakterMovePicUp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterMovePicUp.Location = new System.Drawing.Point(320, 16);
			this.charakterMovePicUp.Name = "charakterMovePicUp";
			this.charakterMovePicUp.Size = new System.Drawing.Size(32, 32);
			this.charakterMovePicUp.TabIndex = 66;
			this.charakterMovePicUp.Click += new System.EventHandler(this.charakterMovePicUp_Click);
			// charakterMovePicRight
			this.charakterMovePicRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterMovePicRight.Location = new System.Drawing.Point(352, 48);
			this.charakterMovePicRight.Name = "charakterMovePicRight";
			this.charakterMovePicRight.Size = new System.Drawing.Size(32, 32);
			this.charakterMovePicRight.TabIndex = 65;
			this.charakterMovePicRight.Click += new System.EventHandler(this.charakterMovePicRight_Click);
			// labCharakterDetailPic
			this.labCharakterDetailPic.Location = new System.Drawing.Point(8, 48);
			this.labCharakterDetailPic.Name = "labCharakterDetailPic";
			this.labCharakterDetailPic.Size = new System.Drawing.Size(80, 24);
			this.labCharakterDetailPic.TabIndex = 47;
			this.labCharakterDetailPic.Text = "detail-pic:";
			this.labCharakterDetailPic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labDirectionPix
			this.labDirectionPix.Location = new System.Drawing.Point(8, 160);
			this.labDirectionPix.Name = "labDirectionPix";
			this.labDirectionPix.Size = new System.Drawing.Size(72, 32);
			this.labDirectionPix.TabIndex = 46;
			this.labDirectionPix.Text = "stand-pix:";
			this.labDirectionPix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// charakterDetailPic
			this.charakterDetailPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterDetailPic.Location = new System.Drawing.Point(104, 40);
			this.charakterDetailPic.Name = "charakterDetailPic";
			this.charakterDetailPic.Size = new System.Drawing.Size(48, 48);
			this.charakterDetailPic.TabIndex = 63;
			this.charakterDetailPic.Click += new System.EventHandler(this.charakterDetailPic_Click);
			// charakterStandPicDown
			this.charakterStandPicDown.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterStandPicDown.Location = new System.Drawing.Point(112, 192);
			this.charakterStandPicDown.Name = "charakterStandPicDown";
			this.charakterStandPicDown.Size = new System.Drawing.Size(32, 32);
			this.charakterStandPicDown.TabIndex = 62;
			this.charakterStandPicDown.Click += new System.EventHandler(this.charakterDirectionPicDown_Click);
			// charakterStandPicLeft
			this.charakterStandPicLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterStandPicLeft.Location = new System.Drawing.Point(80, 160);
			this.charakterStandPicLeft.Name = "charakterStandPicLeft";
			this.charakterStandPicLeft.Size = new System.Drawing.Size(32, 32);
			this.charakterStandPicLeft.TabIndex = 61;
			this.charakterStandPicLeft.Click += new System.EventHandler(this.charakterDirectionPicLeft_Click);
			// charakterStandPicUp
			this.charakterStandPicUp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterStandPicUp.Location = new System.Drawing.Point(112, 128);
			this.charakterStandPicUp.Name = "charakterStandPicUp";
			this.charakterStandPicUp.Size = new System.Drawing.Size(32, 32);
			this.charakterStandPicUp.TabIndex = 60;
			this.charakterStandPicUp.Click += new System.EventHandler(this.charakterDirectionPicUp_Click_1);
			// charakterStandPicRight
			this.charakterStandPicRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.charakterStandPicRight.Location = new System.Drawing.Point(144, 160);
			this.charakterStandPicRight.Name = "charakterStandPicRight";
			this.charakterStandPicRight.Size = new System.Drawing.Size(32, 32);
			this.charakterStandPicRight.TabIndex = 59;
			this.charakterStandPicRight.Click += new System.EventHandler(this.charakterDirectionPicRight_Click);
			// charAIgroup
			this.charAIgroup.Location = new System.Drawing.Point(144, 464);
			this.charAIgroup.Name = "charAIgroup";
			this.charAIgroup.Size = new System.Drawing.Size(400, 272);
			this.charAIgroup.TabIndex = 65;
			this.charAIgroup.TabStop = false;
			this.charAIgroup.Text = "A.I. -hints";
			// labCharakterActionDetail
			this.labCharakterActionDetail.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.labCharakterActionDetail.Location = new System.Drawing.Point(552, 528);
			this.labCharakterActionDetail.Name = "labCharakterActionDetail";
			this.labCharakterActionDetail.ReadOnly = true;
			this.labCharakterActionDetail.Size = new System.Drawing.Size(232, 208);
			this.labCharakterActionDetail.TabIndex = 64;
			this.labCharakterActionDetail.TabStop = false;
			this.labCharakterActionDetail.Text = "details for selected action";
			// labCharacterSpRegValue
			this.labCharacterSpRegValue.BackColor = System.Drawing.Color.LightGray;
			this.labCharacterSpRegValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labCharacterSpRegValue.Location = new System.Drawing.Point(448, 200);
			this.labCharacterSpRegValue.Name = "labCharacterSpRegValue";
			this.labCharacterSpRegValue.Size = new System.Drawing.Size(48, 16);
			this.labCharacterSpRegValue.TabIndex = 58;
			this.labCharacterSpRegValue.Text = "0 %";
			this.labCharacterSpRegValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labCharacterHpRegValue
			this.labCharacterHpRegValue.BackColor = System.Drawing.Color.LightGray;
			this.labCharacterHpRegValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labCharacterHpRegValue.Location = new System.Drawing.Point(344, 200);
			this.labCharacterHpRegValue.Name = "labCharacterHpRegValue";
			this.labCharacterHpRegValue.Size = new System.Drawing.Size(48, 16);
			this.labCharacterHpRegValue.TabIndex = 57;
			this.labCharacterHpRegValue.Text = "0 %";
			this.labCharacterHpRegValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// butCharakterSetAsAction2
			this.butCharakterSetAsAction2.Location = new System.Drawing.Point(728, 496);
			this.butCharakterSetAsAction2.Name = "butCharakterSetAsAction2";
			this.butCharakterSetAsAction2.Size = new System.Drawing.Size(56, 24);
			this.butCharakterSetAsAction2.TabIndex = 55;
			this.butCharakterSetAsAction2.Text = "< -----";
			this.butCharakterSetAsAction2.Click += new System.EventHandler(this.butCharakterSetAsAction2_Click);
			// butCharakterSetAsAction1
			this.butCharakterSetAsAction1.Location = new System.Drawing.Point(728, 472);
			this.butCharakterSetAsAction1.Name = "butCharakterSetAsAction1";
			this.butCharakterSetAsAction1.Size = new System.Drawing.Size(56, 24);
			this.butCharakterSetAsAction1.TabIndex = 54;
			this.butCharakterSetAsAction1.Text = "< -----";
			this.butCharakterSetAsAction1.Click += new System.EventHandler(this.butCharakterSetAsAction1_Click);
			// labCharakterAvailableActions
			this.labCharakterAvailableActions.Location = new System.Drawing.Point(792, 232);
			this.labCharakterAvailableActions.Name = "labCharakterAvailableActions";
			this.labCharakterAvailableActions.Size = new System.Drawing.Size(144, 16);
			this.labCharakterAvailableActions.TabIndex = 53;
			this.labCharakterAvailableActions.Text = "available actions:";
			this.labCharakterAvailableActions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// charakterActionSelectionListBox
			this.charakterActionSelectionListBox.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.charakterActionSelectionListBox.Location = new System.Drawing.Point(792, 248);
			this.charakterActionSelectionListBox.Name = "charakterActionSelectionListBox";
			this.charakterActionSelectionListBox.Size = new System.Drawing.Size(144, 485);
			this.charakterActionSelectionListBox.TabIndex = 52;
			this.charakterActionSelectionListBox.SelectedIndexChanged += new System.EventHandler(this.charakterActionSelectionListBox_SelectedIndexChanged);
			// labCharakterAction2
			this.labCharakterAction2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labCharakterAction2.Location = new System.Drawing.Point(552, 496);
			this.labCharakterAction2.Name = "labCharakterAction2";
			this.labCharakterAction2.Size = new System.Drawing.Size(168, 24);
			this.labCharakterAction2.TabIndex = 51;
			this.labCharakterAction2.Text = "Action 2: not assigned";
			this.labCharakterAction2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labCharakterAction2.Click += new System.EventHandler(this.labCharakterAction2_Click);
			// labCharakterAction1
			this.labCharakterAction1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labCharakterAction1.Location = new System.Drawing.Point(552, 472);
			this.labCharakterAction1.Name = "labCharakterAction1";
			this.labCharakterAction1.Size = new System.Drawing.Size(168, 24);
			this.labCharakterAction1.TabIndex = 50;
			this.labCharakterAction1.Text = "Action 1: not assigned";
			this.labCharakterAction1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labCharakterAction1.Click += new System.EventHandler(this.labCharakterAction1_Click);
			// butCharakterAddAsNew
			this.butCharakterAddAsNew.BackColor = System.Drawing.Color.DodgerBlue;
			this.butCharakterAddAsNew.Location = new System.Drawing.Point(608, 744);
			this.butCharakterAddAsNew.Name = "butCharakterAddAsNew";
			this.butCharakterAddAsNew.Size = new System.Drawing.Size(256, 32);
			this.butCharakterAddAsNew.TabIndex = 49;
			this.butCharakterAddAsNew.Text = "Add as new charakter";
			this.butCharakterAddAsNew.Click += new System.EventHandler(this.butCharakterAddAsNew_Click);
			// butCharakterModify
			this.butCharakterModify.BackColor = System.Drawing.Color.DodgerBlue;
			this.butCharakterModify.Location = new System.Drawing.Point(248, 744);
			this.butCharakterModify.Name = "butCharakterModify";
			this.butCharakterModify.Size = new System.Drawing.Size(248, 32);
			this.butCharakterModify.TabIndex = 48;
			this.butCharakterModify.Text = "Modify charakter";
			this.butCharakterModify.Click += new System.EventHandler(this.butCharakterModify_Click);
			// butCharakterDeleteSelected
			this.butCharakterDeleteSelected.Location = new System.Drawing.Point(8, 752);
			this.butCharakterDeleteSelected.Name = "butCharakterDeleteSelected";
			this.butCharakterDeleteSelected.Size = new System.Drawing.Size(128, 20);
			this.butCharakterDeleteSelected.TabIndex = 40;
			this.butCharakterDeleteSelected.Text = "delete selected Charakter";
			this.butCharakterDeleteSelected.Click += new System.EventHandler(this.butCharakterDeleteSelected_Click);
			// labCharakterSpRegRate
			this.labCharakterSpRegRate.Location = new System.Drawing.Point(432, 40);
			this.labCharakterSpRegRate.Name = "labCharakterSpRegRate";
			this.labCharakterSpRegRate.Size = new System.Drawing.Size(72, 48);
			this.labCharakterSpRegRate.TabIndex = 39;
			this.labCharakterSpRegRate.Text = "SP regeneration-rate";
			this.labCharakterSpRegRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labCharakterHpRegRate
			this.labCharakterHpRegRate.Location = new System.Drawing.Point(328, 40);
			this.labCharakterHpRegRate.Name = "labCharakterHpRegRate";
			this.labCharakterHpRegRate.Size = new System.Drawing.Size(72, 48);
			this.labCharakterHpRegRate.TabIndex = 38;
			this.labCharakterHpRegRate.Text = "HP regeneration-rate";
			this.labCharakterHpRegRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// charakterSpRegRate
			this.charakterSpRegRate.Location = new System.Drawing.Point(448, 88);
			this.charakterSpRegRate.Maximum = 20;
			this.charakterSpRegRate.Minimum = -10;
			this.charakterSpRegRate.Name = "charakterSpRegRate";
			this.charakterSpRegRate.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterSpRegRate.Size = new System.Drawing.Size(45, 112);
			this.charakterSpRegRate.TabIndex = 37;
			this.charakterSpRegRate.TickFrequency = 2;
			this.charakterSpRegRate.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterSpRegRate.Scroll += new System.EventHandler(this.charakterSpRegRate_Scroll);
			// charakterHpRegRate
			this.charakterHpRegRate.Location = new System.Drawing.Point(344, 88);
			this.charakterHpRegRate.Maximum = 20;
			this.charakterHpRegRate.Minimum = -10;
			this.charakterHpRegRate.Name = "charakterHpRegRate";
			this.charakterHpRegRate.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterHpRegRate.Size = new System.Drawing.Size(45, 112);
			this.charakterHpRegRate.TabIndex = 36;
			this.charakterHpRegRate.TickFrequency = 2;
			this.charakterHpRegRate.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterHpRegRate.Scroll += new System.EventHandler(this.charakterHpRegRate_Scroll);
			// labATMmagicValue
			this.labATMmagicValue.BackColor = System.Drawing.Color.Green;
			this.labATMmagicValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labATMmagicValue.Location = new System.Drawing.Point(872, 184);
			this.labATMmagicValue.Name = "labATMmagicValue";
			this.labATMmagicValue.Size = new System.Drawing.Size(56, 16);
			this.labATMmagicValue.TabIndex = 35;
			this.labATMmagicValue.Text = "normal";
			this.labATMmagicValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMelementalValue
			this.labATMelementalValue.BackColor = System.Drawing.Color.Green;
			this.labATMelementalValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labATMelementalValue.Location = new System.Drawing.Point(792, 184);
			this.labATMelementalValue.Name = "labATMelementalValue";
			this.labATMelementalValue.Size = new System.Drawing.Size(56, 16);
			this.labATMelementalValue.TabIndex = 34;
			this.labATMelementalValue.Text = "normal";
			this.labATMelementalValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMsharpValue
			this.labATMsharpValue.BackColor = System.Drawing.Color.Green;
			this.labATMsharpValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labATMsharpValue.Location = new System.Drawing.Point(712, 184);
			this.labATMsharpValue.Name = "labATMsharpValue";
			this.labATMsharpValue.Size = new System.Drawing.Size(56, 16);
			this.labATMsharpValue.TabIndex = 32;
			this.labATMsharpValue.Text = "normal";
			this.labATMsharpValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMbluntValue
			this.labATMbluntValue.BackColor = System.Drawing.Color.Green;
			this.labATMbluntValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labATMbluntValue.Location = new System.Drawing.Point(632, 184);
			this.labATMbluntValue.Name = "labATMbluntValue";
			this.labATMbluntValue.Size = new System.Drawing.Size(56, 16);
			this.labATMbluntValue.TabIndex = 31;
			this.labATMbluntValue.Text = "normal";
			this.labATMbluntValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMmagic
			this.labATMmagic.Location = new System.Drawing.Point(872, 56);
			this.labATMmagic.Name = "labATMmagic";
			this.labATMmagic.Size = new System.Drawing.Size(56, 16);
			this.labATMmagic.TabIndex = 29;
			this.labATMmagic.Text = "magic";
			this.labATMmagic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMelemental
			this.labATMelemental.Location = new System.Drawing.Point(792, 56);
			this.labATMelemental.Name = "labATMelemental";
			this.labATMelemental.Size = new System.Drawing.Size(56, 16);
			this.labATMelemental.TabIndex = 28;
			this.labATMelemental.Text = "elemental";
			this.labATMelemental.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMsharp
			this.labATMsharp.Location = new System.Drawing.Point(712, 56);
			this.labATMsharp.Name = "labATMsharp";
			this.labATMsharp.Size = new System.Drawing.Size(56, 16);
			this.labATMsharp.TabIndex = 26;
			this.labATMsharp.Text = "sharp";
			this.labATMsharp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labATMblunt
			this.labATMblunt.Location = new System.Drawing.Point(632, 56);
			this.labATMblunt.Name = "labATMblunt";
			this.labATMblunt.Size = new System.Drawing.Size(56, 16);
			this.labATMblunt.TabIndex = 25;
			this.labATMblunt.Text = "blunt";
			this.labATMblunt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// charakterATMmagic
			this.charakterATMmagic.Location = new System.Drawing.Point(880, 72);
			this.charakterATMmagic.Maximum = 4;
			this.charakterATMmagic.Name = "charakterATMmagic";
			this.charakterATMmagic.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterATMmagic.Size = new System.Drawing.Size(45, 112);
			this.charakterATMmagic.TabIndex = 4;
			this.charakterATMmagic.Value = 2;
			this.charakterATMmagic.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterATMmagic.Scroll += new System.EventHandler(this.charakterATMmagic_Scroll);
			// charakterATMelemental
			this.charakterATMelemental.Location = new System.Drawing.Point(800, 72);
			this.charakterATMelemental.Maximum = 4;
			this.charakterATMelemental.Name = "charakterATMelemental";
			this.charakterATMelemental.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterATMelemental.Size = new System.Drawing.Size(45, 112);
			this.charakterATMelemental.TabIndex = 22;
			this.charakterATMelemental.Value = 2;
			this.charakterATMelemental.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterATMelemental.Scroll += new System.EventHandler(this.charakterATMelemental_Scroll);
			// charakterATMsharp
			this.charakterATMsharp.Location = new System.Drawing.Point(720, 72);
			this.charakterATMsharp.Maximum = 4;
			this.charakterATMsharp.Name = "charakterATMsharp";
			this.charakterATMsharp.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterATMsharp.Size = new System.Drawing.Size(45, 112);
			this.charakterATMsharp.TabIndex = 20;
			this.charakterATMsharp.Value = 2;
			this.charakterATMsharp.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterATMsharp.Scroll += new System.EventHandler(this.charakterATMsharp_Scroll);
			// charakterATMblunt
			this.charakterATMblunt.LargeChange = 1;
			this.charakterATMblunt.Location = new System.Drawing.Point(640, 72);
			this.charakterATMblunt.Maximum = 4;
			this.charakterATMblunt.Name = "charakterATMblunt";
			this.charakterATMblunt.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.charakterATMblunt.Size = new System.Drawing.Size(45, 112);
			this.charakterATMblunt.TabIndex = 19;
			this.charakterATMblunt.Value = 2;
			this.charakterATMblunt.ValueChanged += new System.EventHandler(this.charakterModified);
			this.charakterATMblunt.Scroll += new System.EventHandler(this.charakterATMblunt_Scroll);
			// labCharakterAttackModifiers
			this.labCharakterAttackModifiers.Location = new System.Drawing.Point(696, 24);
			this.labCharakterAttackModifiers.Name = "labCharakterAttackModifiers";
			this.labCharakterAttackModifiers.Size = new System.Drawing.Size(192, 16);
			this.labCharakterAttackModifiers.TabIndex = 18;
			this.labCharakterAttackModifiers.Text = "resistencies:";
			this.labCharakterAttackModifiers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labCharakterBasicArmor
			this.labCharakterBasicArmor.Location = new System.Drawing.Point(528, 104);
			this.labCharakterBasicArmor.Name = "labCharakterBasicArmor";
			this.labCharakterBasicArmor.Size = new System.Drawing.Size(72, 24);
			this.labCharakterBasicArmor.TabIndex = 16;
			this.labCharakterBasicArmor.Text = "Basic Armor:";
			this.labCharakterBasicArmor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterEP
			this.labCharakterEP.Location = new System.Drawing.Point(144, 128);
			this.labCharakterEP.Name = "labCharakterEP";
			this.labCharakterEP.Size = new System.Drawing.Size(80, 24);
			this.labCharakterEP.TabIndex = 14;
			this.labCharakterEP.Text = "EvasionPoints:";
			this.labCharakterEP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterMaxAP
			this.labCharakterMaxAP.Location = new System.Drawing.Point(144, 80);
			this.labCharakterMaxAP.Name = "labCharakterMaxAP";
			this.labCharakterMaxAP.Size = new System.Drawing.Size(48, 24);
			this.labCharakterMaxAP.TabIndex = 12;
			this.labCharakterMaxAP.Text = "MaxAP:";
			this.labCharakterMaxAP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterMaxSP
			this.labCharakterMaxSP.Location = new System.Drawing.Point(144, 104);
			this.labCharakterMaxSP.Name = "labCharakterMaxSP";
			this.labCharakterMaxSP.Size = new System.Drawing.Size(64, 24);
			this.labCharakterMaxSP.TabIndex = 10;
			this.labCharakterMaxSP.Text = "MaxSP:";
			this.labCharakterMaxSP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterMaxHP
			this.labCharakterMaxHP.Location = new System.Drawing.Point(144, 56);
			this.labCharakterMaxHP.Name = "labCharakterMaxHP";
			this.labCharakterMaxHP.Size = new System.Drawing.Size(56, 24);
			this.labCharakterMaxHP.TabIndex = 8;
			this.labCharakterMaxHP.Text = "MaxHP:";
			this.labCharakterMaxHP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterSeeRange
			this.labCharakterSeeRange.Location = new System.Drawing.Point(144, 152);
			this.labCharakterSeeRange.Name = "labCharakterSeeRange";
			this.labCharakterSeeRange.Size = new System.Drawing.Size(64, 24);
			this.labCharakterSeeRange.TabIndex = 6;
			this.labCharakterSeeRange.Text = "SeeRange:";
			this.labCharakterSeeRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterSpeed
			this.labCharakterSpeed.Location = new System.Drawing.Point(144, 32);
			this.labCharakterSpeed.Name = "labCharakterSpeed";
			this.labCharakterSpeed.Size = new System.Drawing.Size(64, 24);
			this.labCharakterSpeed.TabIndex = 4;
			this.labCharakterSpeed.Text = "delay-turns:";
			this.labCharakterSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labCharakterName
			this.labCharakterName.Location = new System.Drawing.Point(392, 16);
			this.labCharakterName.Name = "labCharakterName";
			this.labCharakterName.Size = new System.Drawing.Size(40, 24);
			this.labCharakterName.TabIndex = 2;
			this.labCharakterName.Text = "Name";
			this.labCharakterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// charakterName
			this.charakterName.Location = new System.Drawing.Point(472, 16);
			this.charakterName.MaxLength = 120;
			this.charakterName.Name = "charakterName";
			this.charakterName.Size = new System.Drawing.Size(208, 20);
			this.charakterName.TabIndex = 1;
			this.charakterName.Text = "";
			this.charakterName.Validating += new System.ComponentModel.CancelEventHandler(this.checkNotNullString);
			this.charakterName.TextChanged += new System.EventHandler(this.charakterModified);
			// charaktersListBox
			this.charaktersListBox.Location = new System.Drawing.Point(8, 16);
			this.charaktersListBox.Name = "charaktersListBox";
			this.charaktersListBox.Size = new System.Drawing.Size(128, 732);
			this.charaktersListBox.TabIndex = 0;
			this.charaktersListBox.SelectedIndexChanged += new System.EventHandler(this.charaktersListBox_SelectedIndexChanged);
			// heroTab
			this.heroTab.Controls.Add(this.heroMaxAbilitieCount);
			this.heroTab.Controls.Add(this.labHeroMaxAbilitiesCount);
			this.heroTab.Controls.Add(this.labHeroDetail);
			this.heroTab.Controls.Add(this.heroDetailImage);
			this.heroTab.Controls.Add(this.butHeroRemoveItem);
			this.heroTab.Controls.Add(this.butHeroAddItem);
			this.heroTab.Controls.Add(this.butHeroRemoveAbility);
			this.heroTab.Controls.Add(this.butHeroAddAbility);
			this.heroTab.Controls.Add(this.labHeroStartItems);
			this.heroTab.Controls.Add(this.labHeroStartAbs);
			this.heroTab.Controls.Add(this.heroAssignedItems);
			this.heroTab.Controls.Add(this.heroAssignedAbilities);
			this.heroTab.Controls.Add(this.labHeroAvItems);
			this.heroTab.Controls.Add(this.labHeroAvailAbi);
			this.heroTab.Controls.Add(this.heroAvailableItems);
			this.heroTab.Controls.Add(this.heroAvailableAbilities);
			this.heroTab.Controls.Add(this.heroItemsGroup);
			this.heroTab.Controls.Add(this.heroBaseCharakter);
			this.heroTab.Controls.Add(this.label16);
			this.heroTab.Controls.Add(this.heroDescriptor);
			this.heroTab.Controls.Add(this.butHeroBaseOnSelectedCharakter);
			this.heroTab.Controls.Add(this.labHeroBaseCharakter);
			this.heroTab.Controls.Add(this.heroBaseCharakters);
			this.heroTab.Controls.Add(this.labHeroDescription);
			this.heroTab.Controls.Add(this.heroDescription);
			this.heroTab.Controls.Add(this.labHeroName);
			this.heroTab.Controls.Add(this.heroName);
			this.heroTab.Controls.Add(this.butAddAsNewHero);
			this.heroTab.Controls.Add(this.butModifyHero);
			this.heroTab.Controls.Add(this.butDeleteHero);
			this.heroTab.Controls.Add(this.heroesListBox);
			this.heroTab.Location = new System.Drawing.Point(4, 22);
			this.heroTab.Name = "heroTab";
			this.heroTab.Size = new System.Drawing.Size(960, 806);
			this.heroTab.TabIndex = 2;
			this.heroTab.Text = "Hero";
			// heroMaxAbilitieCount
			this.heroMaxAbilitieCount.Location = new System.Drawing.Point(272, 344);
			this.heroMaxAbilitieCount.Maximum = new System.Decimal(new int[] {
																				 30,
																				 0,
																				 0,
																				 0});
			this.heroMaxAbilitieCount.Name = "heroMaxAbilitieCount";
			this.heroMaxAbilitieCount.Size = new System.Drawing.Size(48, 20);
			this.heroMaxAbilitieCount.TabIndex = 141;
			this.heroMaxAbilitieCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.heroMaxAbilitieCount.Value = new System.Decimal(new int[] {
																			   2,
																			   0,
																			   0,
																			   0});
			// labHeroMaxAbilitiesCount
			this.labHeroMaxAbilitiesCount.Location = new System.Drawing.Point(152, 336);
			this.labHeroMaxAbilitiesCount.Name = "labHeroMaxAbilitiesCount";
			this.labHeroMaxAbilitiesCount.Size = new System.Drawing.Size(120, 32);
			this.labHeroMaxAbilitiesCount.TabIndex = 140;
			this.labHeroMaxAbilitiesCount.Text = "Maximum number of abilities    (at level 0):";
			this.labHeroMaxAbilitiesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// labHeroDetail
			this.labHeroDetail.Location = new System.Drawing.Point(160, 280);
			this.labHeroDetail.Name = "labHeroDetail";
			this.labHeroDetail.Size = new System.Drawing.Size(80, 24);
			this.labHeroDetail.TabIndex = 138;
			this.labHeroDetail.Text = "detail-pic:";
			this.labHeroDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroDetailImage
			this.heroDetailImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.heroDetailImage.Location = new System.Drawing.Point(248, 272);
			this.heroDetailImage.Name = "heroDetailImage";
			this.heroDetailImage.Size = new System.Drawing.Size(48, 48);
			this.heroDetailImage.TabIndex = 139;
			this.heroDetailImage.Click += new System.EventHandler(this.heroDetailImage_Click);
			// butHeroRemoveItem
			this.butHeroRemoveItem.Location = new System.Drawing.Point(376, 704);
			this.butHeroRemoveItem.Name = "butHeroRemoveItem";
			this.butHeroRemoveItem.Size = new System.Drawing.Size(64, 32);
			this.butHeroRemoveItem.TabIndex = 137;
			this.butHeroRemoveItem.Text = "<<";
			this.butHeroRemoveItem.Click += new System.EventHandler(this.butHeroRemoveItem_Click);
			// butHeroAddItem
			this.butHeroAddItem.Location = new System.Drawing.Point(376, 656);
			this.butHeroAddItem.Name = "butHeroAddItem";
			this.butHeroAddItem.Size = new System.Drawing.Size(64, 32);
			this.butHeroAddItem.TabIndex = 136;
			this.butHeroAddItem.Text = ">>";
			this.butHeroAddItem.Click += new System.EventHandler(this.butHeroAddItem_Click);
			// butHeroRemoveAbility
			this.butHeroRemoveAbility.Location = new System.Drawing.Point(376, 520);
			this.butHeroRemoveAbility.Name = "butHeroRemoveAbility";
			this.butHeroRemoveAbility.Size = new System.Drawing.Size(64, 32);
			this.butHeroRemoveAbility.TabIndex = 135;
			this.butHeroRemoveAbility.Text = "<<";
			this.butHeroRemoveAbility.Click += new System.EventHandler(this.butHeroRemoveAbility_Click);
			// butHeroAddAbility
			this.butHeroAddAbility.Location = new System.Drawing.Point(376, 472);
			this.butHeroAddAbility.Name = "butHeroAddAbility";
			this.butHeroAddAbility.Size = new System.Drawing.Size(64, 32);
			this.butHeroAddAbility.TabIndex = 134;
			this.butHeroAddAbility.Text = ">>";
			this.butHeroAddAbility.Click += new System.EventHandler(this.butHeroAddAbility_Click);
			// labHeroStartItems
			this.labHeroStartItems.Location = new System.Drawing.Point(440, 608);
			this.labHeroStartItems.Name = "labHeroStartItems";
			this.labHeroStartItems.Size = new System.Drawing.Size(144, 16);
			this.labHeroStartItems.TabIndex = 133;
			this.labHeroStartItems.Text = "start-items:";
			this.labHeroStartItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labHeroStartAbs
			this.labHeroStartAbs.Location = new System.Drawing.Point(440, 424);
			this.labHeroStartAbs.Name = "labHeroStartAbs";
			this.labHeroStartAbs.Size = new System.Drawing.Size(144, 16);
			this.labHeroStartAbs.TabIndex = 132;
			this.labHeroStartAbs.Text = "start-abilities:";
			this.labHeroStartAbs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroAssignedItems
			this.heroAssignedItems.BackColor = System.Drawing.SystemColors.Window;
			this.heroAssignedItems.Location = new System.Drawing.Point(440, 624);
			this.heroAssignedItems.Name = "heroAssignedItems";
			this.heroAssignedItems.Size = new System.Drawing.Size(144, 134);
			this.heroAssignedItems.TabIndex = 131;
			this.heroAssignedItems.SelectedIndexChanged += new System.EventHandler(this.heroAssignedItems_SelectedIndexChanged);
			// heroAssignedAbilities
			this.heroAssignedAbilities.BackColor = System.Drawing.SystemColors.Window;
			this.heroAssignedAbilities.Location = new System.Drawing.Point(440, 440);
			this.heroAssignedAbilities.Name = "heroAssignedAbilities";
			this.heroAssignedAbilities.Size = new System.Drawing.Size(144, 147);
			this.heroAssignedAbilities.TabIndex = 130;
			this.heroAssignedAbilities.SelectedIndexChanged += new System.EventHandler(this.heroAssignedAbilities_SelectedIndexChanged);
			// labHeroAvItems
			this.labHeroAvItems.Location = new System.Drawing.Point(232, 608);
			this.labHeroAvItems.Name = "labHeroAvItems";
			this.labHeroAvItems.Size = new System.Drawing.Size(144, 16);
			this.labHeroAvItems.TabIndex = 129;
			this.labHeroAvItems.Text = "available items:";
			this.labHeroAvItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labHeroAvailAbi
			this.labHeroAvailAbi.Location = new System.Drawing.Point(232, 424);
			this.labHeroAvailAbi.Name = "labHeroAvailAbi";
			this.labHeroAvailAbi.Size = new System.Drawing.Size(144, 16);
			this.labHeroAvailAbi.TabIndex = 128;
			this.labHeroAvailAbi.Text = "available abilities:";
			this.labHeroAvailAbi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroAvailableItems
			this.heroAvailableItems.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.heroAvailableItems.Location = new System.Drawing.Point(232, 624);
			this.heroAvailableItems.Name = "heroAvailableItems";
			this.heroAvailableItems.Size = new System.Drawing.Size(144, 173);
			this.heroAvailableItems.TabIndex = 127;
			this.heroAvailableItems.SelectedIndexChanged += new System.EventHandler(this.heroAvailableItems_SelectedIndexChanged);
			// heroAvailableAbilities
			this.heroAvailableAbilities.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.heroAvailableAbilities.Location = new System.Drawing.Point(232, 440);
			this.heroAvailableAbilities.Name = "heroAvailableAbilities";
			this.heroAvailableAbilities.Size = new System.Drawing.Size(144, 160);
			this.heroAvailableAbilities.TabIndex = 126;
			this.heroAvailableAbilities.SelectedIndexChanged += new System.EventHandler(this.heroAvailableAbilities_SelectedIndexChanged);
			// heroItemsGroup
			this.heroItemsGroup.Controls.Add(this.labHeroItemImage);
			this.heroItemsGroup.Controls.Add(this.heroItemImage);
			this.heroItemsGroup.Controls.Add(this.labHeroItemPercentageNote);
			this.heroItemsGroup.Controls.Add(this.butHeroItemRemoveVirtue);
			this.heroItemsGroup.Controls.Add(this.butAddVirtue);
			this.heroItemsGroup.Controls.Add(this.labHeroItemEnhancements);
			this.heroItemsGroup.Controls.Add(this.labHeroItemAmount);
			this.heroItemsGroup.Controls.Add(this.labHeroItemEffectType);
			this.heroItemsGroup.Controls.Add(this.heroItemEnhanceTimes);
			this.heroItemsGroup.Controls.Add(this.heroItemAmount);
			this.heroItemsGroup.Controls.Add(this.heroItemVirtueType);
			this.heroItemsGroup.Controls.Add(this.butHeroItemAdd);
			this.heroItemsGroup.Controls.Add(this.butHeroItemModify);
			this.heroItemsGroup.Controls.Add(this.heroItemVirtues);
			this.heroItemsGroup.Controls.Add(this.labHeroItemDescription);
			this.heroItemsGroup.Controls.Add(this.heroItemDescription);
			this.heroItemsGroup.Controls.Add(this.labHeroItemsName);
			this.heroItemsGroup.Controls.Add(this.heroItemName);
			this.heroItemsGroup.Controls.Add(this.labHeroItemType);
			this.heroItemsGroup.Controls.Add(this.heroItemType);
			this.heroItemsGroup.Controls.Add(this.butDeleteHeroItem);
			this.heroItemsGroup.Controls.Add(this.heroItemsListBox);
			this.heroItemsGroup.Location = new System.Drawing.Point(464, 8);
			this.heroItemsGroup.Name = "heroItemsGroup";
			this.heroItemsGroup.Size = new System.Drawing.Size(488, 400);
			this.heroItemsGroup.TabIndex = 125;
			this.heroItemsGroup.TabStop = false;
			this.heroItemsGroup.Text = "HeroItems";
			// labHeroItemImage
			this.labHeroItemImage.Location = new System.Drawing.Point(160, 120);
			this.labHeroItemImage.Name = "labHeroItemImage";
			this.labHeroItemImage.Size = new System.Drawing.Size(64, 16);
			this.labHeroItemImage.TabIndex = 73;
			this.labHeroItemImage.Text = "image:";
			// heroItemImage
			this.heroItemImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.heroItemImage.Location = new System.Drawing.Point(224, 112);
			this.heroItemImage.Name = "heroItemImage";
			this.heroItemImage.Size = new System.Drawing.Size(32, 32);
			this.heroItemImage.TabIndex = 72;
			this.heroItemImage.Click += new System.EventHandler(this.heroItemImage_Click);
			// labHeroItemPercentageNote
			this.labHeroItemPercentageNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labHeroItemPercentageNote.Location = new System.Drawing.Point(152, 328);
			this.labHeroItemPercentageNote.Name = "labHeroItemPercentageNote";
			this.labHeroItemPercentageNote.Size = new System.Drawing.Size(328, 32);
			this.labHeroItemPercentageNote.TabIndex = 71;
			this.labHeroItemPercentageNote.Text = "NOTE: in case of \'float\'-values, \'amount\' means percentage: e.g. affected value" +
				" is hpRegRate and amount is 10 means: hpRegRate is improved by 10%";
			// butHeroItemRemoveVirtue
			this.butHeroItemRemoveVirtue.Location = new System.Drawing.Point(360, 192);
			this.butHeroItemRemoveVirtue.Name = "butHeroItemRemoveVirtue";
			this.butHeroItemRemoveVirtue.Size = new System.Drawing.Size(120, 23);
			this.butHeroItemRemoveVirtue.TabIndex = 70;
			this.butHeroItemRemoveVirtue.Text = "^ remove ^";
			this.butHeroItemRemoveVirtue.Click += new System.EventHandler(this.butHeroItemRemoveVirtue_Click);
			// butAddVirtue
			this.butAddVirtue.Location = new System.Drawing.Point(152, 192);
			this.butAddVirtue.Name = "butAddVirtue";
			this.butAddVirtue.Size = new System.Drawing.Size(120, 24);
			this.butAddVirtue.TabIndex = 69;
			this.butAddVirtue.Text = "v add v";
			this.butAddVirtue.Click += new System.EventHandler(this.butAddVirtue_Click);
			// labHeroItemEnhancements
			this.labHeroItemEnhancements.Location = new System.Drawing.Point(400, 144);
			this.labHeroItemEnhancements.Name = "labHeroItemEnhancements";
			this.labHeroItemEnhancements.Size = new System.Drawing.Size(80, 24);
			this.labHeroItemEnhancements.TabIndex = 68;
			this.labHeroItemEnhancements.Text = "max-number of enhancements";
			this.labHeroItemEnhancements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labHeroItemAmount
			this.labHeroItemAmount.Location = new System.Drawing.Point(360, 144);
			this.labHeroItemAmount.Name = "labHeroItemAmount";
			this.labHeroItemAmount.Size = new System.Drawing.Size(40, 24);
			this.labHeroItemAmount.TabIndex = 67;
			this.labHeroItemAmount.Text = "how much";
			this.labHeroItemAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// labHeroItemEffectType
			this.labHeroItemEffectType.Location = new System.Drawing.Point(200, 152);
			this.labHeroItemEffectType.Name = "labHeroItemEffectType";
			this.labHeroItemEffectType.Size = new System.Drawing.Size(120, 16);
			this.labHeroItemEffectType.TabIndex = 66;
			this.labHeroItemEffectType.Text = "affected value";
			this.labHeroItemEffectType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroItemEnhanceTimes
			this.heroItemEnhanceTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.heroItemEnhanceTimes.Items.AddRange(new object[] {
																	  "0",
																	  "1",
																	  "2",
																	  "3",
																	  "4",
																	  "5",
																	  "6",
																	  "7",
																	  "8",
																	  "9"});
			this.heroItemEnhanceTimes.Location = new System.Drawing.Point(400, 168);
			this.heroItemEnhanceTimes.Name = "heroItemEnhanceTimes";
			this.heroItemEnhanceTimes.Size = new System.Drawing.Size(80, 21);
			this.heroItemEnhanceTimes.TabIndex = 65;
			// heroItemAmount
			this.heroItemAmount.Location = new System.Drawing.Point(360, 168);
			this.heroItemAmount.Name = "heroItemAmount";
			this.heroItemAmount.Size = new System.Drawing.Size(40, 20);
			this.heroItemAmount.TabIndex = 64;
			this.heroItemAmount.Text = "0";
			this.heroItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.heroItemAmount.Validating += new System.ComponentModel.CancelEventHandler(this.checkShort);
			// heroItemVirtueType
			this.heroItemVirtueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.heroItemVirtueType.DropDownWidth = 250;
			this.heroItemVirtueType.Items.AddRange(new object[] {
																	"(changes all actions) range",
																	"(changes all actions) attackPoints",
																	"(actions with tempEffect) duration",
																	"(attacking actions) criticalHitChange",
																	"(attacking actions) bluntDamageChange",
																	"(attacking actions) sharpDamageChange",
																	"(attacking actions) elementalDamageChange",
																	"(attacking actions) magicDamageChange",
																	"(healing actions) hpHealChange",
																	"(healing actions) spHealChange",
																	"(hero-stats) maxHPChange",
																	"(hero-stats) armorChange",
																	"(hero-stats) evasionChange",
																	"(hero-stats) maxSPChange",
																	"(hero-stats) maxAPChange",
																	"(hero-stats) speedChange",
																	"(hero-stats) seeRange",
																	"(hero-stats) hpRegChange",
																	"(hero-stats) spRegChange",
																	"(hero-stats) bluntDefChange",
																	"(hero-stats) sharpDefChange",
																	"(hero-stats) elementalDefChange",
																	"(hero-stats) magicDefChange"});
			this.heroItemVirtueType.Location = new System.Drawing.Point(152, 168);
			this.heroItemVirtueType.MaxDropDownItems = 15;
			this.heroItemVirtueType.Name = "heroItemVirtueType";
			this.heroItemVirtueType.Size = new System.Drawing.Size(208, 21);
			this.heroItemVirtueType.TabIndex = 63;
			// butHeroItemAdd
			this.butHeroItemAdd.BackColor = System.Drawing.Color.DodgerBlue;
			this.butHeroItemAdd.Location = new System.Drawing.Point(296, 368);
			this.butHeroItemAdd.Name = "butHeroItemAdd";
			this.butHeroItemAdd.Size = new System.Drawing.Size(184, 24);
			this.butHeroItemAdd.TabIndex = 62;
			this.butHeroItemAdd.Text = "Add as new HeroItem";
			this.butHeroItemAdd.Click += new System.EventHandler(this.butHeroItemAdd_Click);
			// butHeroItemModify
			this.butHeroItemModify.BackColor = System.Drawing.Color.DodgerBlue;
			this.butHeroItemModify.Location = new System.Drawing.Point(8, 368);
			this.butHeroItemModify.Name = "butHeroItemModify";
			this.butHeroItemModify.Size = new System.Drawing.Size(176, 24);
			this.butHeroItemModify.TabIndex = 61;
			this.butHeroItemModify.Text = "Modify HeroItem";
			this.butHeroItemModify.Click += new System.EventHandler(this.butHeroItemModify_Click);
			// heroItemVirtues
			this.heroItemVirtues.Location = new System.Drawing.Point(152, 216);
			this.heroItemVirtues.Name = "heroItemVirtues";
			this.heroItemVirtues.Size = new System.Drawing.Size(328, 108);
			this.heroItemVirtues.TabIndex = 60;
			this.heroItemVirtues.SelectedIndexChanged += new System.EventHandler(this.heroItemVirtues_SelectedIndexChanged);
			// labHeroItemDescription
			this.labHeroItemDescription.Location = new System.Drawing.Point(152, 56);
			this.labHeroItemDescription.Name = "labHeroItemDescription";
			this.labHeroItemDescription.Size = new System.Drawing.Size(72, 16);
			this.labHeroItemDescription.TabIndex = 59;
			this.labHeroItemDescription.Text = "Description:";
			this.labHeroItemDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroItemDescription
			this.heroItemDescription.Location = new System.Drawing.Point(224, 40);
			this.heroItemDescription.Multiline = true;
			this.heroItemDescription.Name = "heroItemDescription";
			this.heroItemDescription.Size = new System.Drawing.Size(256, 64);
			this.heroItemDescription.TabIndex = 58;
			this.heroItemDescription.Text = "";
			this.heroItemDescription.TextChanged += new System.EventHandler(this.heroItemModified);
			// labHeroItemsName
			this.labHeroItemsName.Location = new System.Drawing.Point(152, 16);
			this.labHeroItemsName.Name = "labHeroItemsName";
			this.labHeroItemsName.Size = new System.Drawing.Size(48, 24);
			this.labHeroItemsName.TabIndex = 57;
			this.labHeroItemsName.Text = "Name:";
			this.labHeroItemsName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroItemName
			this.heroItemName.Location = new System.Drawing.Point(304, 16);
			this.heroItemName.Name = "heroItemName";
			this.heroItemName.Size = new System.Drawing.Size(176, 20);
			this.heroItemName.TabIndex = 56;
			this.heroItemName.Text = "";
			this.heroItemName.TextChanged += new System.EventHandler(this.heroItemModified);
			// labHeroItemType
			this.labHeroItemType.Location = new System.Drawing.Point(304, 112);
			this.labHeroItemType.Name = "labHeroItemType";
			this.labHeroItemType.Size = new System.Drawing.Size(64, 24);
			this.labHeroItemType.TabIndex = 5;
			this.labHeroItemType.Text = "select type:";
			this.labHeroItemType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroItemType
			this.heroItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.heroItemType.Items.AddRange(new object[] {
															  "armor",
															  "shield",
															  "weapon",
															  "helmet"});
			this.heroItemType.Location = new System.Drawing.Point(368, 112);
			this.heroItemType.Name = "heroItemType";
			this.heroItemType.Size = new System.Drawing.Size(112, 21);
			this.heroItemType.TabIndex = 4;
			this.heroItemType.SelectedIndexChanged += new System.EventHandler(this.heroItemModified);
			// butDeleteHeroItem
			this.butDeleteHeroItem.Location = new System.Drawing.Point(8, 336);
			this.butDeleteHeroItem.Name = "butDeleteHeroItem";
			this.butDeleteHeroItem.Size = new System.Drawing.Size(136, 20);
			this.butDeleteHeroItem.TabIndex = 3;
			this.butDeleteHeroItem.Text = "delete selected Item";
			this.butDeleteHeroItem.Click += new System.EventHandler(this.butDeleteHeroItem_Click);
			// heroItemsListBox
			this.heroItemsListBox.Location = new System.Drawing.Point(8, 16);
			this.heroItemsListBox.Name = "heroItemsListBox";
			this.heroItemsListBox.Size = new System.Drawing.Size(136, 316);
			this.heroItemsListBox.TabIndex = 2;
			this.heroItemsListBox.SelectedIndexChanged += new System.EventHandler(this.heroItemsListBox_SelectedIndexChanged);
			// heroBaseCharakter
			this.heroBaseCharakter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.heroBaseCharakter.Location = new System.Drawing.Point(168, 184);
			this.heroBaseCharakter.Name = "heroBaseCharakter";
			this.heroBaseCharakter.Size = new System.Drawing.Size(152, 32);
			this.heroBaseCharakter.TabIndex = 124;
			this.heroBaseCharakter.Text = "- none selected -";
			this.heroBaseCharakter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label16
			this.label16.Location = new System.Drawing.Point(168, 160);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(128, 24);
			this.label16.TabIndex = 123;
			this.label16.Text = "based on this charakter:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroDescriptor
			this.heroDescriptor.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.heroDescriptor.Location = new System.Drawing.Point(8, 392);
			this.heroDescriptor.Name = "heroDescriptor";
			this.heroDescriptor.ReadOnly = true;
			this.heroDescriptor.Size = new System.Drawing.Size(216, 408);
			this.heroDescriptor.TabIndex = 121;
			this.heroDescriptor.TabStop = false;
			this.heroDescriptor.Text = "";
			// butHeroBaseOnSelectedCharakter
			this.butHeroBaseOnSelectedCharakter.Location = new System.Drawing.Point(168, 216);
			this.butHeroBaseOnSelectedCharakter.Name = "butHeroBaseOnSelectedCharakter";
			this.butHeroBaseOnSelectedCharakter.Size = new System.Drawing.Size(152, 32);
			this.butHeroBaseOnSelectedCharakter.TabIndex = 60;
			this.butHeroBaseOnSelectedCharakter.Text = "Base on selected Charakter";
			this.butHeroBaseOnSelectedCharakter.Click += new System.EventHandler(this.butHeroBaseOnSelectedCharakter_Click);
			// labHeroBaseCharakter
			this.labHeroBaseCharakter.Location = new System.Drawing.Point(320, 168);
			this.labHeroBaseCharakter.Name = "labHeroBaseCharakter";
			this.labHeroBaseCharakter.Size = new System.Drawing.Size(136, 16);
			this.labHeroBaseCharakter.TabIndex = 57;
			this.labHeroBaseCharakter.Text = "Select Base-Charakter:";
			// heroBaseCharakters
			this.heroBaseCharakters.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.heroBaseCharakters.Location = new System.Drawing.Point(320, 184);
			this.heroBaseCharakters.Name = "heroBaseCharakters";
			this.heroBaseCharakters.Size = new System.Drawing.Size(136, 225);
			this.heroBaseCharakters.TabIndex = 56;
			this.heroBaseCharakters.SelectedIndexChanged += new System.EventHandler(this.heroBaseCharakters_SelectedIndexChanged);
			// labHeroDescription
			this.labHeroDescription.Location = new System.Drawing.Point(152, 40);
			this.labHeroDescription.Name = "labHeroDescription";
			this.labHeroDescription.Size = new System.Drawing.Size(100, 16);
			this.labHeroDescription.TabIndex = 55;
			this.labHeroDescription.Text = "Description / Story:";
			this.labHeroDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroDescription
			this.heroDescription.Location = new System.Drawing.Point(152, 56);
			this.heroDescription.Multiline = true;
			this.heroDescription.Name = "heroDescription";
			this.heroDescription.Size = new System.Drawing.Size(304, 104);
			this.heroDescription.TabIndex = 54;
			this.heroDescription.Text = "";
			this.heroDescription.TextChanged += new System.EventHandler(this.heroModified);
			// labHeroName
			this.labHeroName.Location = new System.Drawing.Point(152, 16);
			this.labHeroName.Name = "labHeroName";
			this.labHeroName.Size = new System.Drawing.Size(64, 24);
			this.labHeroName.TabIndex = 53;
			this.labHeroName.Text = "Name:";
			this.labHeroName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroName
			this.heroName.Location = new System.Drawing.Point(296, 16);
			this.heroName.Name = "heroName";
			this.heroName.Size = new System.Drawing.Size(160, 20);
			this.heroName.TabIndex = 52;
			this.heroName.Text = "";
			this.heroName.TextChanged += new System.EventHandler(this.heroModified);
			// butAddAsNewHero
			this.butAddAsNewHero.BackColor = System.Drawing.Color.DodgerBlue;
			this.butAddAsNewHero.Location = new System.Drawing.Point(720, 768);
			this.butAddAsNewHero.Name = "butAddAsNewHero";
			this.butAddAsNewHero.Size = new System.Drawing.Size(216, 32);
			this.butAddAsNewHero.TabIndex = 51;
			this.butAddAsNewHero.Text = "Add as new hero";
			this.butAddAsNewHero.Click += new System.EventHandler(this.butAddAsNewHero_Click);
			// butModifyHero
			this.butModifyHero.BackColor = System.Drawing.Color.DodgerBlue;
			this.butModifyHero.Location = new System.Drawing.Point(496, 768);
			this.butModifyHero.Name = "butModifyHero";
			this.butModifyHero.Size = new System.Drawing.Size(208, 32);
			this.butModifyHero.TabIndex = 50;
			this.butModifyHero.Text = "Modify hero";
			this.butModifyHero.Click += new System.EventHandler(this.butModifyHero_Click);
			// butDeleteHero
			this.butDeleteHero.Location = new System.Drawing.Point(8, 368);
			this.butDeleteHero.Name = "butDeleteHero";
			this.butDeleteHero.Size = new System.Drawing.Size(136, 20);
			this.butDeleteHero.TabIndex = 1;
			this.butDeleteHero.Text = "delete selected Hero";
			this.butDeleteHero.Click += new System.EventHandler(this.butDeleteHero_Click);
			// heroesListBox
			this.heroesListBox.Location = new System.Drawing.Point(8, 8);
			this.heroesListBox.Name = "heroesListBox";
			this.heroesListBox.Size = new System.Drawing.Size(136, 355);
			this.heroesListBox.TabIndex = 0;
			this.heroesListBox.SelectedIndexChanged += new System.EventHandler(this.heroesListBox_SelectedIndexChanged);
			// tilesTab
			this.tilesTab.Controls.Add(this.heroAbilityGroup);
			this.tilesTab.Controls.Add(this.mapEventsGroup);
			this.tilesTab.Location = new System.Drawing.Point(4, 22);
			this.tilesTab.Name = "tilesTab";
			this.tilesTab.Size = new System.Drawing.Size(960, 806);
			this.tilesTab.TabIndex = 0;
			this.tilesTab.Text = "MapEvents / HeroAbilities";
			// heroAbilityGroup
			this.heroAbilityGroup.BackColor = System.Drawing.SystemColors.Control;
			this.heroAbilityGroup.Controls.Add(this.butHeroAbilitySetImage);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityImageShow);
			this.heroAbilityGroup.Controls.Add(this.butHeroAbilityAdd);
			this.heroAbilityGroup.Controls.Add(this.butHeroAbilityModify);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityAction);
			this.heroAbilityGroup.Controls.Add(this.heroAbilitySummon);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityFarSee);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityRange);
			this.heroAbilityGroup.Controls.Add(this.labHeroAbilityRange);
			this.heroAbilityGroup.Controls.Add(this.groupBox6);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityVisionGroup);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityRecoveryTurns);
			this.heroAbilityGroup.Controls.Add(this.labHeroAbilityRecoveryTurns);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityDuration);
			this.heroAbilityGroup.Controls.Add(this.labHeroAbilityDuration);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityDescription);
			this.heroAbilityGroup.Controls.Add(this.labbHeroAbilityDescription);
			this.heroAbilityGroup.Controls.Add(this.labHeroAbilityName);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityName);
			this.heroAbilityGroup.Controls.Add(this.butHeroAbilityDelete);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityListBox);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityCharakterAction);
			this.heroAbilityGroup.Controls.Add(this.heroAbilityActionGroup);
			this.heroAbilityGroup.Location = new System.Drawing.Point(8, 8);
			this.heroAbilityGroup.Name = "heroAbilityGroup";
			this.heroAbilityGroup.Size = new System.Drawing.Size(440, 792);
			this.heroAbilityGroup.TabIndex = 127;
			this.heroAbilityGroup.TabStop = false;
			this.heroAbilityGroup.Text = "HeroAbilities";
			// butHeroAbilitySetImage
			this.butHeroAbilitySetImage.Location = new System.Drawing.Point(168, 392);
			this.butHeroAbilitySetImage.Name = "butHeroAbilitySetImage";
			this.butHeroAbilitySetImage.Size = new System.Drawing.Size(224, 24);
			this.butHeroAbilitySetImage.TabIndex = 126;
			this.butHeroAbilitySetImage.Text = "set initiator-effect";
			this.butHeroAbilitySetImage.Click += new System.EventHandler(this.butHeroAbilitySetImage_Click);
			// heroAbilityImageShow
			this.heroAbilityImageShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.heroAbilityImageShow.Location = new System.Drawing.Point(400, 392);
			this.heroAbilityImageShow.Name = "heroAbilityImageShow";
			this.heroAbilityImageShow.Size = new System.Drawing.Size(26, 26);
			this.heroAbilityImageShow.TabIndex = 125;
			this.heroAbilityImageShow.Click += new System.EventHandler(this.heroAbilityImageShow_Click);
			// butHeroAbilityAdd
			this.butHeroAbilityAdd.BackColor = System.Drawing.Color.DodgerBlue;
			this.butHeroAbilityAdd.Location = new System.Drawing.Point(248, 760);
			this.butHeroAbilityAdd.Name = "butHeroAbilityAdd";
			this.butHeroAbilityAdd.Size = new System.Drawing.Size(184, 24);
			this.butHeroAbilityAdd.TabIndex = 124;
			this.butHeroAbilityAdd.Text = "Add as new HeroAbility";
			this.butHeroAbilityAdd.Click += new System.EventHandler(this.butHeroAbilityAdd_Click);
			// butHeroAbilityModify
			this.butHeroAbilityModify.BackColor = System.Drawing.Color.DodgerBlue;
			this.butHeroAbilityModify.ForeColor = System.Drawing.SystemColors.ControlText;
			this.butHeroAbilityModify.Location = new System.Drawing.Point(8, 760);
			this.butHeroAbilityModify.Name = "butHeroAbilityModify";
			this.butHeroAbilityModify.Size = new System.Drawing.Size(184, 24);
			this.butHeroAbilityModify.TabIndex = 123;
			this.butHeroAbilityModify.Text = "Modify HeroAbility";
			this.butHeroAbilityModify.Click += new System.EventHandler(this.butHeroAbilityModify_Click);
			// heroAbilityAction
			this.heroAbilityAction.Location = new System.Drawing.Point(160, 336);
			this.heroAbilityAction.Name = "heroAbilityAction";
			this.heroAbilityAction.Size = new System.Drawing.Size(96, 40);
			this.heroAbilityAction.TabIndex = 122;
			this.heroAbilityAction.Text = "Unleash-Action-Ability";
			this.heroAbilityAction.CheckedChanged += new System.EventHandler(this.modifiedHeroAbility);
			// heroAbilitySummon
			this.heroAbilitySummon.Location = new System.Drawing.Point(160, 280);
			this.heroAbilitySummon.Name = "heroAbilitySummon";
			this.heroAbilitySummon.Size = new System.Drawing.Size(96, 56);
			this.heroAbilitySummon.TabIndex = 121;
			this.heroAbilitySummon.Text = "Summoning-Ability";
			this.heroAbilitySummon.CheckedChanged += new System.EventHandler(this.modifiedHeroAbility);
			// heroAbilityFarSee
			this.heroAbilityFarSee.Checked = true;
			this.heroAbilityFarSee.Location = new System.Drawing.Point(160, 224);
			this.heroAbilityFarSee.Name = "heroAbilityFarSee";
			this.heroAbilityFarSee.Size = new System.Drawing.Size(96, 56);
			this.heroAbilityFarSee.TabIndex = 120;
			this.heroAbilityFarSee.TabStop = true;
			this.heroAbilityFarSee.Text = "FarSee-Ability";
			this.heroAbilityFarSee.CheckedChanged += new System.EventHandler(this.modifiedHeroAbility);
			// heroAbilityRange
			this.heroAbilityRange.Location = new System.Drawing.Point(384, 184);
			this.heroAbilityRange.Maximum = new System.Decimal(new int[] {
																			 21,
																			 0,
																			 0,
																			 0});
			this.heroAbilityRange.Minimum = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 0});
			this.heroAbilityRange.Name = "heroAbilityRange";
			this.heroAbilityRange.Size = new System.Drawing.Size(48, 20);
			this.heroAbilityRange.TabIndex = 119;
			this.heroAbilityRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.heroAbilityRange.Value = new System.Decimal(new int[] {
																		   7,
																		   0,
																		   0,
																		   0});
			this.heroAbilityRange.ValueChanged += new System.EventHandler(this.modifiedHeroAbility);
			// labHeroAbilityRange
			this.labHeroAbilityRange.Location = new System.Drawing.Point(168, 184);
			this.labHeroAbilityRange.Name = "labHeroAbilityRange";
			this.labHeroAbilityRange.Size = new System.Drawing.Size(208, 24);
			this.labHeroAbilityRange.TabIndex = 118;
			this.labHeroAbilityRange.Text = "vision- / action- range";
			this.labHeroAbilityRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// groupBox6
			this.groupBox6.Controls.Add(this.labHeroAbilityCharsCount);
			this.groupBox6.Controls.Add(this.heroAbilityCharsCount);
			this.groupBox6.Location = new System.Drawing.Point(256, 280);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(176, 56);
			this.groupBox6.TabIndex = 117;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "SummonCharakter-Ability";
			// labHeroAbilityCharsCount
			this.labHeroAbilityCharsCount.Location = new System.Drawing.Point(16, 16);
			this.labHeroAbilityCharsCount.Name = "labHeroAbilityCharsCount";
			this.labHeroAbilityCharsCount.Size = new System.Drawing.Size(96, 32);
			this.labHeroAbilityCharsCount.TabIndex = 121;
			this.labHeroAbilityCharsCount.Text = "# of summoned charakters";
			this.labHeroAbilityCharsCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// heroAbilityCharsCount
			this.heroAbilityCharsCount.Location = new System.Drawing.Point(120, 24);
			this.heroAbilityCharsCount.Maximum = new System.Decimal(new int[] {
																				  12,
																				  0,
																				  0,
																				  0});
			this.heroAbilityCharsCount.Minimum = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.heroAbilityCharsCount.Name = "heroAbilityCharsCount";
			this.heroAbilityCharsCount.Size = new System.Drawing.Size(48, 20);
			this.heroAbilityCharsCount.TabIndex = 120;
			this.heroAbilityCharsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.heroAbilityCharsCount.Value = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
			this.heroAbilityCharsCount.ValueChanged += new System.EventHandler(this.modifiedHeroAbility);
			// heroAbilityVisionGroup
			this.heroAbilityVisionGroup.Controls.Add(this.heroAbilitySeeThru);
			this.heroAbilityVisionGroup.Location = new System.Drawing.Point(256, 224);
			this.heroAbilityVisionGroup.Name = "heroAbilityVisionGroup";
			this.heroAbilityVisionGroup.Size = new System.Drawing.Size(176, 56);
			this.heroAbilityVisionGroup.TabIndex = 116;
			this.heroAbilityVisionGroup.TabStop = false;
			this.heroAbilityVisionGroup.Text = "FarSee-Ability";
			// heroAbilitySeeThru
			this.heroAbilitySeeThru.Location = new System.Drawing.Point(8, 16);
			this.heroAbilitySeeThru.Name = "heroAbilitySeeThru";
			this.heroAbilitySeeThru.Size = new System.Drawing.Size(160, 32);
			this.heroAbilitySeeThru.TabIndex = 66;
			this.heroAbilitySeeThru.Text = "see through landscape and charakters";
			this.heroAbilitySeeThru.CheckedChanged += new System.EventHandler(this.modifiedHeroAbility);
			// heroAbilityRecoveryTurns
			this.heroAbilityRecoveryTurns.Location = new System.Drawing.Point(376, 120);
			this.heroAbilityRecoveryTurns.Maximum = new System.Decimal(new int[] {
																					 32000,
																					 0,
																					 0,
																					 0});
			this.heroAbilityRecoveryTurns.Minimum = new System.Decimal(new int[] {
																					 1,
																					 0,
																					 0,
																					 0});
			this.heroAbilityRecoveryTurns.Name = "heroAbilityRecoveryTurns";
			this.heroAbilityRecoveryTurns.Size = new System.Drawing.Size(56, 20);
			this.heroAbilityRecoveryTurns.TabIndex = 115;
			this.heroAbilityRecoveryTurns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.heroAbilityRecoveryTurns.Value = new System.Decimal(new int[] {
																				   15,
																				   0,
																				   0,
																				   0});
			this.heroAbilityRecoveryTurns.ValueChanged += new System.EventHandler(this.modifiedHeroAbility);
			// labHeroAbilityRecoveryTurns
			this.labHeroAbilityRecoveryTurns.Location = new System.Drawing.Point(168, 120);
			this.labHeroAbilityRecoveryTurns.Name = "labHeroAbilityRecoveryTurns";
			this.labHeroAbilityRecoveryTurns.Size = new System.Drawing.Size(208, 24);
			this.labHeroAbilityRecoveryTurns.TabIndex = 114;
			this.labHeroAbilityRecoveryTurns.Text = "recovery-time (in hero-turns!)";
			this.labHeroAbilityRecoveryTurns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// heroAbilityDuration
			this.heroAbilityDuration.Location = new System.Drawing.Point(384, 160);
			this.heroAbilityDuration.Maximum = new System.Decimal(new int[] {
																				32000,
																				0,
																				0,
																				0});
		}
	}
}
