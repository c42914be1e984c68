/*
 * Continues the form's control setup: it sizes and places the hero-ability, map-event, map and
 * skin controls, sets their defaults, and attaches their change and click handlers.
 */
#region usings
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PoRoBaDLLPC;
#endregion usings

namespace MiviTro
{
	/// <summary>
	/// Zusammenfassung für Editor.
	/// </summary>
    public partial class EditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties, so every control field must already be constructed; the decimal
        /// arrays ending in -2147483648 carry the sign bit, giving minimums of -50 and -1.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.heroAbilityDuration.Minimum = new decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
            this.heroAbilityDuration.Name = "heroAbilityDuration";
            this.heroAbilityDuration.Size = new System.Drawing.Size(48, 20);
            this.heroAbilityDuration.TabIndex = 113;
            this.heroAbilityDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heroAbilityDuration.Value = new decimal(new int[] {
																		3,
																		0,
																		0,
																		0});
            this.heroAbilityDuration.ValueChanged += new System.EventHandler(this.modifiedHeroAbility);
            // 
            // labHeroAbilityDuration
            // 
            this.labHeroAbilityDuration.Location = new System.Drawing.Point(168, 160);
            this.labHeroAbilityDuration.Name = "labHeroAbilityDuration";
            this.labHeroAbilityDuration.Size = new System.Drawing.Size(208, 24);
            this.labHeroAbilityDuration.TabIndex = 112;
            this.labHeroAbilityDuration.Text = "vision- / summoning-duration   (in world-ticks!)";
            this.labHeroAbilityDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // heroAbilityDescription
            // 
            this.heroAbilityDescription.Location = new System.Drawing.Point(168, 64);
            this.heroAbilityDescription.Multiline = true;
            this.heroAbilityDescription.Name = "heroAbilityDescription";
            this.heroAbilityDescription.Size = new System.Drawing.Size(264, 48);
            this.heroAbilityDescription.TabIndex = 111;
            this.heroAbilityDescription.Text = "enter description for heroAbility here (gets stored)";
            this.heroAbilityDescription.TextChanged += new System.EventHandler(this.modifiedHeroAbility);
            // 
            // labbHeroAbilityDescription
            // 
            this.labbHeroAbilityDescription.Location = new System.Drawing.Point(168, 40);
            this.labbHeroAbilityDescription.Name = "labbHeroAbilityDescription";
            this.labbHeroAbilityDescription.Size = new System.Drawing.Size(80, 24);
            this.labbHeroAbilityDescription.TabIndex = 110;
            this.labbHeroAbilityDescription.Text = "Description:";
            this.labbHeroAbilityDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHeroAbilityName
            // 
            this.labHeroAbilityName.Location = new System.Drawing.Point(168, 16);
            this.labHeroAbilityName.Name = "labHeroAbilityName";
            this.labHeroAbilityName.Size = new System.Drawing.Size(40, 24);
            this.labHeroAbilityName.TabIndex = 109;
            this.labHeroAbilityName.Text = "Name:";
            this.labHeroAbilityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // heroAbilityName
            // 
            this.heroAbilityName.Location = new System.Drawing.Point(256, 16);
            this.heroAbilityName.MaxLength = 50;
            this.heroAbilityName.Name = "heroAbilityName";
            this.heroAbilityName.Size = new System.Drawing.Size(176, 20);
            this.heroAbilityName.TabIndex = 108;
            this.heroAbilityName.Tag = "Name";
            this.heroAbilityName.Text = "enter name here";
            this.heroAbilityName.TextChanged += new System.EventHandler(this.modifiedHeroAbility);
            // 
            // butHeroAbilityDelete
            // 
            this.butHeroAbilityDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.butHeroAbilityDelete.Location = new System.Drawing.Point(8, 408);
            this.butHeroAbilityDelete.Name = "butHeroAbilityDelete";
            this.butHeroAbilityDelete.Size = new System.Drawing.Size(144, 24);
            this.butHeroAbilityDelete.TabIndex = 107;
            this.butHeroAbilityDelete.Text = "delete selected";
            this.butHeroAbilityDelete.Click += new System.EventHandler(this.butHeroAbilityDelete_Click);
            // 
            // heroAbilityListBox
            // 
            this.heroAbilityListBox.Location = new System.Drawing.Point(8, 24);
            this.heroAbilityListBox.Name = "heroAbilityListBox";
            this.heroAbilityListBox.Size = new System.Drawing.Size(144, 381);
            this.heroAbilityListBox.TabIndex = 106;
            this.heroAbilityListBox.SelectedIndexChanged += new System.EventHandler(this.heroAbilityListBox_SelectedIndexChanged);
            // 
            // heroAbilityCharakterAction
            // 
            this.heroAbilityCharakterAction.Controls.Add(this.butHeroAbilityTakeThisCharakter);
            this.heroAbilityCharakterAction.Controls.Add(this.heroAbilitySelectedCharakter);
            this.heroAbilityCharakterAction.Controls.Add(this.heroAbilityAvailableChars);
            this.heroAbilityCharakterAction.Location = new System.Drawing.Point(240, 440);
            this.heroAbilityCharakterAction.Name = "heroAbilityCharakterAction";
            this.heroAbilityCharakterAction.Size = new System.Drawing.Size(192, 312);
            this.heroAbilityCharakterAction.TabIndex = 105;
            this.heroAbilityCharakterAction.TabStop = false;
            this.heroAbilityCharakterAction.Text = "select charakter";
            // 
            // butHeroAbilityTakeThisCharakter
            // 
            this.butHeroAbilityTakeThisCharakter.Location = new System.Drawing.Point(24, 40);
            this.butHeroAbilityTakeThisCharakter.Name = "butHeroAbilityTakeThisCharakter";
            this.butHeroAbilityTakeThisCharakter.Size = new System.Drawing.Size(144, 23);
            this.butHeroAbilityTakeThisCharakter.TabIndex = 97;
            this.butHeroAbilityTakeThisCharakter.Text = "^ select this charakter ^";
            this.butHeroAbilityTakeThisCharakter.Click += new System.EventHandler(this.butHeroAbilityTakeThisCharakter_Click);
            // 
            // heroAbilitySelectedCharakter
            // 
            this.heroAbilitySelectedCharakter.BackColor = System.Drawing.SystemColors.Control;
            this.heroAbilitySelectedCharakter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.heroAbilitySelectedCharakter.Location = new System.Drawing.Point(8, 16);
            this.heroAbilitySelectedCharakter.Name = "heroAbilitySelectedCharakter";
            this.heroAbilitySelectedCharakter.Size = new System.Drawing.Size(176, 23);
            this.heroAbilitySelectedCharakter.TabIndex = 96;
            this.heroAbilitySelectedCharakter.Text = " - none selected -";
            this.heroAbilitySelectedCharakter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // heroAbilityAvailableChars
            // 
            this.heroAbilityAvailableChars.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.heroAbilityAvailableChars.Location = new System.Drawing.Point(8, 64);
            this.heroAbilityAvailableChars.Name = "heroAbilityAvailableChars";
            this.heroAbilityAvailableChars.Size = new System.Drawing.Size(176, 238);
            this.heroAbilityAvailableChars.TabIndex = 94;
            // 
            // heroAbilityActionGroup
            // 
            this.heroAbilityActionGroup.Controls.Add(this.butHeroAbilityTakeThisAction);
            this.heroAbilityActionGroup.Controls.Add(this.heroAbilitySelectedAction);
            this.heroAbilityActionGroup.Controls.Add(this.heroAbilityAvailableActions);
            this.heroAbilityActionGroup.Location = new System.Drawing.Point(8, 440);
            this.heroAbilityActionGroup.Name = "heroAbilityActionGroup";
            this.heroAbilityActionGroup.Size = new System.Drawing.Size(192, 312);
            this.heroAbilityActionGroup.TabIndex = 104;
            this.heroAbilityActionGroup.TabStop = false;
            this.heroAbilityActionGroup.Text = "select action";
            // 
            // butHeroAbilityTakeThisAction
            // 
            this.butHeroAbilityTakeThisAction.Location = new System.Drawing.Point(24, 40);
            this.butHeroAbilityTakeThisAction.Name = "butHeroAbilityTakeThisAction";
            this.butHeroAbilityTakeThisAction.Size = new System.Drawing.Size(144, 23);
            this.butHeroAbilityTakeThisAction.TabIndex = 95;
            this.butHeroAbilityTakeThisAction.Text = "^ select this action ^";
            this.butHeroAbilityTakeThisAction.Click += new System.EventHandler(this.butHeroAbilityTakeThisAction_Click);
            // 
            // heroAbilitySelectedAction
            // 
            this.heroAbilitySelectedAction.BackColor = System.Drawing.SystemColors.Control;
            this.heroAbilitySelectedAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.heroAbilitySelectedAction.Location = new System.Drawing.Point(8, 16);
            this.heroAbilitySelectedAction.Name = "heroAbilitySelectedAction";
            this.heroAbilitySelectedAction.Size = new System.Drawing.Size(176, 23);
            this.heroAbilitySelectedAction.TabIndex = 94;
            this.heroAbilitySelectedAction.Text = " - none selected -";
            this.heroAbilitySelectedAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // heroAbilityAvailableActions
            // 
            this.heroAbilityAvailableActions.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.heroAbilityAvailableActions.Location = new System.Drawing.Point(8, 64);
            this.heroAbilityAvailableActions.Name = "heroAbilityAvailableActions";
            this.heroAbilityAvailableActions.Size = new System.Drawing.Size(176, 238);
            this.heroAbilityAvailableActions.TabIndex = 93;
            // 
            // mapEventsGroup
            // 
            this.mapEventsGroup.Controls.Add(this.mapEventRange);
            this.mapEventsGroup.Controls.Add(this.labMapEventsRange);
            this.mapEventsGroup.Controls.Add(this.mapEventPauseTicks);
            this.mapEventsGroup.Controls.Add(this.butMapEventImage);
            this.mapEventsGroup.Controls.Add(this.panel1);
            this.mapEventsGroup.Controls.Add(this.mapEventRandom);
            this.mapEventsGroup.Controls.Add(this.labMapEventsPauseRounds);
            this.mapEventsGroup.Controls.Add(this.mapEventActionSelectGroup);
            this.mapEventsGroup.Controls.Add(this.mapEventCharakterSelectGroup);
            this.mapEventsGroup.Controls.Add(this.mapEventDescriptor);
            this.mapEventsGroup.Controls.Add(this.showAreaEventsGroup);
            this.mapEventsGroup.Controls.Add(this.stepEventsGroup);
            this.mapEventsGroup.Controls.Add(this.labMapEventSelectType);
            this.mapEventsGroup.Controls.Add(this.periodicEventsGroup);
            this.mapEventsGroup.Controls.Add(this.mapEventPeriod);
            this.mapEventsGroup.Controls.Add(this.mapEventStep);
            this.mapEventsGroup.Controls.Add(this.mapEventShowArea);
            this.mapEventsGroup.Controls.Add(this.labMapEventsImage);
            this.mapEventsGroup.Controls.Add(this.mapEventShow);
            this.mapEventsGroup.Controls.Add(this.mapEventHidden);
            this.mapEventsGroup.Controls.Add(this.mapEventDescription);
            this.mapEventsGroup.Controls.Add(this.labelMapEventsDescription);
            this.mapEventsGroup.Controls.Add(this.labelMapEventName);
            this.mapEventsGroup.Controls.Add(this.mapEventName);
            this.mapEventsGroup.Controls.Add(this.butAddNewMapEvent);
            this.mapEventsGroup.Controls.Add(this.butModifyMapEvent);
            this.mapEventsGroup.Controls.Add(this.butMenuEventDelete);
            this.mapEventsGroup.Controls.Add(this.mapEventsListbox);
            this.mapEventsGroup.Location = new System.Drawing.Point(456, 8);
            this.mapEventsGroup.Name = "mapEventsGroup";
            this.mapEventsGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mapEventsGroup.Size = new System.Drawing.Size(504, 792);
            this.mapEventsGroup.TabIndex = 3;
            this.mapEventsGroup.TabStop = false;
            this.mapEventsGroup.Text = "MapEvents";
            // 
            // mapEventRange
            // 
            this.mapEventRange.Location = new System.Drawing.Point(448, 176);
            this.mapEventRange.Maximum = new decimal(new int[] {
                                                                   25,
                                                                   0,
                                                                   0,
                                                                   0});
            this.mapEventRange.Minimum = new decimal(new int[] {
                                                                   1,
                                                                   0,
                                                                   0,
                                                                   0});
            this.mapEventRange.Name = "mapEventRange";
            this.mapEventRange.Size = new System.Drawing.Size(48, 20);
            this.mapEventRange.TabIndex = 111;
            this.mapEventRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapEventRange.Value = new decimal(new int[] {
                                                                 8,
                                                                 0,
                                                                 0,
                                                                 0});
            this.mapEventRange.ValueChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventsRange
            // 
            this.labMapEventsRange.Location = new System.Drawing.Point(344, 176);
            this.labMapEventsRange.Name = "labMapEventsRange";
            this.labMapEventsRange.Size = new System.Drawing.Size(96, 24);
            this.labMapEventsRange.TabIndex = 110;
            this.labMapEventsRange.Text = "vision-/action-execution- range:";
            this.labMapEventsRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapEventPauseTicks
            // 
            this.mapEventPauseTicks.Location = new System.Drawing.Point(288, 152);
            this.mapEventPauseTicks.Maximum = new decimal(new int[] {
                                                                        32000,
                                                                        0,
                                                                        0,
                                                                        0});
            this.mapEventPauseTicks.Minimum = new decimal(new int[] {
                                                                        1,
                                                                        0,
                                                                        0,
                                                                        0});
            this.mapEventPauseTicks.Name = "mapEventPauseTicks";
            this.mapEventPauseTicks.Size = new System.Drawing.Size(56, 20);
            this.mapEventPauseTicks.TabIndex = 109;
            this.mapEventPauseTicks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapEventPauseTicks.Value = new decimal(new int[] {
                                                                      3,
                                                                      0,
                                                                      0,
                                                                      0});
            this.mapEventPauseTicks.ValueChanged += new System.EventHandler(this.mapEventModified);
            // 
            // butMapEventImage
            // 
            this.butMapEventImage.Location = new System.Drawing.Point(240, 112);
            this.butMapEventImage.Name = "butMapEventImage";
            this.butMapEventImage.Size = new System.Drawing.Size(224, 24);
            this.butMapEventImage.TabIndex = 108;
            this.butMapEventImage.Text = "set image";
            this.butMapEventImage.Click += new System.EventHandler(this.butMapEventImage_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labMapEventRelativeLevel);
            this.panel1.Controls.Add(this.mapEventRelativeLevel);
            this.panel1.Controls.Add(this.labMapEventWhatToDo);
            this.panel1.Controls.Add(this.mapEventCharakter);
            this.panel1.Controls.Add(this.mapEventAction);
            this.panel1.Location = new System.Drawing.Point(168, 384);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(168, 80);
            this.panel1.TabIndex = 107;
            // 
            // labMapEventRelativeLevel
            // 
            this.labMapEventRelativeLevel.Location = new System.Drawing.Point(8, 48);
            this.labMapEventRelativeLevel.Name = "labMapEventRelativeLevel";
            this.labMapEventRelativeLevel.Size = new System.Drawing.Size(112, 24);
            this.labMapEventRelativeLevel.TabIndex = 103;
            this.labMapEventRelativeLevel.Text = "relative level of creation:";
            // 
            // mapEventRelativeLevel
            // 
            this.mapEventRelativeLevel.Location = new System.Drawing.Point(120, 48);
            this.mapEventRelativeLevel.Maximum = new decimal(new int[] {
                                                                           50,
                                                                           0,
                                                                           0,
                                                                           0});
            this.mapEventRelativeLevel.Minimum = new decimal(new int[] {
                                                                           50,
                                                                           0,
                                                                           0,
                                                                           -2147483648});
            this.mapEventRelativeLevel.Name = "mapEventRelativeLevel";
            this.mapEventRelativeLevel.Size = new System.Drawing.Size(40, 20);
            this.mapEventRelativeLevel.TabIndex = 102;
            this.mapEventRelativeLevel.ValueChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventWhatToDo
            // 
            this.labMapEventWhatToDo.Location = new System.Drawing.Point(24, 8);
            this.labMapEventWhatToDo.Name = "labMapEventWhatToDo";
            this.labMapEventWhatToDo.Size = new System.Drawing.Size(128, 16);
            this.labMapEventWhatToDo.TabIndex = 27;
            this.labMapEventWhatToDo.Text = "create when executing:";
            this.labMapEventWhatToDo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mapEventCharakter
            // 
            this.mapEventCharakter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mapEventCharakter.Location = new System.Drawing.Point(88, 24);
            this.mapEventCharakter.Name = "mapEventCharakter";
            this.mapEventCharakter.Size = new System.Drawing.Size(72, 24);
            this.mapEventCharakter.TabIndex = 26;
            this.mapEventCharakter.Text = "charakter";
            this.mapEventCharakter.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventAction
            // 
            this.mapEventAction.Checked = true;
            this.mapEventAction.Location = new System.Drawing.Point(8, 24);
            this.mapEventAction.Name = "mapEventAction";
            this.mapEventAction.Size = new System.Drawing.Size(56, 24);
            this.mapEventAction.TabIndex = 25;
            this.mapEventAction.TabStop = true;
            this.mapEventAction.Text = "action";
            this.mapEventAction.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventRandom
            // 
            this.mapEventRandom.Location = new System.Drawing.Point(384, 152);
            this.mapEventRandom.Name = "mapEventRandom";
            this.mapEventRandom.Size = new System.Drawing.Size(112, 16);
            this.mapEventRandom.TabIndex = 106;
            this.mapEventRandom.Text = "occurs randomly";
            this.mapEventRandom.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventsPauseRounds
            // 
            this.labMapEventsPauseRounds.Location = new System.Drawing.Point(168, 152);
            this.labMapEventsPauseRounds.Name = "labMapEventsPauseRounds";
            this.labMapEventsPauseRounds.Size = new System.Drawing.Size(120, 16);
            this.labMapEventsPauseRounds.TabIndex = 105;
            this.labMapEventsPauseRounds.Text = "(average) pause-ticks:";
            this.labMapEventsPauseRounds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapEventActionSelectGroup
            // 
            this.mapEventActionSelectGroup.Controls.Add(this.butMapEventTakeThisAction);
            this.mapEventActionSelectGroup.Controls.Add(this.mapEventSelectedAction);
            this.mapEventActionSelectGroup.Controls.Add(this.mapEventAvailableActions);
            this.mapEventActionSelectGroup.Location = new System.Drawing.Point(8, 384);
            this.mapEventActionSelectGroup.Name = "mapEventActionSelectGroup";
            this.mapEventActionSelectGroup.Size = new System.Drawing.Size(152, 368);
            this.mapEventActionSelectGroup.TabIndex = 103;
            this.mapEventActionSelectGroup.TabStop = false;
            this.mapEventActionSelectGroup.Text = "select action";
            // 
            // butMapEventTakeThisAction
            // 
            this.butMapEventTakeThisAction.Location = new System.Drawing.Point(8, 40);
            this.butMapEventTakeThisAction.Name = "butMapEventTakeThisAction";
            this.butMapEventTakeThisAction.Size = new System.Drawing.Size(136, 23);
            this.butMapEventTakeThisAction.TabIndex = 95;
            this.butMapEventTakeThisAction.Text = "^ select this action ^";
            this.butMapEventTakeThisAction.Click += new System.EventHandler(this.butMapEventTakeThisAction_Click);
            // 
            // mapEventSelectedAction
            // 
            this.mapEventSelectedAction.BackColor = System.Drawing.SystemColors.Control;
            this.mapEventSelectedAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mapEventSelectedAction.Location = new System.Drawing.Point(8, 16);
            this.mapEventSelectedAction.Name = "mapEventSelectedAction";
            this.mapEventSelectedAction.Size = new System.Drawing.Size(136, 23);
            this.mapEventSelectedAction.TabIndex = 94;
            this.mapEventSelectedAction.Text = " - none selected -";
            this.mapEventSelectedAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mapEventAvailableActions
            // 
            this.mapEventAvailableActions.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapEventAvailableActions.Location = new System.Drawing.Point(8, 64);
            this.mapEventAvailableActions.Name = "mapEventAvailableActions";
            this.mapEventAvailableActions.Size = new System.Drawing.Size(136, 290);
            this.mapEventAvailableActions.TabIndex = 93;
            this.mapEventAvailableActions.SelectedIndexChanged += new System.EventHandler(this.mapEventAvailableActions_SelectedIndexChanged);
            // 
            // mapEventCharakterSelectGroup
            // 
            this.mapEventCharakterSelectGroup.Controls.Add(this.mapEventCreateForTeam);
            this.mapEventCharakterSelectGroup.Controls.Add(this.labMapEventCreateForTeam);
            this.mapEventCharakterSelectGroup.Controls.Add(this.butMapEventTakeThisCharakter);
            this.mapEventCharakterSelectGroup.Controls.Add(this.mapEventSelectedCharakter);
            this.mapEventCharakterSelectGroup.Controls.Add(this.mapEventAvailableCharakters);
            this.mapEventCharakterSelectGroup.Location = new System.Drawing.Point(344, 384);
            this.mapEventCharakterSelectGroup.Name = "mapEventCharakterSelectGroup";
            this.mapEventCharakterSelectGroup.Size = new System.Drawing.Size(152, 368);
            this.mapEventCharakterSelectGroup.TabIndex = 102;
            this.mapEventCharakterSelectGroup.TabStop = false;
            this.mapEventCharakterSelectGroup.Text = "select charakter";
            // 
            // mapEventCreateForTeam
            // 
            this.mapEventCreateForTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapEventCreateForTeam.Items.AddRange(new object[] {
                                                                       "1",
                                                                       "2",
                                                                       "3",
                                                                       "4"});
            this.mapEventCreateForTeam.Location = new System.Drawing.Point(104, 16);
            this.mapEventCreateForTeam.Name = "mapEventCreateForTeam";
            this.mapEventCreateForTeam.Size = new System.Drawing.Size(40, 21);
            this.mapEventCreateForTeam.TabIndex = 99;
            this.mapEventCreateForTeam.SelectedIndexChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventCreateForTeam
            // 
            this.labMapEventCreateForTeam.Location = new System.Drawing.Point(8, 16);
            this.labMapEventCreateForTeam.Name = "labMapEventCreateForTeam";
            this.labMapEventCreateForTeam.Size = new System.Drawing.Size(96, 16);
            this.labMapEventCreateForTeam.TabIndex = 98;
            this.labMapEventCreateForTeam.Text = "team of creation:";
            this.labMapEventCreateForTeam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butMapEventTakeThisCharakter
            // 
            this.butMapEventTakeThisCharakter.Location = new System.Drawing.Point(8, 64);
            this.butMapEventTakeThisCharakter.Name = "butMapEventTakeThisCharakter";
            this.butMapEventTakeThisCharakter.Size = new System.Drawing.Size(136, 23);
            this.butMapEventTakeThisCharakter.TabIndex = 97;
            this.butMapEventTakeThisCharakter.Text = "^ select this charakter ^";
            this.butMapEventTakeThisCharakter.Click += new System.EventHandler(this.butMapEventTakeThisCharakter_Click);
            // 
            // mapEventSelectedCharakter
            // 
            this.mapEventSelectedCharakter.BackColor = System.Drawing.SystemColors.Control;
            this.mapEventSelectedCharakter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mapEventSelectedCharakter.Location = new System.Drawing.Point(8, 40);
            this.mapEventSelectedCharakter.Name = "mapEventSelectedCharakter";
            this.mapEventSelectedCharakter.Size = new System.Drawing.Size(136, 23);
            this.mapEventSelectedCharakter.TabIndex = 96;
            this.mapEventSelectedCharakter.Text = " - none selected -";
            this.mapEventSelectedCharakter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mapEventAvailableCharakters
            // 
            this.mapEventAvailableCharakters.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapEventAvailableCharakters.Location = new System.Drawing.Point(8, 88);
            this.mapEventAvailableCharakters.Name = "mapEventAvailableCharakters";
            this.mapEventAvailableCharakters.Size = new System.Drawing.Size(136, 264);
            this.mapEventAvailableCharakters.TabIndex = 94;
            this.mapEventAvailableCharakters.SelectedIndexChanged += new System.EventHandler(this.mapEventAvailableCharakters_SelectedIndexChanged);
            // 
            // mapEventDescriptor
            // 
            this.mapEventDescriptor.BackColor = System.Drawing.SystemColors.Control;
            this.mapEventDescriptor.Location = new System.Drawing.Point(160, 464);
            this.mapEventDescriptor.Name = "mapEventDescriptor";
            this.mapEventDescriptor.ReadOnly = true;
            this.mapEventDescriptor.Size = new System.Drawing.Size(184, 288);
            this.mapEventDescriptor.TabIndex = 101;
            this.mapEventDescriptor.Text = "";
            // 
            // showAreaEventsGroup
            // 
            this.showAreaEventsGroup.Controls.Add(this.mapEventThruVision);
            this.showAreaEventsGroup.Controls.Add(this.mapEventKeepSeen);
            this.showAreaEventsGroup.Location = new System.Drawing.Point(272, 200);
            this.showAreaEventsGroup.Name = "showAreaEventsGroup";
            this.showAreaEventsGroup.Size = new System.Drawing.Size(224, 48);
            this.showAreaEventsGroup.TabIndex = 29;
            this.showAreaEventsGroup.TabStop = false;
            this.showAreaEventsGroup.Text = "ShowArea";
            // 
            // mapEventThruVision
            // 
            this.mapEventThruVision.Location = new System.Drawing.Point(128, 16);
            this.mapEventThruVision.Name = "mapEventThruVision";
            this.mapEventThruVision.Size = new System.Drawing.Size(88, 24);
            this.mapEventThruVision.TabIndex = 66;
            this.mapEventThruVision.Text = "see through";
            this.mapEventThruVision.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventKeepSeen
            // 
            this.mapEventKeepSeen.Location = new System.Drawing.Point(16, 16);
            this.mapEventKeepSeen.Name = "mapEventKeepSeen";
            this.mapEventKeepSeen.TabIndex = 0;
            this.mapEventKeepSeen.Text = "keep area seen";
            this.mapEventKeepSeen.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // stepEventsGroup
            // 
            this.stepEventsGroup.Controls.Add(this.mapEventOnceOnly);
            this.stepEventsGroup.Location = new System.Drawing.Point(272, 248);
            this.stepEventsGroup.Name = "stepEventsGroup";
            this.stepEventsGroup.Size = new System.Drawing.Size(224, 48);
            this.stepEventsGroup.TabIndex = 28;
            this.stepEventsGroup.TabStop = false;
            this.stepEventsGroup.Text = "StepEvents";
            // 
            // mapEventOnceOnly
            // 
            this.mapEventOnceOnly.Location = new System.Drawing.Point(16, 16);
            this.mapEventOnceOnly.Name = "mapEventOnceOnly";
            this.mapEventOnceOnly.Size = new System.Drawing.Size(120, 24);
            this.mapEventOnceOnly.TabIndex = 0;
            this.mapEventOnceOnly.Text = "execute only once";
            this.mapEventOnceOnly.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventSelectType
            // 
            this.labMapEventSelectType.Location = new System.Drawing.Point(160, 184);
            this.labMapEventSelectType.Name = "labMapEventSelectType";
            this.labMapEventSelectType.Size = new System.Drawing.Size(120, 24);
            this.labMapEventSelectType.TabIndex = 27;
            this.labMapEventSelectType.Text = "Select the type of the event:";
            this.labMapEventSelectType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodicEventsGroup
            // 
            this.periodicEventsGroup.Controls.Add(this.mapEventEndTime);
            this.periodicEventsGroup.Controls.Add(this.mapEventStartTime);
            this.periodicEventsGroup.Controls.Add(this.labMapEventsEndTime);
            this.periodicEventsGroup.Controls.Add(this.labMapEventsStartTime);
            this.periodicEventsGroup.Location = new System.Drawing.Point(272, 296);
            this.periodicEventsGroup.Name = "periodicEventsGroup";
            this.periodicEventsGroup.Size = new System.Drawing.Size(224, 72);
            this.periodicEventsGroup.TabIndex = 26;
            this.periodicEventsGroup.TabStop = false;
            this.periodicEventsGroup.Text = "PeriodicEvents";
            // 
            // mapEventEndTime
            // 
            this.mapEventEndTime.Location = new System.Drawing.Point(160, 40);
            this.mapEventEndTime.Maximum = new decimal(new int[] {
                                                                     32000,
                                                                     0,
                                                                     0,
                                                                     0});
            this.mapEventEndTime.Minimum = new decimal(new int[] {
                                                                     1,
                                                                     0,
                                                                     0,
                                                                     -2147483648});
            this.mapEventEndTime.Name = "mapEventEndTime";
            this.mapEventEndTime.Size = new System.Drawing.Size(56, 20);
            this.mapEventEndTime.TabIndex = 65;
            this.mapEventEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapEventEndTime.Value = new decimal(new int[] {
                                                                   1,
                                                                   0,
                                                                   0,
                                                                   -2147483648});
            this.mapEventEndTime.ValueChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventStartTime
            // 
            this.mapEventStartTime.Location = new System.Drawing.Point(160, 16);
            this.mapEventStartTime.Maximum = new decimal(new int[] {
                                                                       32000,
                                                                       0,
                                                                       0,
                                                                       0});
            this.mapEventStartTime.Name = "mapEventStartTime";
            this.mapEventStartTime.Size = new System.Drawing.Size(56, 20);
            this.mapEventStartTime.TabIndex = 64;
            this.mapEventStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapEventStartTime.ValueChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventsEndTime
            // 
            this.labMapEventsEndTime.Location = new System.Drawing.Point(16, 40);
            this.labMapEventsEndTime.Name = "labMapEventsEndTime";
            this.labMapEventsEndTime.Size = new System.Drawing.Size(120, 24);
            this.labMapEventsEndTime.TabIndex = 14;
            this.labMapEventsEndTime.Text = "end-time (-1: forever):";
            this.labMapEventsEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapEventsStartTime
            // 
            this.labMapEventsStartTime.Location = new System.Drawing.Point(16, 16);
            this.labMapEventsStartTime.Name = "labMapEventsStartTime";
            this.labMapEventsStartTime.Size = new System.Drawing.Size(56, 24);
            this.labMapEventsStartTime.TabIndex = 12;
            this.labMapEventsStartTime.Text = "start-time:";
            this.labMapEventsStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapEventPeriod
            // 
            this.mapEventPeriod.Location = new System.Drawing.Point(160, 296);
            this.mapEventPeriod.Name = "mapEventPeriod";
            this.mapEventPeriod.Size = new System.Drawing.Size(112, 72);
            this.mapEventPeriod.TabIndex = 25;
            this.mapEventPeriod.Text = "period-activated";
            this.mapEventPeriod.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventStep
            // 
            this.mapEventStep.Location = new System.Drawing.Point(160, 248);
            this.mapEventStep.Name = "mapEventStep";
            this.mapEventStep.Size = new System.Drawing.Size(112, 48);
            this.mapEventStep.TabIndex = 23;
            this.mapEventStep.Text = "activate on StepOn";
            this.mapEventStep.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventShowArea
            // 
            this.mapEventShowArea.Checked = true;
            this.mapEventShowArea.Location = new System.Drawing.Point(160, 208);
            this.mapEventShowArea.Name = "mapEventShowArea";
            this.mapEventShowArea.Size = new System.Drawing.Size(112, 40);
            this.mapEventShowArea.TabIndex = 21;
            this.mapEventShowArea.TabStop = true;
            this.mapEventShowArea.Text = "showArea";
            this.mapEventShowArea.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labMapEventsImage
            // 
            this.labMapEventsImage.Location = new System.Drawing.Point(176, 112);
            this.labMapEventsImage.Name = "labMapEventsImage";
            this.labMapEventsImage.Size = new System.Drawing.Size(40, 24);
            this.labMapEventsImage.TabIndex = 20;
            this.labMapEventsImage.Text = "Image:";
            this.labMapEventsImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapEventShow
            // 
            this.mapEventShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mapEventShow.Location = new System.Drawing.Point(472, 112);
            this.mapEventShow.Name = "mapEventShow";
            this.mapEventShow.Size = new System.Drawing.Size(26, 26);
            this.mapEventShow.TabIndex = 19;
            this.mapEventShow.Click += new System.EventHandler(this.mapEventShow_Click);
            // 
            // mapEventHidden
            // 
            this.mapEventHidden.Location = new System.Drawing.Point(160, 88);
            this.mapEventHidden.Name = "mapEventHidden";
            this.mapEventHidden.Size = new System.Drawing.Size(304, 24);
            this.mapEventHidden.TabIndex = 18;
            this.mapEventHidden.Text = "hidden (stepping on the tile will reveal it)";
            this.mapEventHidden.CheckedChanged += new System.EventHandler(this.mapEventModified);
            // 
            // mapEventDescription
            // 
            this.mapEventDescription.Location = new System.Drawing.Point(248, 40);
            this.mapEventDescription.Multiline = true;
            this.mapEventDescription.Name = "mapEventDescription";
            this.mapEventDescription.Size = new System.Drawing.Size(248, 48);
            this.mapEventDescription.TabIndex = 17;
            this.mapEventDescription.Text = "this text gets stored as description";
            this.mapEventDescription.TextChanged += new System.EventHandler(this.mapEventModified);
            // 
            // labelMapEventsDescription
            // 
            this.labelMapEventsDescription.Location = new System.Drawing.Point(160, 48);
            this.labelMapEventsDescription.Name = "labelMapEventsDescription";
            this.labelMapEventsDescription.Size = new System.Drawing.Size(80, 24);
            this.labelMapEventsDescription.TabIndex = 16;
            this.labelMapEventsDescription.Text = "Description:";
            this.labelMapEventsDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMapEventName
            // 
            this.labelMapEventName.Location = new System.Drawing.Point(160, 16);
            this.labelMapEventName.Name = "labelMapEventName";
            this.labelMapEventName.Size = new System.Drawing.Size(40, 24);
            this.labelMapEventName.TabIndex = 15;
            this.labelMapEventName.Text = "Name:";
            this.labelMapEventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapEventName
            // 
            this.mapEventName.Location = new System.Drawing.Point(288, 16);
            this.mapEventName.MaxLength = 50;
            this.mapEventName.Name = "mapEventName";
            this.mapEventName.Size = new System.Drawing.Size(208, 20);
            this.mapEventName.TabIndex = 14;
            this.mapEventName.Tag = "Name";
            this.mapEventName.Text = "just for editing-time! Does not get exported";
            this.mapEventName.Validating += new System.ComponentModel.CancelEventHandler(this.checkNotNullString);
            this.mapEventName.TextChanged += new System.EventHandler(this.mapEventModified);
            // 
            // butAddNewMapEvent
            // 
            this.butAddNewMapEvent.BackColor = System.Drawing.Color.DodgerBlue;
            this.butAddNewMapEvent.Location = new System.Drawing.Point(312, 760);
            this.butAddNewMapEvent.Name = "butAddNewMapEvent";
            this.butAddNewMapEvent.Size = new System.Drawing.Size(184, 24);
            this.butAddNewMapEvent.TabIndex = 13;
            this.butAddNewMapEvent.Text = "Add as new MapEvent";
            this.butAddNewMapEvent.Click += new System.EventHandler(this.butAddNewMapEvent_Click);
            // 
            // butModifyMapEvent
            // 
            this.butModifyMapEvent.BackColor = System.Drawing.Color.DodgerBlue;
            this.butModifyMapEvent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butModifyMapEvent.Location = new System.Drawing.Point(8, 760);
            this.butModifyMapEvent.Name = "butModifyMapEvent";
            this.butModifyMapEvent.Size = new System.Drawing.Size(184, 24);
            this.butModifyMapEvent.TabIndex = 12;
            this.butModifyMapEvent.Text = "Modify MapEvent";
            this.butModifyMapEvent.Click += new System.EventHandler(this.butModifyMapEvent_Click);
            // 
            // butMenuEventDelete
            // 
            this.butMenuEventDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.butMenuEventDelete.Location = new System.Drawing.Point(8, 344);
            this.butMenuEventDelete.Name = "butMenuEventDelete";
            this.butMenuEventDelete.Size = new System.Drawing.Size(144, 24);
            this.butMenuEventDelete.TabIndex = 10;
            this.butMenuEventDelete.Text = "delete selected";
            this.butMenuEventDelete.Click += new System.EventHandler(this.butMenuEventDelete_Click);
            // 
            // mapEventsListbox
            // 
            this.mapEventsListbox.Location = new System.Drawing.Point(8, 24);
            this.mapEventsListbox.Name = "mapEventsListbox";
            this.mapEventsListbox.Size = new System.Drawing.Size(144, 316);
            this.mapEventsListbox.TabIndex = 1;
            this.mapEventsListbox.SelectedIndexChanged += new System.EventHandler(this.mapEventsListbox_SelectedIndexChanged);
            // 
            // mapTab
            // 
            this.mapTab.Controls.Add(this.mapTempEffectType);
            this.mapTab.Controls.Add(this.butMapSetTempEffect);
            this.mapTab.Controls.Add(this.mapsRewardDescriptor);
            this.mapTab.Controls.Add(this.mapsTeam4OptCharsCount);
            this.mapTab.Controls.Add(this.mapsTeam3OptCharsCount);
            this.mapTab.Controls.Add(this.mapsTeam2OptCharsCount);
            this.mapTab.Controls.Add(this.mapsTeam1OptCharsCount);
            this.mapTab.Controls.Add(this.butMapDebriefing);
            this.mapTab.Controls.Add(this.butMapBriefing);
            this.mapTab.Controls.Add(this.mapsSetRewardToObjective);
            this.mapTab.Controls.Add(this.label24);
            this.mapTab.Controls.Add(this.mapsObjectivesTeam4);
            this.mapTab.Controls.Add(this.label25);
            this.mapTab.Controls.Add(this.mapsObjectivesTeam3);
            this.mapTab.Controls.Add(this.label26);
            this.mapTab.Controls.Add(this.mapsObjectivesTeam2);
            this.mapTab.Controls.Add(this.label27);
            this.mapTab.Controls.Add(this.mapsObjectivesTeam1);
            this.mapTab.Controls.Add(this.labMapsTeam4OptCharaksCount);
            this.mapTab.Controls.Add(this.labMapsTeam3OptCharaksCount);
            this.mapTab.Controls.Add(this.labMapsTeam2OptCharaksCount);
            this.mapTab.Controls.Add(this.labMapsTeam1OptCharaksCount);
            this.mapTab.Controls.Add(this.labMapsMaxCountOptCharaks);
            this.mapTab.Controls.Add(this.butMapSetUp);
            this.mapTab.Controls.Add(this.mapsFogOfWar);
            this.mapTab.Controls.Add(this.butMapAddAsNew);
            this.mapTab.Controls.Add(this.butMapModify);
            this.mapTab.Controls.Add(this.labMapsHTilesCount);
            this.mapTab.Controls.Add(this.mapsHTilesCount);
            this.mapTab.Controls.Add(this.labMapsVTilesCount);
            this.mapTab.Controls.Add(this.mapsVTilesCount);
            this.mapTab.Controls.Add(this.labMapDebriefing);
            this.mapTab.Controls.Add(this.labMapBriefing);
            this.mapTab.Controls.Add(this.labMapName);
            this.mapTab.Controls.Add(this.mapName);
            this.mapTab.Controls.Add(this.butDeleteMap);
            this.mapTab.Controls.Add(this.mapsListBox);
            this.mapTab.Location = new System.Drawing.Point(4, 22);
            this.mapTab.Name = "mapTab";
            this.mapTab.Size = new System.Drawing.Size(960, 806);
            this.mapTab.TabIndex = 3;
            this.mapTab.Text = "Map";
            // 
            // butMapSetTempEffect
            // 
            this.butMapSetTempEffect.Location = new System.Drawing.Point(16, 368);
            this.butMapSetTempEffect.Name = "butMapSetTempEffect";
            this.butMapSetTempEffect.Size = new System.Drawing.Size(144, 40);
            this.butMapSetTempEffect.TabIndex = 125;
            this.butMapSetTempEffect.Text = "map-TempEffect : - none -";
            this.butMapSetTempEffect.Click += new System.EventHandler(this.butMapSetTempEffect_Click);
            // 
            // mapsRewardDescriptor
            // 
            this.mapsRewardDescriptor.BackColor = System.Drawing.SystemColors.Control;
            this.mapsRewardDescriptor.Location = new System.Drawing.Point(512, 456);
            this.mapsRewardDescriptor.Name = "mapsRewardDescriptor";
            this.mapsRewardDescriptor.ReadOnly = true;
            this.mapsRewardDescriptor.Size = new System.Drawing.Size(200, 304);
            this.mapsRewardDescriptor.TabIndex = 124;
            this.mapsRewardDescriptor.Text = "";
            // 
            // mapsTeam4OptCharsCount
            // 
            this.mapsTeam4OptCharsCount.Location = new System.Drawing.Point(264, 408);
            this.mapsTeam4OptCharsCount.Maximum = new decimal(new int[] {
                                                                            30,
                                                                            0,
                                                                            0,
                                                                            0});
            this.mapsTeam4OptCharsCount.Name = "mapsTeam4OptCharsCount";
            this.mapsTeam4OptCharsCount.Size = new System.Drawing.Size(56, 20);
            this.mapsTeam4OptCharsCount.TabIndex = 115;
            this.mapsTeam4OptCharsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsTeam4OptCharsCount.ValueChanged += new System.EventHandler(this.mapModified);
            // 
            // mapsTeam3OptCharsCount
            // 
            this.mapsTeam3OptCharsCount.Location = new System.Drawing.Point(264, 384);
            this.mapsTeam3OptCharsCount.Maximum = new decimal(new int[] {
                                                                            30,
                                                                            0,
                                                                            0,
                                                                            0});
            this.mapsTeam3OptCharsCount.Name = "mapsTeam3OptCharsCount";
            this.mapsTeam3OptCharsCount.Size = new System.Drawing.Size(56, 20);
            this.mapsTeam3OptCharsCount.TabIndex = 114;
            this.mapsTeam3OptCharsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsTeam3OptCharsCount.ValueChanged += new System.EventHandler(this.mapModified);
            // 
            // mapsTeam2OptCharsCount
            // 
            this.mapsTeam2OptCharsCount.Location = new System.Drawing.Point(264, 360);
            this.mapsTeam2OptCharsCount.Maximum = new decimal(new int[] {
                                                                            30,
                                                                            0,
                                                                            0,
                                                                            0});
            this.mapsTeam2OptCharsCount.Name = "mapsTeam2OptCharsCount";
            this.mapsTeam2OptCharsCount.Size = new System.Drawing.Size(56, 20);
            this.mapsTeam2OptCharsCount.TabIndex = 113;
            this.mapsTeam2OptCharsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsTeam2OptCharsCount.ValueChanged += new System.EventHandler(this.mapModified);
            // 
            // mapsTeam1OptCharsCount
            // 
            this.mapsTeam1OptCharsCount.Location = new System.Drawing.Point(264, 336);
            this.mapsTeam1OptCharsCount.Maximum = new decimal(new int[] {
                                                                            30,
                                                                            0,
                                                                            0,
                                                                            0});
            this.mapsTeam1OptCharsCount.Name = "mapsTeam1OptCharsCount";
            this.mapsTeam1OptCharsCount.Size = new System.Drawing.Size(56, 20);
            this.mapsTeam1OptCharsCount.TabIndex = 112;
            this.mapsTeam1OptCharsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsTeam1OptCharsCount.ValueChanged += new System.EventHandler(this.mapModified);
            // 
            // butMapDebriefing
            // 
            this.butMapDebriefing.BackColor = System.Drawing.Color.DimGray;
            this.butMapDebriefing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMapDebriefing.ForeColor = System.Drawing.Color.Black;
            this.butMapDebriefing.Location = new System.Drawing.Point(208, 176);
            this.butMapDebriefing.Name = "butMapDebriefing";
            this.butMapDebriefing.Size = new System.Drawing.Size(224, 104);
            this.butMapDebriefing.TabIndex = 110;
            this.butMapDebriefing.Click += new System.EventHandler(this.butMapDebriefing_Click);
            // 
            // butMapBriefing
            // 
            this.butMapBriefing.BackColor = System.Drawing.Color.DimGray;
            this.butMapBriefing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMapBriefing.ForeColor = System.Drawing.Color.Black;
            this.butMapBriefing.Location = new System.Drawing.Point(208, 48);
            this.butMapBriefing.Name = "butMapBriefing";
            this.butMapBriefing.Size = new System.Drawing.Size(224, 104);
            this.butMapBriefing.TabIndex = 109;
            this.butMapBriefing.Click += new System.EventHandler(this.butMapBriefing_Click);
            // 
            // mapsSetRewardToObjective
            // 
            this.mapsSetRewardToObjective.Location = new System.Drawing.Point(728, 464);
            this.mapsSetRewardToObjective.Name = "mapsSetRewardToObjective";
            this.mapsSetRewardToObjective.Size = new System.Drawing.Size(64, 288);
            this.mapsSetRewardToObjective.TabIndex = 100;
            this.mapsSetRewardToObjective.Text = "set reward for selected objective";
            this.mapsSetRewardToObjective.Click += new System.EventHandler(this.mapsSetRewardToObjective_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(800, 680);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(128, 16);
            this.label24.TabIndex = 99;
            this.label24.Text = "Team4 - Objectives:";
            // 
            // mapsObjectivesTeam4
            // 
            this.mapsObjectivesTeam4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapsObjectivesTeam4.Location = new System.Drawing.Point(792, 696);
            this.mapsObjectivesTeam4.Name = "mapsObjectivesTeam4";
            this.mapsObjectivesTeam4.Size = new System.Drawing.Size(152, 56);
            this.mapsObjectivesTeam4.TabIndex = 98;
            this.mapsObjectivesTeam4.SelectedIndexChanged += new System.EventHandler(this.mapsObjectivesTeam4_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(800, 608);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(128, 16);
            this.label25.TabIndex = 97;
            this.label25.Text = "Team3 - Objectives:";
            // 
            // mapsObjectivesTeam3
            // 
            this.mapsObjectivesTeam3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapsObjectivesTeam3.Location = new System.Drawing.Point(792, 624);
            this.mapsObjectivesTeam3.Name = "mapsObjectivesTeam3";
            this.mapsObjectivesTeam3.Size = new System.Drawing.Size(152, 56);
            this.mapsObjectivesTeam3.TabIndex = 96;
            this.mapsObjectivesTeam3.SelectedIndexChanged += new System.EventHandler(this.mapsObjectivesTeam3_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(800, 536);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(128, 16);
            this.label26.TabIndex = 95;
            this.label26.Text = "Team2 - Objectives:";
            // 
            // mapsObjectivesTeam2
            // 
            this.mapsObjectivesTeam2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapsObjectivesTeam2.Location = new System.Drawing.Point(792, 552);
            this.mapsObjectivesTeam2.Name = "mapsObjectivesTeam2";
            this.mapsObjectivesTeam2.Size = new System.Drawing.Size(152, 56);
            this.mapsObjectivesTeam2.TabIndex = 94;
            this.mapsObjectivesTeam2.SelectedIndexChanged += new System.EventHandler(this.mapsObjectivesTeam2_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(800, 464);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(128, 16);
            this.label27.TabIndex = 93;
            this.label27.Text = "Team1 - Objectives:";
            // 
            // mapsObjectivesTeam1
            // 
            this.mapsObjectivesTeam1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.mapsObjectivesTeam1.Location = new System.Drawing.Point(792, 480);
            this.mapsObjectivesTeam1.Name = "mapsObjectivesTeam1";
            this.mapsObjectivesTeam1.Size = new System.Drawing.Size(152, 56);
            this.mapsObjectivesTeam1.TabIndex = 92;
            this.mapsObjectivesTeam1.SelectedIndexChanged += new System.EventHandler(this.mapsObjectivesTeam1_SelectedIndexChanged);
            // 
            // labMapsTeam4OptCharaksCount
            // 
            this.labMapsTeam4OptCharaksCount.Location = new System.Drawing.Point(176, 408);
            this.labMapsTeam4OptCharaksCount.Name = "labMapsTeam4OptCharaksCount";
            this.labMapsTeam4OptCharaksCount.Size = new System.Drawing.Size(48, 20);
            this.labMapsTeam4OptCharaksCount.TabIndex = 77;
            this.labMapsTeam4OptCharaksCount.Text = "Team 4:";
            this.labMapsTeam4OptCharaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapsTeam3OptCharaksCount
            // 
            this.labMapsTeam3OptCharaksCount.Location = new System.Drawing.Point(176, 384);
            this.labMapsTeam3OptCharaksCount.Name = "labMapsTeam3OptCharaksCount";
            this.labMapsTeam3OptCharaksCount.Size = new System.Drawing.Size(48, 20);
            this.labMapsTeam3OptCharaksCount.TabIndex = 75;
            this.labMapsTeam3OptCharaksCount.Text = "Team 3:";
            this.labMapsTeam3OptCharaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapsTeam2OptCharaksCount
            // 
            this.labMapsTeam2OptCharaksCount.Location = new System.Drawing.Point(176, 360);
            this.labMapsTeam2OptCharaksCount.Name = "labMapsTeam2OptCharaksCount";
            this.labMapsTeam2OptCharaksCount.Size = new System.Drawing.Size(48, 20);
            this.labMapsTeam2OptCharaksCount.TabIndex = 73;
            this.labMapsTeam2OptCharaksCount.Text = "Team 2:";
            this.labMapsTeam2OptCharaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapsTeam1OptCharaksCount
            // 
            this.labMapsTeam1OptCharaksCount.Location = new System.Drawing.Point(176, 336);
            this.labMapsTeam1OptCharaksCount.Name = "labMapsTeam1OptCharaksCount";
            this.labMapsTeam1OptCharaksCount.Size = new System.Drawing.Size(48, 20);
            this.labMapsTeam1OptCharaksCount.TabIndex = 71;
            this.labMapsTeam1OptCharaksCount.Text = "Team 1:";
            this.labMapsTeam1OptCharaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapsMaxCountOptCharaks
            // 
            this.labMapsMaxCountOptCharaks.Location = new System.Drawing.Point(184, 304);
            this.labMapsMaxCountOptCharaks.Name = "labMapsMaxCountOptCharaks";
            this.labMapsMaxCountOptCharaks.Size = new System.Drawing.Size(136, 32);
            this.labMapsMaxCountOptCharaks.TabIndex = 70;
            this.labMapsMaxCountOptCharaks.Text = "Maximal number of optional Charakters:";
            // 
            // butMapSetUp
            // 
            this.butMapSetUp.BackColor = System.Drawing.Color.Yellow;
            this.butMapSetUp.Location = new System.Drawing.Point(336, 288);
            this.butMapSetUp.Name = "butMapSetUp";
            this.butMapSetUp.Size = new System.Drawing.Size(96, 152);
            this.butMapSetUp.TabIndex = 69;
            this.butMapSetUp.Text = "Set up Map";
            this.butMapSetUp.Click += new System.EventHandler(this.butMapSetUp_Click);
            // 
            // mapsFogOfWar
            // 
            this.mapsFogOfWar.BackColor = System.Drawing.Color.Yellow;
            this.mapsFogOfWar.Location = new System.Drawing.Point(16, 328);
            this.mapsFogOfWar.Name = "mapsFogOfWar";
            this.mapsFogOfWar.Size = new System.Drawing.Size(144, 24);
            this.mapsFogOfWar.TabIndex = 68;
            this.mapsFogOfWar.Text = "Fog of War";
            this.mapsFogOfWar.CheckedChanged += new System.EventHandler(this.mapModified);
            // 
            // butMapAddAsNew
            // 
            this.butMapAddAsNew.BackColor = System.Drawing.Color.DodgerBlue;
            this.butMapAddAsNew.Location = new System.Drawing.Point(520, 768);
            this.butMapAddAsNew.Name = "butMapAddAsNew";
            this.butMapAddAsNew.Size = new System.Drawing.Size(216, 32);
            this.butMapAddAsNew.TabIndex = 67;
            this.butMapAddAsNew.Text = "Add as new map";
            this.butMapAddAsNew.Click += new System.EventHandler(this.butMapAddAsNew_Click);
            // 
            // butMapModify
            // 
            this.butMapModify.BackColor = System.Drawing.Color.DodgerBlue;
            this.butMapModify.Location = new System.Drawing.Point(224, 768);
            this.butMapModify.Name = "butMapModify";
            this.butMapModify.Size = new System.Drawing.Size(208, 32);
            this.butMapModify.TabIndex = 66;
            this.butMapModify.Text = "Modify map";
            this.butMapModify.Click += new System.EventHandler(this.butMapModify_Click);
            // 
            // labMapsHTilesCount
            // 
            this.labMapsHTilesCount.Location = new System.Drawing.Point(8, 224);
            this.labMapsHTilesCount.Name = "labMapsHTilesCount";
            this.labMapsHTilesCount.Size = new System.Drawing.Size(96, 16);
            this.labMapsHTilesCount.TabIndex = 65;
            this.labMapsHTilesCount.Text = "# Tiles horizontal:";
            this.labMapsHTilesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMapsHTilesCount.Click += new System.EventHandler(this.labMapsHTilesCount_Click);
            // 
            // mapsHTilesCount
            // 
            this.mapsHTilesCount.Location = new System.Drawing.Point(112, 224);
            this.mapsHTilesCount.Name = "mapsHTilesCount";
            this.mapsHTilesCount.Size = new System.Drawing.Size(48, 20);
            this.mapsHTilesCount.TabIndex = 64;
            this.mapsHTilesCount.Text = "50";
            this.mapsHTilesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsHTilesCount.Validating += new System.ComponentModel.CancelEventHandler(this.checkShort);
            this.mapsHTilesCount.TextChanged += new System.EventHandler(this.mapModified);
            this.mapsHTilesCount.Leave += new System.EventHandler(this.mapsHTilesCount_Leave);
            // 
            // labMapsVTilesCount
            // 
            this.labMapsVTilesCount.Location = new System.Drawing.Point(8, 248);
            this.labMapsVTilesCount.Name = "labMapsVTilesCount";
            this.labMapsVTilesCount.Size = new System.Drawing.Size(88, 16);
            this.labMapsVTilesCount.TabIndex = 63;
            this.labMapsVTilesCount.Text = "# Tiles vertical:";
            this.labMapsVTilesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapsVTilesCount
            // 
            this.mapsVTilesCount.Location = new System.Drawing.Point(112, 248);
            this.mapsVTilesCount.Name = "mapsVTilesCount";
            this.mapsVTilesCount.Size = new System.Drawing.Size(48, 20);
            this.mapsVTilesCount.TabIndex = 62;
            this.mapsVTilesCount.Text = "50";
            this.mapsVTilesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mapsVTilesCount.Validating += new System.ComponentModel.CancelEventHandler(this.checkShort);
            this.mapsVTilesCount.TextChanged += new System.EventHandler(this.mapModified);
            this.mapsVTilesCount.Leave += new System.EventHandler(this.mapsVTilesCount_Leave);
            // 
            // labMapDebriefing
            // 
            this.labMapDebriefing.Location = new System.Drawing.Point(160, 160);
            this.labMapDebriefing.Name = "labMapDebriefing";
            this.labMapDebriefing.Size = new System.Drawing.Size(100, 16);
            this.labMapDebriefing.TabIndex = 61;
            this.labMapDebriefing.Text = "Debriefing:";
            this.labMapDebriefing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapBriefing
            // 
            this.labMapBriefing.Location = new System.Drawing.Point(160, 32);
            this.labMapBriefing.Name = "labMapBriefing";
            this.labMapBriefing.Size = new System.Drawing.Size(100, 16);
            this.labMapBriefing.TabIndex = 59;
            this.labMapBriefing.Text = "Briefing:";
            this.labMapBriefing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMapName
            // 
            this.labMapName.Location = new System.Drawing.Point(160, 8);
            this.labMapName.Name = "labMapName";
            this.labMapName.Size = new System.Drawing.Size(64, 24);
            this.labMapName.TabIndex = 57;
            this.labMapName.Text = "Name:";
            this.labMapName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mapName
            // 
            this.mapName.Location = new System.Drawing.Point(232, 8);
            this.mapName.Name = "mapName";
            this.mapName.Size = new System.Drawing.Size(200, 20);
            this.mapName.TabIndex = 56;
            this.mapName.Text = "";
            this.mapName.Validating += new System.ComponentModel.CancelEventHandler(this.checkNotNullString);
            this.mapName.TextChanged += new System.EventHandler(this.mapModified);
            // 
            // butDeleteMap
            // 
            this.butDeleteMap.Location = new System.Drawing.Point(8, 184);
            this.butDeleteMap.Name = "butDeleteMap";
            this.butDeleteMap.Size = new System.Drawing.Size(144, 24);
            this.butDeleteMap.TabIndex = 1;
            this.butDeleteMap.Text = "delete selected Map";
            this.butDeleteMap.Click += new System.EventHandler(this.butDeleteMap_Click);
            // 
            // mapsListBox
            // 
            this.mapsListBox.Location = new System.Drawing.Point(8, 8);
            this.mapsListBox.Name = "mapsListBox";
            this.mapsListBox.Size = new System.Drawing.Size(144, 173);
            this.mapsListBox.TabIndex = 0;
            this.mapsListBox.SelectedIndexChanged += new System.EventHandler(this.mapsListBox_SelectedIndexChanged);
            // 
            // skinTab
            // 
            this.skinTab.Controls.Add(this.skinBigFont);
            this.skinTab.Controls.Add(this.labSkinBigFont);
            this.skinTab.Controls.Add(this.skinMiniButtonPressed);
            this.skinTab.Controls.Add(this.label17);
            this.skinTab.Controls.Add(this.btnSkinTextColor);
            this.skinTab.Controls.Add(this.skinSelectionCursor);
            this.skinTab.Controls.Add(this.skinActiveCharCursor);
            this.skinTab.Controls.Add(this.labSkinActiveCharCursor);
            this.skinTab.Controls.Add(this.labSkinSelectionCursor);
            this.skinTab.Controls.Add(this.labSkinCursor);
            this.skinTab.Controls.Add(this.skinGlowPath);
            this.skinTab.Controls.Add(this.skinGlowHitZone);
            this.skinTab.Controls.Add(this.skinGlowPossibleTarget);
            this.skinTab.Controls.Add(this.skinGlowBoth);
            this.skinTab.Controls.Add(this.skinGlowAct2);
            this.skinTab.Controls.Add(this.skinGlowAct1);
            this.skinTab.Controls.Add(this.skinGlowMove);
            this.skinTab.Controls.Add(this.skinEndTurnPressed);
            this.skinTab.Controls.Add(this.skinAct2Pressed);
            this.skinTab.Controls.Add(this.skinAct1Pressed);
            this.skinTab.Controls.Add(this.skinMovePressed);
            this.skinTab.Controls.Add(this.skinMediumFont);
            this.skinTab.Controls.Add(this.labSkinMediumFont);
            this.skinTab.Controls.Add(this.skinSmallFont);
            this.skinTab.Controls.Add(this.labSkinSmallFont);
            this.skinTab.Controls.Add(this.label14);
            this.skinTab.Controls.Add(this.label21);
            this.skinTab.Controls.Add(this.label20);
            this.skinTab.Controls.Add(this.label19);
            this.skinTab.Controls.Add(this.label13);
            this.skinTab.Controls.Add(this.label4);
            this.skinTab.Controls.Add(this.labSkinGlows);
            this.skinTab.Controls.Add(this.labSkinPressed);
            this.skinTab.Controls.Add(this.labSkinHitZone);
            this.skinTab.Controls.Add(this.btnExportSkin);
            this.skinTab.Controls.Add(this.panel);
            this.skinTab.Location = new System.Drawing.Point(4, 22);
            this.skinTab.Name = "skinTab";
            this.skinTab.Size = new System.Drawing.Size(960, 806);
            this.skinTab.TabIndex = 4;
            this.skinTab.Text = "Skin";
            // 
            // skinMiniButtonPressed
            // 
            this.skinMiniButtonPressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinMiniButtonPressed.Location = new System.Drawing.Point(336, 328);
            this.skinMiniButtonPressed.Name = "skinMiniButtonPressed";
            this.skinMiniButtonPressed.Size = new System.Drawing.Size(23, 12);
            this.skinMiniButtonPressed.TabIndex = 60;
            this.skinMiniButtonPressed.Click += new System.EventHandler(this.skinMiniButtonPressed_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(360, 96);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 32);
            this.label17.TabIndex = 59;
            this.label17.Text = "set Text-Color:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSkinTextColor
            // 
            this.btnSkinTextColor.BackColor = System.Drawing.Color.White;
            this.btnSkinTextColor.ForeColor = System.Drawing.Color.White;
            this.btnSkinTextColor.Location = new System.Drawing.Point(472, 96);
            this.btnSkinTextColor.Name = "btnSkinTextColor";
            this.btnSkinTextColor.Size = new System.Drawing.Size(112, 32);
            this.btnSkinTextColor.TabIndex = 58;
            this.btnSkinTextColor.Click += new System.EventHandler(this.btnSkinTextColor_Click);
            // 
            // skinSelectionCursor
            // 
            this.skinSelectionCursor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinSelectionCursor.Location = new System.Drawing.Point(232, 520);
            this.skinSelectionCursor.Name = "skinSelectionCursor";
            this.skinSelectionCursor.Size = new System.Drawing.Size(30, 30);
            this.skinSelectionCursor.TabIndex = 57;
            this.skinSelectionCursor.Click += new System.EventHandler(this.skinSelectionCursor_Click);
            // 
            // skinActiveCharCursor
            // 
            this.skinActiveCharCursor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinActiveCharCursor.Location = new System.Drawing.Point(232, 480);
            this.skinActiveCharCursor.Name = "skinActiveCharCursor";
            this.skinActiveCharCursor.Size = new System.Drawing.Size(30, 30);
            this.skinActiveCharCursor.TabIndex = 56;
            this.skinActiveCharCursor.Click += new System.EventHandler(this.skinActiveCharCursor_Click);
            // 
            // labSkinActiveCharCursor
            // 
            this.labSkinActiveCharCursor.Location = new System.Drawing.Point(264, 480);
            this.labSkinActiveCharCursor.Name = "labSkinActiveCharCursor";
            this.labSkinActiveCharCursor.Size = new System.Drawing.Size(184, 24);
            this.labSkinActiveCharCursor.TabIndex = 55;
            this.labSkinActiveCharCursor.Text = "cursor under active charakter";
            this.labSkinActiveCharCursor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSkinSelectionCursor
            // 
            this.labSkinSelectionCursor.Location = new System.Drawing.Point(264, 520);
            this.labSkinSelectionCursor.Name = "labSkinSelectionCursor";
            this.labSkinSelectionCursor.Size = new System.Drawing.Size(184, 24);
            this.labSkinSelectionCursor.TabIndex = 54;
            this.labSkinSelectionCursor.Text = "cursor on selected tile";
            this.labSkinSelectionCursor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSkinCursor
            // 
            this.labSkinCursor.Location = new System.Drawing.Point(256, 448);
            this.labSkinCursor.Name = "labSkinCursor";
            this.labSkinCursor.Size = new System.Drawing.Size(88, 24);
            this.labSkinCursor.TabIndex = 53;
            this.labSkinCursor.Text = "cursor:";
            // 
            // skinGlowPath
            // 
            this.skinGlowPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowPath.Location = new System.Drawing.Point(40, 624);
            this.skinGlowPath.Name = "skinGlowPath";
            this.skinGlowPath.Size = new System.Drawing.Size(24, 24);
            this.skinGlowPath.TabIndex = 52;
            this.skinGlowPath.Click += new System.EventHandler(this.skinGlowPath_Click);
            // 
            // skinGlowHitZone
            // 
            this.skinGlowHitZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowHitZone.Location = new System.Drawing.Point(40, 600);
            this.skinGlowHitZone.Name = "skinGlowHitZone";
            this.skinGlowHitZone.Size = new System.Drawing.Size(24, 24);
            this.skinGlowHitZone.TabIndex = 51;
            this.skinGlowHitZone.Click += new System.EventHandler(this.skinGlowHitZone_Click);
            // 
            // skinGlowPossibleTarget
            // 
            this.skinGlowPossibleTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowPossibleTarget.Location = new System.Drawing.Point(40, 576);
            this.skinGlowPossibleTarget.Name = "skinGlowPossibleTarget";
            this.skinGlowPossibleTarget.Size = new System.Drawing.Size(24, 24);
            this.skinGlowPossibleTarget.TabIndex = 50;
            this.skinGlowPossibleTarget.Click += new System.EventHandler(this.skinGlowPossibleTarget_Click);
            // 
            // skinGlowBoth
            // 
            this.skinGlowBoth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowBoth.Location = new System.Drawing.Point(40, 552);
            this.skinGlowBoth.Name = "skinGlowBoth";
            this.skinGlowBoth.Size = new System.Drawing.Size(24, 24);
            this.skinGlowBoth.TabIndex = 49;
            this.skinGlowBoth.Click += new System.EventHandler(this.skinGlowBoth_Click);
            // 
            // skinGlowAct2
            // 
            this.skinGlowAct2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowAct2.Location = new System.Drawing.Point(40, 528);
            this.skinGlowAct2.Name = "skinGlowAct2";
            this.skinGlowAct2.Size = new System.Drawing.Size(24, 24);
            this.skinGlowAct2.TabIndex = 48;
            this.skinGlowAct2.Click += new System.EventHandler(this.skinGlowAct2_Click);
            // 
            // skinGlowAct1
            // 
            this.skinGlowAct1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowAct1.Location = new System.Drawing.Point(40, 504);
            this.skinGlowAct1.Name = "skinGlowAct1";
            this.skinGlowAct1.Size = new System.Drawing.Size(24, 24);
            this.skinGlowAct1.TabIndex = 47;
            this.skinGlowAct1.Click += new System.EventHandler(this.skinGlowAct1_Click);
            // 
            // skinGlowMove
            // 
            this.skinGlowMove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinGlowMove.Location = new System.Drawing.Point(40, 480);
            this.skinGlowMove.Name = "skinGlowMove";
            this.skinGlowMove.Size = new System.Drawing.Size(24, 24);
            this.skinGlowMove.TabIndex = 46;
            this.skinGlowMove.Click += new System.EventHandler(this.skinGlowMove_Click);
            // 
            // skinEndTurnPressed
            // 
            this.skinEndTurnPressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinEndTurnPressed.Location = new System.Drawing.Point(376, 388);
            this.skinEndTurnPressed.Name = "skinEndTurnPressed";
            this.skinEndTurnPressed.Size = new System.Drawing.Size(30, 20);
            this.skinEndTurnPressed.TabIndex = 45;
            this.skinEndTurnPressed.Click += new System.EventHandler(this.skinEndTurnPressed_Click);
            // 
            // skinAct2Pressed
            // 
            this.skinAct2Pressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinAct2Pressed.Location = new System.Drawing.Point(376, 368);
            this.skinAct2Pressed.Name = "skinAct2Pressed";
            this.skinAct2Pressed.Size = new System.Drawing.Size(30, 20);
            this.skinAct2Pressed.TabIndex = 44;
        }
    }
}
