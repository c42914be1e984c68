/*
 * Edits three kinds of library entries (actions, temporary effects and characters) by copying them
 * between the library's collections and the form's controls. For each kind, selecting a list entry
 * loads it into the controls, Modify writes the controls back into that same stored object,
 * Add-as-new builds a fresh object and appends it, and Delete removes it. Each list box holds the
 * library collection's objects in the same order, so a SelectedIndex doubles as an index into
 * library.actions, library.tempEffex or library.charakters. Unsaved edits are tracked per kind by
 * changedAction, changedTempEffect and changedCharakter. Links between kinds pass through editor
 * fields: currentlyAssignedTempEffect for an action's effect, and currentlyAssignedAction1/2 for a
 * character's actions.
 */
using System;
using System.Windows.Forms;
using PoRoBaDLLPC;

namespace MiviTro {
    public partial class EditorForm : System.Windows.Forms.Form {
        /// <summary>
        /// Loads the selected action into the editor controls, guarding unsaved edits with
        /// changedAction. 0 means the controls match the loaded entry, 1 means they were edited,
        /// and 2 marks a re-selection made by this handler itself. Because actionsListBox holds
        /// library.actions in order, SelectedIndex picks the library entry directly.
        /// </summary>
        private void actionsListBox_SelectedIndexChanged (object sender, System.EventArgs e) {

            // -1 also arrives when this handler clears the selection below; that nested call stops
            // here and leaves changedAction at 1.
            if (actionsListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            // check for change of action-data
            if ((changedAction.Equals(1)) &&
                (!MessageBox.Show (this, "all changes will be lost!\nok?", "warning",
                                  MessageBoxButtons.OKCancel).Equals(DialogResult.OK))) {
                // The user declined to lose the edits, so the selection moves back to the entry
                // the fields were loaded from, which the list's Tag keeps. If that entry is no
                // longer listed, no entry stays selected and the fields are not reloaded.
                for (int i = 0; i < actionsListBox.Items.Count; i++) {
                    // Items are compared by reference with the entry that the last completed load
                    // stored in Tag.
                    if (actionsListBox.Items[i] == actionsListBox.Tag) {
                        // Setting SelectedIndex raises this event again. The value 2 sends that
                        // nested call into the else branch, which sets the flag back to 1 and
                        // returns without reloading, so the edits stay in the controls. Example:
                        // the entry at index 3 is loaded and edited, and the user clicks index 5
                        // and cancels. The loop finds Tag at 3, the flag becomes 2, and the index
                        // goes back to 3. The nested call turns the flag back to 1 and returns.
                        changedAction = 2;
                        actionsListBox.SelectedIndex = i;
                        return;
                    }
                }
                actionsListBox.SelectedIndex = -1;
                return;
            }
            else {
                // In the shown code only the re-selection above sets changedAction to 2, so this
                // branch consumes that marker. When the flag is 0, or the user confirmed losing
                // edits, the load goes ahead.
                if (changedAction.Equals(2)) {
                    changedAction = 1;
                    return;
                }
            }

            ActionSaver actionSel = (ActionSaver)library.actions[actionsListBox.SelectedIndex];
      
            // Concatenating with "" turns numbers into text and gives an empty box for a null name
            // or description.
            actionsName.Text = "" + actionSel.name;
            actionsDescription.Text = "" + actionSel.description;
            actionsApCost.Text = "" + actionSel.apCost;
            actionsSpCost.Text = "" + actionSel.spCost;
            actionsRange.Text = "" + actionSel.range;
            actionsAttackPoints.Text = "" + actionSel.attackPoints;
            // The raw stored number goes into the control. The label shows it divided by 10, so a
            // stored 125 reads 12.5.
            actionsCriticalHitPossibility.Value = actionSel.criticalHitPossibility;
            labActionsCriticalHitValue.Text = "" + (actionsCriticalHitPossibility.Value/10f);
            actionsShootsThroughLandscape.Checked = actionSel.ignoresLandscape;
            actionsShootsThroughCharakters.Checked = actionSel.ignoresCharakters;
            actionsHitsEnemies.Checked = actionSel.hitsEnemies;
            actionsHitsTeamMates.Checked = actionSel.hitsTeamMates;
            hitZoneSelector.setSelection(actionSel.hitZone);
            actionsAttacks.Checked = actionSel.attacks;
            // Damage slots are ordered 0 blunt, 1 sharp, 2 elemental, 3 magic, the same order
            // Modify and Add-as-new write them back.
            actionsMinDamageBlunt.Text = "" + actionSel.minDamages[0];
            actionsMaxDamageBlunt.Text = "" + actionSel.maxDamages[0];
            actionsMinDamageSharp.Text = "" + actionSel.minDamages[1];
            actionsMaxDamageSharp.Text = "" + actionSel.maxDamages[1];
            actionsMinDamageElemental.Text = "" + actionSel.minDamages[2];
            actionsMaxDamageElemental.Text = "" + actionSel.maxDamages[2];
            actionsMinDamageMagic.Text = "" + actionSel.minDamages[3];
            actionsMaxDamageMagic.Text = "" + actionSel.maxDamages[3];
            actionsHeals.Checked = actionSel.heals;
            actionsHpHealMin.Text = "" + actionSel.minHpHealing;
            actionsHpHealMax.Text = "" + actionSel.maxHpHealing;
            actionsSpHealMin.Text = "" + actionSel.minSpHealing;
            actionsSpHealMax.Text = "" + actionSel.maxSpHealing;
            actionsRemoveTempEffex.Checked = actionSel.removesTempEffex;
            actionsHasTempEffect.Checked = actionSel.hasTemporaryEffect;
            // teAttackType is used directly as a position in actionsTeType; Modify and Add-as-new
            // store the position back as a byte.
            actionsTeType.SelectedIndex = actionSel.teAttackType;
            // The effect is kept in an editor field rather than in a control, so
            // butSetTeStatToAction_Click can swap it before the action is saved.
            currentlyAssignedTempEffect = actionSel.tempEffect;
            if (currentlyAssignedTempEffect != null ) {
                labActionChosenTempEffect.Text = "" + actionSel.tempEffect.name;
            }
            else {
                labActionChosenTempEffect.Text =  "No Temporary Effect chosen";
            }
            // Each effect picture control carries its GAPIimageSaver in Tag, and updatePic is
            // called after each Tag assignment. Modify and Add-as-new read these Tags back.
            actionsGEInitiatorShow.Tag = actionSel.initiatorEffect;
            updatePic (actionsGEInitiatorShow);
            actionsGEonNonTarget.Checked = actionSel.onNonTargets;
            actionsGEonNonAffected.Checked = actionSel.onNonAffected;
            actionsGETargetShow.Tag = actionSel.targetEffect;
            updatePic (actionsGETargetShow);
            actionsProjectileShow.Tag= actionSel.projectile;
            updatePic (actionsProjectileShow);
            // Tag records the loaded entry for the cancel path above. changedAction is cleared
            // only after all controls are filled, so dirty flags set by change handlers during the
            // fill do not count as edits.
            actionsListBox.Tag = actionSel;

            // no change-warnings any more
            changedAction = 0;
        }

        /// <summary>
        /// Writes the controls straight into the stored ActionSaver rather than into a copy. A
        /// character whose action1 or action2 was assigned from this library entry holds the same
        /// object and sees the change. The Parse calls throw on empty, non-numeric or out-of-range
        /// text, and this handler does not catch that.
        /// </summary>
        private void butActionModify_Click (object sender, System.EventArgs e) {
          
            if (actionsListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            ActionSaver actionSel = (ActionSaver)library.actions[actionsListBox.SelectedIndex];
            actionSel.name = actionsName.Text;
            actionSel.description = actionsDescription.Text;
            actionSel.apCost = short.Parse(actionsApCost.Text);
            actionSel.spCost = short.Parse(actionsSpCost.Text);
            // range is a byte, so text such as "300" or "-1" makes byte.Parse throw.
            actionSel.range = byte.Parse(actionsRange.Text);
            actionSel.attackPoints = short.Parse(actionsAttackPoints.Text);
            actionSel.criticalHitPossibility = (short)actionsCriticalHitPossibility.Value;
            actionSel.ignoresLandscape = actionsShootsThroughLandscape.Checked;
            actionSel.ignoresCharakters = actionsShootsThroughCharakters.Checked;
            actionSel.hitsEnemies = actionsHitsEnemies.Checked;
            actionSel.hitsTeamMates = actionsHitsTeamMates.Checked;
            actionSel.hitZone = hitZoneSelector.getSelection();
            actionSel.attacks = actionsAttacks.Checked;
            // UInt16.Parse rejects negative text, so damage bounds cannot be negative.
            actionSel.minDamages[0] = UInt16.Parse(actionsMinDamageBlunt.Text);
            actionSel.maxDamages[0] = UInt16.Parse(actionsMaxDamageBlunt.Text);
            actionSel.minDamages[1] = UInt16.Parse(actionsMinDamageSharp.Text);
            actionSel.maxDamages[1] = UInt16.Parse(actionsMaxDamageSharp.Text);
            actionSel.minDamages[2] = UInt16.Parse(actionsMinDamageElemental.Text);
            actionSel.maxDamages[2] = UInt16.Parse(actionsMaxDamageElemental.Text);
            actionSel.minDamages[3] = UInt16.Parse(actionsMinDamageMagic.Text);
            actionSel.maxDamages[3] = UInt16.Parse(actionsMaxDamageMagic.Text);
            actionSel.heals = actionsHeals.Checked;
            actionSel.minHpHealing = Int16.Parse(actionsHpHealMin.Text);
            actionSel.maxHpHealing = Int16.Parse(actionsHpHealMax.Text);
            actionSel.minSpHealing = Int16.Parse(actionsSpHealMin.Text);
            actionSel.maxSpHealing = Int16.Parse(actionsSpHealMax.Text);
            actionSel.removesTempEffex = actionsRemoveTempEffex.Checked;
            actionSel.hasTemporaryEffect = actionsHasTempEffect.Checked;
            // With no entry chosen, SelectedIndex is -1, which this cast turns into 255 in C#'s
            // default unchecked context.
            actionSel.teAttackType = (byte)actionsTeType.SelectedIndex;
            actionSel.tempEffect = currentlyAssignedTempEffect;
            actionSel.initiatorEffect = (GAPIimageSaver)actionsGEInitiatorShow.Tag;
            actionSel.onNonTargets= actionsGEonNonTarget.Checked ;
            actionSel.onNonAffected = actionsGEonNonAffected.Checked;
            actionSel.targetEffect = (GAPIimageSaver)actionsGETargetShow.Tag;
            actionSel.projectile = (GAPIimageSaver)actionsProjectileShow.Tag;

            // checkForCorrectness returns an empty string when the entry passes, and otherwise the
            // text that is shown. It is called a second time to build the message. The entry has
            // already been changed at this point, so the warning does not undo anything.
            if (!actionSel.checkForCorrectness().Equals("")) {
                MessageBox.Show ("Warning:\n"+actionSel.checkForCorrectness()+"\nchanged anyway!", "Warning");
            }

            // no change-warnings any more
            changedAction = 0;

            // Rebuilding from library.actions in order keeps list positions matching library
            // indices and shows the entries as they now are.
            actionsListBox.Items.Clear();
            for (int i = 0; i < library.actions.Count; i++) {
                actionsListBox.Items.Add(library.actions[i]);
            }
        }

        /// <summary>
        /// Builds a new ActionSaver from the controls. The whole body is inside a try, so any
        /// exception, including a failing Parse or a Tag that is not a GAPIimageSaver, ends in the
        /// generic message and nothing is added.
        /// </summary>
        private void butActionAddAsNew_Click (object sender, System.EventArgs e) {

            ActionSaver actionNew = new ActionSaver();
   
            try {
                actionNew.name = actionsName.Text;
                actionNew.description = actionsDescription.Text;
                actionNew.apCost = short.Parse(actionsApCost.Text);
                actionNew.spCost = short.Parse(actionsSpCost.Text);
                actionNew.range = byte.Parse(actionsRange.Text);
                actionNew.attackPoints = short.Parse(actionsAttackPoints.Text);
                actionNew.criticalHitPossibility = (short)actionsCriticalHitPossibility.Value;
                actionNew.ignoresLandscape = actionsShootsThroughLandscape.Checked;
                actionNew.ignoresCharakters = actionsShootsThroughCharakters.Checked;
                actionNew.hitsEnemies = actionsHitsEnemies.Checked;
                actionNew.hitsTeamMates = actionsHitsTeamMates.Checked;
                actionNew.hitZone = hitZoneSelector.getSelection();
                actionNew.attacks = actionsAttacks.Checked;
                actionNew.minDamages[0] = UInt16.Parse(actionsMinDamageBlunt.Text);
                actionNew.maxDamages[0] = UInt16.Parse(actionsMaxDamageBlunt.Text);
                actionNew.minDamages[1] = UInt16.Parse(actionsMinDamageSharp.Text);
                actionNew.maxDamages[1] = UInt16.Parse(actionsMaxDamageSharp.Text);
                actionNew.minDamages[2] = UInt16.Parse(actionsMinDamageElemental.Text);
                actionNew.maxDamages[2] = UInt16.Parse(actionsMaxDamageElemental.Text);
                actionNew.minDamages[3] = UInt16.Parse(actionsMinDamageMagic.Text);
                actionNew.maxDamages[3] = UInt16.Parse(actionsMaxDamageMagic.Text);
                actionNew.heals = actionsHeals.Checked;
                actionNew.minHpHealing = Int16.Parse(actionsHpHealMin.Text);
                actionNew.maxHpHealing = Int16.Parse(actionsHpHealMax.Text);
                actionNew.minSpHealing = Int16.Parse(actionsSpHealMin.Text);
                actionNew.maxSpHealing = Int16.Parse(actionsSpHealMax.Text);
                actionNew.removesTempEffex = actionsRemoveTempEffex.Checked;
                actionNew.hasTemporaryEffect = actionsHasTempEffect.Checked;
                actionNew.teAttackType = (byte)actionsTeType.SelectedIndex;
                actionNew.tempEffect = currentlyAssignedTempEffect;
                actionNew.initiatorEffect = (GAPIimageSaver)actionsGEInitiatorShow.Tag;
                actionNew.onNonTargets = actionsGEonNonTarget.Checked;
                actionNew.onNonAffected = actionsGEonNonAffected.Checked;
                actionNew.targetEffect = (GAPIimageSaver)actionsGETargetShow.Tag;
                actionNew.projectile = (GAPIimageSaver)actionsProjectileShow.Tag;

                // A failed check returns before anything is added, and changedAction keeps its
                // value.
                if (!actionNew.checkForCorrectness().Equals("")) {
                    MessageBox.Show ("Warning:\n"+actionNew.checkForCorrectness()+"\n...aborted", "Warning");
                    return;
                }

                // no change-warnings any more
                changedAction = 0;

                // Appending to both collections at their ends keeps list positions matching
                // library indices. The new item is not selected, and actionsListBox.Tag still
                // refers to the previously loaded entry.
                library.actions.Add(actionNew);
                actionsListBox.Items.Add(actionNew);
            }
            catch {
                MessageBox.Show ("This action-object is not sufficiently defined!");
                return;
            }
        }

        /// <summary>
        /// Any hit-zone change counts as an unsaved action edit.
        /// </summary>
        private void hitZoneSelector_HitZoneChanged() {
            changedAction = 1;
        }

        /// <summary>
        /// Takes the selected temporary effect as the action's effect. Only the editor field, label
        /// and checkbox change here; the ActionSaver receives the effect on Modify or Add-as-new.
        /// </summary>
        private void butSetTeStatToAction_Click (object sender, System.EventArgs e) {

            if (teStatListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            changedAction = 1;
            
            // teStatListBox positions match library.tempEffex indices, and the action later keeps
            // this reference, not a copy.
            currentlyAssignedTempEffect = (TemporaryEffectSaver)library.tempEffex[teStatListBox.SelectedIndex];
            labActionChosenTempEffect.Text = currentlyAssignedTempEffect.name;
            actionsHasTempEffect.Checked = true;
        }

        /// <summary>
        /// Only the label is refreshed here: the raw value divided by 10, as in the loader.
        /// changedAction is not touched.
        /// </summary>
        private void actionsCriticalHitPossibility_Scroll (object sender, System.EventArgs e) {
            labActionsCriticalHitValue.Text = "" + (actionsCriticalHitPossibility.Value/10f);
        }

        /// <summary>
        /// Removes the entry at the same index from the library and from the list. The library goes
        /// first because removing from library.actions leaves SelectedIndex unchanged, so both
        /// removals use the same position.
        /// </summary>
        private void butDeleteAction_Click (object sender, System.EventArgs e) {
            if (actionsListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            library.actions.RemoveAt(actionsListBox.SelectedIndex);
            actionsListBox.Items.RemoveAt(actionsListBox.SelectedIndex);
        }

        private void butActionInitEffect_Click (object sender, System.EventArgs e) {
            // Each of the three effect buttons passes its picture control to getGapiImage, with
            // Constants.TILE_SIZE as both dimensions.
            getGapiImage (actionsGEInitiatorShow,Constants.TILE_SIZE,Constants.TILE_SIZE);
        }

        private void butActionTargetEffect_Click (object sender, System.EventArgs e) {
            getGapiImage (actionsGETargetShow,Constants.TILE_SIZE,Constants.TILE_SIZE);
        }
        
        private void butActionProjectile_Click (object sender, System.EventArgs e) {
            getGapiImage (actionsProjectileShow,Constants.TILE_SIZE,Constants.TILE_SIZE);
        }

        private void actionsGEInitiatorShow_Click (object sender, System.EventArgs e) {
            // Each of the three picture controls, when clicked, hands itself to showGapiImage.
            showGapiImage (actionsGEInitiatorShow);
        }

        private void actionsGETargetShow_Click (object sender, System.EventArgs e) {
            showGapiImage (actionsGETargetShow);
        }

        private void actionsProjectileShow_Click (object sender, System.EventArgs e) {
            showGapiImage (actionsProjectileShow);
        
        }

        /// <summary>
        /// Loads the selected temporary effect using the same three-state guard as the action list.
        /// Here the state is changedTempEffect, and teStatListBox.Tag holds the last loaded entry.
        /// </summary>
        private void teStatListBox_SelectedIndexChanged (object sender, System.EventArgs e) {

            if (teStatListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            // check for change of temp-effect-data
            if ((changedTempEffect.Equals(1)) &&
                (!MessageBox.Show (this, "all changes will be lost!\nok?", "warning",
                                   MessageBoxButtons.OKCancel).Equals(DialogResult.OK))) {
                // Cancel path: select the previously loaded entry again, marking the nested event
                // with 2 so that it keeps the edited controls.
                for (int i = 0; i < teStatListBox.Items.Count; i++) {
                    if (teStatListBox.Items[i] == teStatListBox.Tag) {
                        changedTempEffect = 2;
                        teStatListBox.SelectedIndex = i;
                        return;
                    }
                }
                teStatListBox.SelectedIndex = -1;
                return;
            }
            else {
                // A value of 2 comes from the re-selection above; it is consumed here and the
                // edits stay.
                if (changedTempEffect.Equals(2)) {
                    changedTempEffect = 1;
                    return;
                }   
            }
        
            TemporaryEffectSaver teSel = (TemporaryEffectSaver)library.tempEffex[teStatListBox.SelectedIndex];
       
            teStatName.Text = teSel.name;
            teStatDescription.Text = teSel.description;
            teStatDuration.Text = "" + teSel.duration;
            // The per-round changes are set through Value here, while both save handlers read them
            // back through Text.
            teRoundlyHpChange.Value = teSel.hpRoundChange;
            teRoundlySpChange.Value = teSel.spRoundChange;
            teStatArmorChange.Text = "" + teSel.armorChange;
            teStatEpChange.Text = "" + teSel.epChange;
            teStatMaxHpChange.Text = "" + teSel.maxHpChange;
            teStatMaxSpChange.Text = "" + teSel.maxSpChange;
            teStatMaxApChange.Text = "" + teSel.maxApChange;
            teStatSpeedChange.Text = "" + teSel.speedChange;
            teStatSeeRangeChange.Text = "" + teSel.seeRangeChange;
            teStatChangesTeam.Checked = teSel.changesTeam;
            teStatHpRegChange.Text = "" + teSel.hpRegChange;
            teStatSpRegChange.Text = "" + teSel.spRegChange;
            // Remember the loaded entry for the cancel path. changedTempEffect is cleared only
            // after every control is filled.
            teStatListBox.Tag = teSel;

            // no change-warnings any more
            changedTempEffect = 0;

        }

        /// <summary>
        /// Builds a new TemporaryEffectSaver from the controls. There is no try here, so a failing
        /// Parse leaves the handler with the exception and nothing is added. float.Parse reads the
        /// regeneration text with the current culture's decimal separator.
        /// </summary>
        private void butTeStatAddAsNew_Click (object sender, System.EventArgs e) {

            TemporaryEffectSaver tempEff = new TemporaryEffectSaver();
      
            tempEff.name = teStatName.Text;
            tempEff.description = teStatDescription.Text;
            // duration is a ushort, so negative text makes Parse throw.
            tempEff.duration = ushort.Parse(teStatDuration.Text);
            tempEff.hpRoundChange = short.Parse(teRoundlyHpChange.Text);
            tempEff.spRoundChange = short.Parse(teRoundlySpChange.Text);
            tempEff.armorChange = short.Parse(teStatArmorChange.Text) ;
            tempEff.epChange = short.Parse(teStatEpChange.Text) ;
            tempEff.maxHpChange = short.Parse(teStatMaxHpChange.Text) ;
            tempEff.maxSpChange = short.Parse(teStatMaxSpChange.Text) ;
            tempEff.maxApChange = short.Parse(teStatMaxApChange.Text) ;
            tempEff.speedChange = short.Parse(teStatSpeedChange.Text) ;
            tempEff.changesTeam = teStatChangesTeam.Checked ;
            tempEff.speedChange = short.Parse(teStatSpeedChange.Text) ;
            tempEff.seeRangeChange = short.Parse(teStatSeeRangeChange.Text) ;
            tempEff.hpRegChange = float.Parse(teStatHpRegChange.Text) ;
            tempEff.spRegChange = float.Parse(teStatSpRegChange.Text) ;

            // A failed check returns before the library or the list is touched.
            if (!tempEff.checkForCorrectness().Equals("")) {
                MessageBox.Show ("Warning:\n"+tempEff.checkForCorrectness()+"\n...aborted", "Warning");
                return;
            }

            // Appended at the end of both collections so positions stay in step.
            library.tempEffex.Add(tempEff);
            teStatListBox.Items.Add(tempEff);

            // no change-warnings any more
            changedTempEffect = 0;
        }

        /// <summary>
        /// Overwrites the stored effect in place. Every action whose tempEffect was set from this
        /// library entry holds the same object and sees the new values.
        /// </summary>
        private void butTeStatModify_Click (object sender, System.EventArgs e) {

            if (teStatListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            TemporaryEffectSaver tempEff = (TemporaryEffectSaver)library.tempEffex[teStatListBox.SelectedIndex];

            tempEff.name = teStatName.Text;
            tempEff.description = teStatDescription.Text;
            tempEff.duration = ushort.Parse(teStatDuration.Text);
            tempEff.hpRoundChange = short.Parse(teRoundlyHpChange.Text);
            tempEff.spRoundChange = short.Parse(teRoundlySpChange.Text);
            tempEff.armorChange = short.Parse(teStatArmorChange.Text) ;
            tempEff.epChange = short.Parse(teStatEpChange.Text) ;
            tempEff.maxHpChange = short.Parse(teStatMaxHpChange.Text) ;
            tempEff.maxSpChange = short.Parse(teStatMaxSpChange.Text) ;
            tempEff.maxApChange = short.Parse(teStatMaxApChange.Text) ;
            tempEff.speedChange = short.Parse(teStatSpeedChange.Text) ;
            tempEff.changesTeam = teStatChangesTeam.Checked ;
            tempEff.speedChange = short.Parse(teStatSpeedChange.Text) ;
            tempEff.seeRangeChange = short.Parse(teStatSeeRangeChange.Text) ;
            tempEff.hpRegChange = float.Parse(teStatHpRegChange.Text) ;
            tempEff.spRegChange = float.Parse(teStatSpRegChange.Text) ;

            // The effect is already changed at this point, so the warning does not undo anything.
            if (!tempEff.checkForCorrectness().Equals("")) {
                MessageBox.Show ("Warning:\n"+tempEff.checkForCorrectness()+"\nchanged anyway!", "Warning");
            }

            // update teStatsListBox
            teStatListBox.Items.Clear();
            // The list is rebuilt from the library in order, so positions keep matching indices.
            for (int i = 0; i < library.tempEffex.Count; i++) {
                teStatListBox.Items.Add(library.tempEffex[i]);
            }

            // no change-warnings any more
            changedTempEffect = 0;
        }

        /// <summary>
        /// Same order as the action delete: remove from library.tempEffex first, while
        /// SelectedIndex still names the entry.
        /// </summary>
        private void butTeStatDelete_Click (object sender, System.EventArgs e) {
            if (teStatListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            library.tempEffex.RemoveAt(teStatListBox.SelectedIndex);
            teStatListBox.Items.RemoveAt(teStatListBox.SelectedIndex);
        }

        /// <summary>
        /// Refills the character editor's action selection list from library.actions. The handlers
        /// below index library.actions with this list's SelectedIndex. That lines up only if this
        /// refill ran after the last change to library.actions.
        /// </summary>
        private void registers_Click (object sender, System.EventArgs e) {
            charakterActionSelectionListBox.Items.Clear();
            for (int i = 0; i < library.actions.Count; i++) {
                charakterActionSelectionListBox.Items.Add(library.actions[i]);
            }
        }

        /// <summary>
        /// Shows the picked action's getDescription text as a preview; nothing is assigned.
        /// </summary>
        private void charakterActionSelectionListBox_SelectedIndexChanged (object sender, System.EventArgs e) {
            if (charakterActionSelectionListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            ActionSaver ac = (ActionSaver)library.actions[charakterActionSelectionListBox.SelectedIndex];
            labCharakterActionDetail.Text = ac.getDescription();
        }

        /// <summary>
        /// Assigns the picked library action to slot 1 by reference and marks the character as
        /// edited. It is stored into the CharakterSaver only on Modify or Add-as-new.
        /// </summary>
        private void butCharakterSetAsAction1_Click (object sender, System.EventArgs e) {
            if (charakterActionSelectionListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            currentlyAssignedAction1 = (ActionSaver)library.actions[charakterActionSelectionListBox.SelectedIndex];
            labCharakterAction1.Text = currentlyAssignedAction1.name;
            changedCharakter = 1;
        }

        /// <summary>
        /// Same as slot 1, for currentlyAssignedAction2.
        /// </summary>
        private void butCharakterSetAsAction2_Click (object sender, System.EventArgs e) {
            if (charakterActionSelectionListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            currentlyAssignedAction2 = (ActionSaver)library.actions[charakterActionSelectionListBox.SelectedIndex];
            labCharakterAction2.Text = currentlyAssignedAction2.name;
            changedCharakter = 1;
        }

        /// <summary>
        /// A null field means slot 1 has no action, and the detail label is left as it was.
        /// </summary>
        private void labCharakterAction1_Click (object sender, System.EventArgs e) {
            if (currentlyAssignedAction1 == null) {
                return;
            }

            labCharakterActionDetail.Text = currentlyAssignedAction1.getDescription();
        }

        /// <summary>
        /// Same as slot 1, for currentlyAssignedAction2.
        /// </summary>
        private void labCharakterAction2_Click (object sender, System.EventArgs e) {
            if (currentlyAssignedAction2 == null) {
                return;
            }

            labCharakterActionDetail.Text = currentlyAssignedAction2.getDescription();
        }

        /// <summary>
        /// Loads the selected character using the same three-state guard as the action list. Here
        /// the state is changedCharakter, and charaktersListBox.Tag holds the last loaded entry.
        /// </summary>
        private void charaktersListBox_SelectedIndexChanged (object sender, System.EventArgs e) {

            if (charaktersListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            // check for change of charakter-data
            if ((changedCharakter.Equals(1)) &&
                (!MessageBox.Show (this, "all changes will be lost!\nok?", "warning",
                                   MessageBoxButtons.OKCancel).Equals(DialogResult.OK))) {
                // Cancel path: find the previously loaded character by reference and select it
                // again, marking the nested event with 2.
                for (int i = 0; i < charaktersListBox.Items.Count; i++) {
                    if (charaktersListBox.Items[i] == charaktersListBox.Tag) {
                        changedCharakter = 2;
                        charaktersListBox.SelectedIndex = i;
                        return;
                    }
                }
                charaktersListBox.SelectedIndex = -1;
                return;
            }
            else {
                // A value of 2 comes from the re-selection above; it is consumed here and the
                // edits stay.
                if (changedCharakter.Equals(2)) {
                    changedCharakter = 1;
                    return;
                }   
            }

            CharakterSaver chaSel = (CharakterSaver)library.charakters[charaktersListBox.SelectedIndex];
            charakterName.Text = chaSel.name;
            charakterSpeed.Text = "" + chaSel.speed;
            charakterSeeRange.Text = "" + chaSel.seeRange;
            charakterSeeThrough.Checked = chaSel.seeThrough;
            charakterMaxHP.Text = "" + chaSel.maxHP;
            charakterMaxSP.Text = "" + chaSel.maxSP;
            charakterMaxAP.Text = "" + chaSel.maxAP;
            charakterEP.Text = "" + chaSel.evasionPoints;
            // The regeneration rate is stored as a fraction, and the control holds tenths,
            // truncated by the int cast. Example: 0.35 becomes 3, the label reads "30 %", and
            // saving writes back 0.3.
            charakterHpRegRate.Value = (int)(chaSel.hpRegRate * 10);
            // The Scroll handler is called directly to refresh the label. It also sets
            // changedCharakter to 1, which the reset at the end of this method clears.
            charakterHpRegRate_Scroll(this, new System.EventArgs());
            charakterSpRegRate.Value = (int)(chaSel.spRegRate * 10);
            charakterSpRegRate_Scroll(this, new System.EventArgs());
            charakterBasicArmor.Text = "" + chaSel.basicArmor;
            // Resistance slots follow the damage order: 0 blunt, 1 sharp, 2 elemental, 3 magic.
            // Each value passes through byte to become the control's integer position.
            charakterATMblunt.Value = (byte)chaSel.resistencies[0];
            charakterATMblunt_Scroll(this, new System.EventArgs());
            charakterATMsharp.Value = (byte)chaSel.resistencies[1];
            charakterATMsharp_Scroll(this, new System.EventArgs());
            charakterATMelemental.Value = (byte)chaSel.resistencies[2];
            charakterATMelemental_Scroll(this, new System.EventArgs());
            charakterATMmagic.Value = (byte)chaSel.resistencies[3];
            charakterATMmagic_Scroll(this, new System.EventArgs());
            
            // Each picture array is ordered 0 up, 1 right, 2 down, 3 left. Every picture control
            // carries its GAPIimageSaver in Tag, and updatePic is called after each Tag
            // assignment.
            charakterStandPicUp.Tag = chaSel.standPix[0];
            updatePic(charakterStandPicUp);
            charakterStandPicRight.Tag = chaSel.standPix[1];
            updatePic(charakterStandPicRight);
            charakterStandPicDown.Tag = chaSel.standPix[2];
            updatePic(charakterStandPicDown);
            charakterStandPicLeft.Tag = chaSel.standPix[3];
            updatePic(charakterStandPicLeft);

            charakterMovePicUp.Tag = chaSel.movePix[0];
            updatePic(charakterMovePicUp);
            charakterMovePicRight.Tag = chaSel.movePix[1];
            updatePic(charakterMovePicRight);
            charakterMovePicDown.Tag = chaSel.movePix[2];
            updatePic(charakterMovePicDown);
            charakterMovePicLeft.Tag = chaSel.movePix[3];
            updatePic(charakterMovePicLeft);

            charakterGotHurtPicUp.Tag = chaSel.gotHurtPix[0];
            updatePic(charakterGotHurtPicUp);
            charakterGotHurtPicRight.Tag = chaSel.gotHurtPix[1];
            updatePic(charakterGotHurtPicRight);
            charakterGotHurtPicDown.Tag = chaSel.gotHurtPix[2];
            updatePic(charakterGotHurtPicDown);
            charakterGotHurtPicLeft.Tag = chaSel.gotHurtPix[3];
            updatePic(charakterGotHurtPicLeft);

            charakterDetailPic.Tag = chaSel.detailPic;
            updatePic(charakterDetailPic);

            // Actions are copied into editor fields so that the set-as-action buttons can replace
            // them before saving.
            currentlyAssignedAction1 = chaSel.action1;
            if (chaSel.action1 != null) {
                labCharakterAction1.Text = "Action1: " + chaSel.action1.name;
            }
            else {
                labCharakterAction1.Text = "Action 1: not assigned";
            }

            currentlyAssignedAction2 = chaSel.action2;
            if (chaSel.action2 != null) {
                labCharakterAction2.Text = "Action2: " + chaSel.action2.name;
            }
            else {
                labCharakterAction2.Text = "Action 2: not assigned";
            }
            // Remember the loaded entry for the cancel path. The flag reset that follows must stay
            // last, because the Scroll calls above set changedCharakter to 1.
            charaktersListBox.Tag = chaSel;

            // no change-warnings any more
            changedCharakter = 0;
            
        }

        /// <summary>
        /// Builds a new CharakterSaver from the controls. There is no try here, so a failing Parse
        /// leaves the handler with the exception and nothing is added. Speed, HP, SP, AP, evasion
        /// and armor are ushorts, and see range is a byte.
        /// </summary>
        private void butCharakterAddAsNew_Click (object sender, System.EventArgs e) {

            CharakterSaver charakter = new CharakterSaver();

            charakter.name = charakterName.Text;
            charakter.speed = ushort.Parse(charakterSpeed.Text);
            charakter.seeRange = byte.Parse(charakterSeeRange.Text);
            charakter.seeThrough = charakterSeeThrough.Checked;
            charakter.maxHP = ushort.Parse(charakterMaxHP.Text);
            charakter.maxSP = ushort.Parse(charakterMaxSP.Text);
            charakter.maxAP = ushort.Parse(charakterMaxAP.Text);
            charakter.evasionPoints = ushort.Parse(charakterEP.Text);
            // This reverses the loader's scaling: a control value of 3 becomes a rate of 0.3.
            charakter.hpRegRate = charakterHpRegRate.Value/10f;
            charakter.spRegRate = charakterSpRegRate.Value/10f;
            charakter.basicArmor = ushort.Parse(charakterBasicArmor.Text) ;
            // A fresh array is filled in the same slot order the loader reads, with each control
            // value cast back through byte to Resistency.
            Resistency[] res = new Resistency [4];
            res[0] =  (Resistency)(byte)charakterATMblunt.Value;
            res[1] =  (Resistency)(byte)charakterATMsharp.Value;
            res[2] =  (Resistency)(byte)charakterATMelemental.Value;
            res[3] =  (Resistency)(byte)charakterATMmagic.Value;
            charakter.resistencies = res;

            // The picture slots use the same up, right, down, left order as the loader and are
            // taken from the picture controls' Tags.
            charakter.standPix[0] = (GAPIimageSaver)charakterStandPicUp.Tag;
            charakter.standPix[1] = (GAPIimageSaver)charakterStandPicRight.Tag;
            charakter.standPix[2] = (GAPIimageSaver)charakterStandPicDown.Tag;
            charakter.standPix[3] = (GAPIimageSaver)charakterStandPicLeft.Tag;

            charakter.movePix[0] = (GAPIimageSaver)charakterMovePicUp.Tag;
            charakter.movePix[1] = (GAPIimageSaver)charakterMovePicRight.Tag;
            charakter.movePix[2] = (GAPIimageSaver)charakterMovePicDown.Tag;
            charakter.movePix[3] = (GAPIimageSaver)charakterMovePicLeft.Tag;

            charakter.gotHurtPix[0] = (GAPIimageSaver)charakterGotHurtPicUp.Tag;
            charakter.gotHurtPix[1] = (GAPIimageSaver)charakterGotHurtPicRight.Tag;
            charakter.gotHurtPix[2] = (GAPIimageSaver)charakterGotHurtPicDown.Tag;
            charakter.gotHurtPix[3] = (GAPIimageSaver)charakterGotHurtPicLeft.Tag;

            charakter.detailPic = (GAPIimageSaver)charakterDetailPic.Tag;
            
            // These are the references chosen in the editor, possibly null, so unassigned slots
            // stay null.
            charakter.action1 = currentlyAssignedAction1;
            charakter.action2 = currentlyAssignedAction2;

            // A failed check returns before the library or the list is touched.
            if (!charakter.checkForCorrectness().Equals("")) {
                MessageBox.Show ("Warning:\n"+charakter.checkForCorrectness()+"\n...aborted", "Warning");
                return;
            }

            // no change-warnings any more
            changedCharakter = 0;

            // Appended at the end of both collections so positions stay in step.
            library.charakters.Add(charakter);
            charaktersListBox.Items.Add(charakter);
        }

        /// <summary>
        /// Overwrites the stored character in place with the controls' values. Like the Add-as-new
        /// handler, it lets Parse exceptions escape.
        /// </summary>
        private void butCharakterModify_Click (object sender, System.EventArgs e) {

            if (charaktersListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            CharakterSaver charakter = (CharakterSaver)library.charakters[charaktersListBox.SelectedIndex];
            
            charakter.name = charakterName.Text;
            charakter.speed = ushort.Parse(charakterSpeed.Text);
            charakter.seeRange = byte.Parse(charakterSeeRange.Text);
            charakter.seeThrough = charakterSeeThrough.Checked;
            charakter.maxHP = ushort.Parse(charakterMaxHP.Text);
            charakter.maxSP = ushort.Parse(charakterMaxSP.Text);
            charakter.maxAP = ushort.Parse(charakterMaxAP.Text);
            charakter.evasionPoints = ushort.Parse(charakterEP.Text);
            // This reverses the loader's tenths scaling, as in Add-as-new.
            charakter.hpRegRate = charakterHpRegRate.Value/10f;
            charakter.spRegRate = charakterSpRegRate.Value/10f;
            charakter.basicArmor = ushort.Parse(charakterBasicArmor.Text) ;
            // The old resistance array is replaced by a new one rather than being written into.
            Resistency[] res = new Resistency [4];
            res[0] =  (Resistency)(byte)charakterATMblunt.Value;
            res[1] =  (Resistency)(byte)charakterATMsharp.Value;
            res[2] =  (Resistency)(byte)charakterATMelemental.Value;
            res[3] =  (Resistency)(byte)charakterATMmagic.Value;
            charakter.resistencies = res;

            charakter.standPix[0] = (GAPIimageSaver)charakterStandPicUp.Tag;
            charakter.standPix[1] = (GAPIimageSaver)charakterStandPicRight.Tag;
            charakter.standPix[2] = (GAPIimageSaver)charakterStandPicDown.Tag;
            charakter.standPix[3] = (GAPIimageSaver)charakterStandPicLeft.Tag;

            charakter.movePix[0] = (GAPIimageSaver)charakterMovePicUp.Tag;
            charakter.movePix[1] = (GAPIimageSaver)charakterMovePicRight.Tag;
            charakter.movePix[2] = (GAPIimageSaver)charakterMovePicDown.Tag;
            charakter.movePix[3] = (GAPIimageSaver)charakterMovePicLeft.Tag;

            charakter.gotHurtPix[0] = (GAPIimageSaver)charakterGotHurtPicUp.Tag;
            charakter.gotHurtPix[1] = (GAPIimageSaver)charakterGotHurtPicRight.Tag;
            charakter.gotHurtPix[2] = (GAPIimageSaver)charakterGotHurtPicDown.Tag;
            charakter.gotHurtPix[3] = (GAPIimageSaver)charakterGotHurtPicLeft.Tag;

            charakter.detailPic = (GAPIimageSaver)charakterDetailPic.Tag;
            
            charakter.action1 = currentlyAssignedAction1;
            charakter.action2 = currentlyAssignedAction2;

            // The character is already changed at this point, so the warning does not undo
            // anything.
            if (!charakter.checkForCorrectness().Equals("")) {
                MessageBox.Show ("Warning:\n"+charakter.checkForCorrectness()+"\nchanged anyway!", "Warning");
            }  
            
            // no change-warnings any more
            changedCharakter = 0;

            // update charakterListBox
            library.charakters[charaktersListBox.SelectedIndex] = charakter;
            // The list is rebuilt from the library in order, so positions keep matching indices.
            charaktersListBox.Items.Clear();
            for (int i = 0; i < library.charakters.Count; i++) {
                charaktersListBox.Items.Add(library.charakters[i]);
            }
        }

        /// <summary>
        /// Same order as the other deletes: remove from library.charakters first, while
        /// SelectedIndex still names the entry.
        /// </summary>
        private void butCharakterDeleteSelected_Click (object sender, System.EventArgs e) {
            if (charaktersListBox.SelectedIndex.Equals(-1)) {
                return;
            }

            library.charakters.RemoveAt(charaktersListBox.SelectedIndex);
            charaktersListBox.Items.RemoveAt(charaktersListBox.SelectedIndex);
        }

        /// <summary>
        /// The label shows the control value times 10 as a percentage, so 3 reads "30 %". This runs
        /// for user scrolling and for the loader's direct calls, and it marks the character as
        /// edited each time.
        /// </summary>
        private void charakterHpRegRate_Scroll (object sender, System.EventArgs e) {
            labCharacterHpRegValue.Text = "" + (charakterHpRegRate.Value * 10) + " %";
            changedCharakter = 1;
        }

        /// <summary>
        /// Same scaling and dirty marking for the SP regeneration rate.
        /// </summary>
        private void charakterSpRegRate_Scroll (object sender, System.EventArgs e) {
            labCharacterSpRegValue.Text = "" + (charakterSpRegRate.Value * 10) + " %";
            changedCharakter = 1;
        }

        /// <summary>
        /// Each resistance handler passes its control's value and its label to nameResistency, then
        /// marks the character as edited. The loader also calls these handlers to refresh the
        /// labels.
        /// </summary>
        private void charakterATMblunt_Scroll (object sender, System.EventArgs e) {
            nameResistency (charakterATMblunt.Value, labATMbluntValue);
            changedCharakter = 1;
        }

        private void charakterATMsharp_Scroll (object sender, System.EventArgs e) {
            nameResistency (charakterATMsharp.Value, labATMsharpValue);
            changedCharakter = 1;
        }

        private void charakterATMelemental_Scroll (object sender, System.EventArgs e) {
            nameResistency (charakterATMelemental.Value, labATMelementalValue);
            changedCharakter = 1;
        }

        private void charakterATMmagic_Scroll (object sender, System.EventArgs e) {
            nameResistency (charakterATMmagic.Value, labATMmagicValue);
            changedCharakter = 1;
        }
    }
}
