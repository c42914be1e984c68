/*
 * Event handlers of the editor form that copy data between the form's controls and the library's
 * characters, maps and campaigns. Character picture clicks load an image into the matching picture
 * control and mark the character as changed. Map handlers copy the form fields into a MapSaver on
 * add or modify, and copy a stored map back into the form when it is selected, cloning tiles and
 * objectives on the way in. Campaign handlers do the same for CampaignSaver but pass list items by
 * reference. The flags changedMap and changedCampaign use 0 for saved, 1 for unsaved edits, and 2
 * to skip one reload while a selection is being restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace MiviTro
{
	public partial class EditorForm : System.Windows.Forms.Form
	{
		#region "general methods"
		/// <summary>
		/// Shows a resistance level as a coloured label. Levels 0 to 3 get their own colour and
		/// text, and the default branch catches every other value. For example, 4 shows red
		/// "immune", and so does a negative value such as -1.
		/// </summary>
		private void nameResistency(int resistency, Label toName)
		{
			switch(resistency)
			{
				case 0: 	toName.BackColor = Color.White; 	toName.Text = "no defence"; break;
				case 1: 	toName.BackColor = Color.Yellow; 	toName.Text = "sensitive"; break;
				case 2: 	toName.BackColor = Color.Green; 	toName.Text = "normal"; break;
				case 3: 	toName.BackColor = Color.Orange; 	toName.Text = "strong"; break;
				default: toName.BackColor = Color.Red; 		toName.Text = "immune"; break;
			}
		}
		#endregion
		#region "charakter methods"
		private void charakterDirectionPicUp_Click(object sender, System.EventArgs e) {}
		/// <summary>
		/// Each picture handler below loads a tile-sized image into one of the stand, move or
		/// got-hurt controls for the clicked direction, then sets changedCharakter to 1. The
		/// handler names and their target controls do not always match word for word: this Right
		/// handler fills charakterStandPicRight.
		/// </summary>
		private void charakterDirectionPicRight_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterStandPicRight, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterDirectionPicUp_Click_1(object sender, System.EventArgs e)
		{
			getGapiImage(charakterStandPicUp, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterDirectionPicDown_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterStandPicDown, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterDirectionPicLeft_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterStandPicLeft, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterMovePicUp_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterMovePicUp, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterMovePicRight_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterMovePicRight, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterMovePicDown_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterMovePicDown, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterMovePicLeft_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterMovePicLeft, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterGotHurtPicUp_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterGotHurtPicUp, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterGotHurtPicRight_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterGotHurtPicRight, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterGotHurtPicDown_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterGotHurtPicDown, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		private void charakterGotHurtPicLeft_Click(object sender, System.EventArgs e)
		{
			getGapiImage(charakterGotHurtPicLeft, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedCharakter = 1;
		}
		/// <summary>
		/// The detail picture is the one case that uses getStaticGapiImage and the detail
		/// dimensions instead of TILE_SIZE for both sides.
		/// </summary>
		private void charakterDetailPic_Click(object sender, System.EventArgs e)
		{
			getStaticGapiImage(charakterDetailPic, Constants.DETAIL_PIXELS_H, Constants.DETAIL_PIXELS_V);
			changedCharakter = 1;
		}
		#endregion
		#region "map methods"
		private void labMapsHTilesCount_Click(object sender, System.EventArgs e){}
		/// <summary>
		/// setObjectives runs before ShowDialog so the modal map creator opens with the form's
		/// current objectives. Afterwards each team list is rebuilt from getObjectives, using team
		/// index 0 to 3 for lists 1 to 4. changedMap becomes 1 whatever the dialog returned.
		/// </summary>
		private void butMapSetUp_Click(object sender, System.EventArgs e)
		{
			mapCreator.setObjectives(mapsObjectivesTeam1.Items, mapsObjectivesTeam2.Items, mapsObjectivesTeam3.Items, mapsObjectivesTeam4.Items);
			mapCreator.ShowDialog();
			changedMap = 1;
			mapsObjectivesTeam1.Items.Clear();
			mapsObjectivesTeam1.Items.AddRange(mapCreator.getObjectives(0));
			mapsObjectivesTeam2.Items.Clear();
			mapsObjectivesTeam2.Items.AddRange(mapCreator.getObjectives(1));
			mapsObjectivesTeam3.Items.Clear();
			mapsObjectivesTeam3.Items.AddRange(mapCreator.getObjectives(2));
			mapsObjectivesTeam4.Items.Clear();
			mapsObjectivesTeam4.Items.AddRange(mapCreator.getObjectives(3));
		}
		/// <summary>
		/// Changes the map height when the field loses focus. A value below 3, or one equal to the
		/// current height, only resets the field to the current height. Otherwise a new grid with
		/// the same width is built. Existing tiles are reused by reference and new rows get fresh
		/// TileSaver objects. For example, a 10x8 map set to 12 gains rows 8 to 11, and set to 5 it
		/// drops rows 5 to 7.
		/// </summary>
		private void mapsVTilesCount_Leave(object sender, System.EventArgs e)
		{
			if(short.Parse(mapsVTilesCount.Text) < 3 || short.Parse(mapsVTilesCount.Text) == tiles.GetLength(1))
			{
				mapsVTilesCount.Text = "" + tiles.GetLength(1);
				return;
			}
			// neues Array erstellen
			TileSaver[,] tmp = new TileSaver[tiles.GetLength(0), short.Parse(mapsVTilesCount.Text)];
			// Inhalte setzen
			for(int y=0; y<tmp.GetLength(1); y++)
			{
				for(int x=0; x<tmp.GetLength(0); x++)
				{
					// Here the width never changes, so only the y test can be true. The same
					// condition serves the width handler, where only the x test can be.
					if(x >= tiles.GetLength(0) || y >= tiles.GetLength(1)) tmp[x, y] = new TileSaver();
					else tmp[x, y] = tiles[x, y];
				}
			}
			// neues Array speichern
			tiles = tmp;
			// Karte neuzeichnen
			mapPainter.repaint();
		}
		/// <summary>
		/// Mirror of the height handler for the width: dimension 0 changes and the height is kept.
		/// For example, a 10x8 map set to 4 keeps columns 0 to 3, and set to 13 gets new tiles in
		/// columns 10 to 12 of every row.
		/// </summary>
		private void mapsHTilesCount_Leave(object sender, System.EventArgs e)
		{
			if(short.Parse(mapsHTilesCount.Text) < 3 || short.Parse(mapsHTilesCount.Text) == tiles.GetLength(0))
			{
				mapsHTilesCount.Text = "" + tiles.GetLength(0);
				return;
			}
			// neues Array erstellen
			TileSaver[,] tmp = new TileSaver[short.Parse(mapsHTilesCount.Text), tiles.GetLength(1)];
			// Inhalte setzen
			for(int y=0; y<tmp.GetLength(1); y++)
			{
				for(int x=0; x<tmp.GetLength(0); x++)
				{
					if(x >= tiles.GetLength(0) || y >= tiles.GetLength(1)) tmp[x, y] = new TileSaver();
					else tmp[x, y] = tiles[x, y];
				}
			}
			// neues Array speichern
			tiles = tmp;
			// Karte neuzeichnen
			mapPainter.repaint();
		}
		/// <summary>
		/// getRichText edits the text held by the button. Add and modify read it back from
		/// butMapBriefing.Tag as a GAPIrichTextSaver.
		/// </summary>
		private void butMapBriefing_Click(object sender, System.EventArgs e)
		{
			getRichText(butMapBriefing);
			changedMap = 1;
		}
		private void butMapDebriefing_Click(object sender, System.EventArgs e)
		{
			getRichText(butMapDebriefing);
			changedMap = 1;
		}
		/// <summary>
		/// Builds a new MapSaver from the form and appends it to library.maps and mapsListBox,
		/// keeping both lists at the same indices. The tiles are cloned one by one, so later
		/// painting on the form's grid cannot change the stored map. The start coordinates get a
		/// new array through Array.Clone. The objective lists get new ArrayLists that hold the same
		/// ObjectiveSaver objects as the list boxes.
		/// </summary>
		private void butMapAddAsNew_Click(object sender, System.EventArgs e)
		{
			MapSaver map = new MapSaver();
			map.name = mapName.Text;
			map.briefing = (GAPIrichTextSaver)butMapBriefing.Tag;
			map.debriefing = (GAPIrichTextSaver)butMapDebriefing.Tag;
			// Tiles, kopiert
			TileSaver[,] tilesCopy = new TileSaver[tiles.GetLength(0), tiles.GetLength(1)];
			// The outer loop walks the height (dimension 1) and the inner loop the width
			// (dimension 0), matching the [x, y] layout used when resizing.
			for(int i=0; i<tilesCopy.GetLength(1); i++) for(int j=0; j<tilesCopy.GetLength(0); j++) tilesCopy[j, i] = tiles[j, i].clone();
			map.tiles = tilesCopy;
			// StartKoordinaten
			map.startCoordinates = (CoordinateSaver[])currentStartCoords.Clone();
			// Ziele/Objectives
			map.team1Objectives = new ArrayList();
			map.team1Objectives.AddRange(mapsObjectivesTeam1.Items);
			map.team2Objectives = new ArrayList();
			map.team2Objectives.AddRange(mapsObjectivesTeam2.Items);
			map.team3Objectives = new ArrayList();
			map.team3Objectives.AddRange(mapsObjectivesTeam3.Items);
			map.team4Objectives = new ArrayList();
			map.team4Objectives.AddRange(mapsObjectivesTeam4.Items);
			// optionale Charaktere
			map.team1OptionalCharaks = byte.Parse(mapsTeam1OptCharsCount.Text);
			map.team2OptionalCharaks = byte.Parse(mapsTeam2OptCharsCount.Text);
			map.team3OptionalCharaks = byte.Parse(mapsTeam3OptCharsCount.Text);
			map.team4OptionalCharaks = byte.Parse(mapsTeam4OptCharsCount.Text);
			// fow
			map.hasFogOfWar = mapsFogOfWar.Checked;
			// tempEffect
			if(butMapSetTempEffect.Tag != null) map.mapTempEffect = (TemporaryEffectSaver)butMapSetTempEffect.Tag;
			else map.mapTempEffect = null;
			// check
			if(map.checkForCorrectness() != "")
			{
				MessageBox.Show("Warning:\n" + map.checkForCorrectness() + "\n...aborted", "Warning");
				return;
			}
			// letzte Änderungen
			library.maps.Add(map);
			// changedMap is cleared before the new entry is selected. Selecting it runs
			// mapsListBox_SelectedIndexChanged without the "changes lost" prompt, which reloads
			// the new map into the form with cloned data and records it in the list's Tag.
			changedMap = 0;
			mapsListBox.Items.Add(map);
			mapsListBox.SelectedIndex = library.maps.Count-1;
		}
		/// <summary>
		/// Writes the form into the selected map object in place. Campaign lists that hold this
		/// same MapSaver therefore see the changes as well. Unlike add, a correctness message here
		/// is only a warning, and the map is still modified.
		/// </summary>
		private void butMapModify_Click(object sender, System.EventArgs e)
		{
			if(mapsListBox.SelectedIndex < 0) return;
			// This relies on mapsListBox holding library.maps in the same order, which add and
			// delete keep.
			MapSaver map = (MapSaver)library.maps[mapsListBox.SelectedIndex];
			map.name = mapName.Text;
			map.briefing = (GAPIrichTextSaver)butMapBriefing.Tag;
			map.debriefing = (GAPIrichTextSaver)butMapDebriefing.Tag;
			// Tiles, each one cloned as in add, so later painting cannot alter the stored map
			map.tiles = new TileSaver[tiles.GetLength(0), tiles.GetLength(1)];
			for(int i=0; i<tiles.GetLength(1); i++) for(int j=0; j<tiles.GetLength(0); j++) map.tiles[j, i] = tiles[j, i].clone();
			// StartKoordinaten
			map.startCoordinates = (CoordinateSaver[])currentStartCoords.Clone();
			// Ziele/Objectives
			map.team1Objectives = new ArrayList();
			map.team1Objectives.AddRange(mapsObjectivesTeam1.Items);
			map.team2Objectives = new ArrayList();
			map.team2Objectives.AddRange(mapsObjectivesTeam2.Items);
			map.team3Objectives = new ArrayList();
			map.team3Objectives.AddRange(mapsObjectivesTeam3.Items);
			map.team4Objectives = new ArrayList();
			map.team4Objectives.AddRange(mapsObjectivesTeam4.Items);
			// optionale Charaktere
			map.team1OptionalCharaks = byte.Parse(mapsTeam1OptCharsCount.Text);
			map.team2OptionalCharaks = byte.Parse(mapsTeam2OptCharsCount.Text);
			map.team3OptionalCharaks = byte.Parse(mapsTeam3OptCharsCount.Text);
			map.team4OptionalCharaks = byte.Parse(mapsTeam4OptCharsCount.Text);
			// fow
			map.hasFogOfWar = mapsFogOfWar.Checked;
			// tempEffect
			if(butMapSetTempEffect.Tag != null) map.mapTempEffect = (TemporaryEffectSaver)butMapSetTempEffect.Tag;
			else map.mapTempEffect = null;
			// check
			if(map.checkForCorrectness() != "") MessageBox.Show("Warning:\n" + map.checkForCorrectness());
			// letzte Änderungen
			changedMap = 0;
			// Clearing the items drops the selection, so the index is saved first. Restoring it
			// afterwards runs the selection handler with changedMap already 0, which reloads the
			// modified map and shows its new name in the rebuilt list.
			int tmpIndex = mapsListBox.SelectedIndex;
			mapsListBox.Items.Clear();
			for(int i=0; i<library.maps.Count; i++) mapsListBox.Items.Add(library.maps[i]);
			mapsListBox.SelectedIndex = tmpIndex;
			mapsListBox.Invalidate();
		}
		/// <summary>
		/// Loads the selected library map into the form. If there are unsaved edits (changedMap 1)
		/// and the user does not confirm, the previously loaded map, kept in mapsListBox.Tag, is
		/// reselected instead. That reselection runs this handler again synchronously. With
		/// changedMap set to 2 it only resets the flag to 1 and returns, so the edits survive. When
		/// a map is loaded, tiles, start coordinates and objectives are copied so that form edits
		/// reach the stored map only through add or modify.
		/// </summary>
		private void mapsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(mapsListBox.SelectedIndex < 0) return;
			// The prompt appears only when changedMap is 1 because of the && short-circuit. Flags
			// 0 and 2 go straight past it.
			if(changedMap == 1 && MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				// Items are compared by reference against the map object stored in Tag when it was
				// last loaded.
				for(int i=0; i<mapsListBox.Items.Count; i++) if(mapsListBox.Items[i] == mapsListBox.Tag)
				{
					// changedMap = 2, um wiederholung des SelChagneEvemts zu verhindern...
					changedMap = 2;
					// This assignment runs this handler again before the return below is reached.
					mapsListBox.SelectedIndex = i;
					return;
				}
				// When the map the form was loaded from (kept in the list's Tag) is not listed,
				// for example for a map never added, no entry stays selected. Nothing is loaded
				// and changedMap stays 1, so the edits remain in the form.
				mapsListBox.SelectedIndex = -1;
				return;
			}
			// Second pass caused by the reselect above: put the flag back to 1 without loading
			// anything.
			if(changedMap == 2)
			{
				changedMap = 1;
				return;
			}
			MapSaver map = (MapSaver)library.maps[mapsListBox.SelectedIndex];
			// set map name
			mapName.Text = map.name;
			// set briefing
			butMapBriefing.Tag = map.briefing;
			showRichText(butMapBriefing);
			// set debriefing
			butMapDebriefing.Tag = map.debriefing;
			showRichText(butMapDebriefing);
			// copy tiles and set tiles
			TileSaver[,] tilesCopy = new TileSaver[map.tiles.GetLength(0), map.tiles.GetLength(1)];
			// Every tile is cloned, so painting on the form's grid never changes the stored map
			// until add or modify.
			for(int i=0; i<tilesCopy.GetLength(1); i++) for(int j=0; j<tilesCopy.GetLength(0); j++) tilesCopy[j, i] = map.tiles[j, i].clone();
			tiles = tilesCopy;
			// set startKoords
			currentStartCoords = (CoordinateSaver[])map.startCoordinates.Clone();
			// set objectives
			mapsObjectivesTeam1.Items.Clear();
			// Objectives are cloned too, so rewards set on list entries do not reach the stored
			// map until it is saved.
			for(int i=0; i<map.team1Objectives.Count; i++) mapsObjectivesTeam1.Items.Add( ((ObjectiveSaver)map.team1Objectives[i]).clone() );
			mapsObjectivesTeam2.Items.Clear();
			for(int i=0; i<map.team2Objectives.Count; i++) mapsObjectivesTeam2.Items.Add( ((ObjectiveSaver)map.team2Objectives[i]).clone() );
			mapsObjectivesTeam3.Items.Clear();
			for(int i=0; i<map.team3Objectives.Count; i++) mapsObjectivesTeam3.Items.Add( ((ObjectiveSaver)map.team3Objectives[i]).clone() );
			mapsObjectivesTeam4.Items.Clear();
			for(int i=0; i<map.team4Objectives.Count; i++) mapsObjectivesTeam4.Items.Add( ((ObjectiveSaver)map.team4Objectives[i]).clone() );
			// set optCharakter
			mapsTeam1OptCharsCount.Text = "" + map.team1OptionalCharaks;
			mapsTeam2OptCharsCount.Text = "" + map.team2OptionalCharaks;
			mapsTeam3OptCharsCount.Text = "" + map.team3OptionalCharaks;
			mapsTeam4OptCharsCount.Text = "" + map.team4OptionalCharaks;
			// fow
			mapsFogOfWar.Checked = map.hasFogOfWar;
			// temp effect
			butMapSetTempEffect.Tag = map.mapTempEffect;
			if(map.mapTempEffect == null) butMapSetTempEffect.Text = "map-TempEffect: -none-";
			else butMapSetTempEffect.Text = "map-TempEffect: " + map.mapTempEffect.name;
			// set tiles count
			mapsHTilesCount.Text = "" + tiles.GetLength(0);
			mapsVTilesCount.Text = "" + tiles.GetLength(1);
			// repaint map
			mapPainter.repaint();
			// Tag is set last, once the map is fully loaded, so a later cancelled switch can find
			// this map again.
			mapsListBox.Tag = map;
			// last changes
			changedMap = 0;
		}
		/// <summary>
		/// Removes the entry at the same index from library.maps and from the list box. The library
		/// entry goes first, so SelectedIndex still points to the same list row for the second
		/// removal. The form fields keep the deleted map's data.
		/// </summary>
		private void butDeleteMap_Click(object sender, System.EventArgs e)
		{
			if(mapsListBox.SelectedIndex < 0) return;
			library.maps.RemoveAt(mapsListBox.SelectedIndex);
			mapsListBox.Items.RemoveAt(mapsListBox.SelectedIndex);
		}
		/// <summary>
		/// Finds the one team list that has a selection. The team selection handlers clear the
		/// other three lists, so at most one has a selection. RewardCreator opens with that
		/// objective's description, and the returned reward is written onto the same selected
		/// ObjectiveSaver.
		/// </summary>
		private void mapsSetRewardToObjective_Click(object sender, System.EventArgs e)
		{
			// i know this is *bad* style. but it works like it should and saves many programcodelines. :)
			if(mapsObjectivesTeam1.SelectedIndex<0 && mapsObjectivesTeam2.SelectedIndex<0 && mapsObjectivesTeam3.SelectedIndex<0 && mapsObjectivesTeam4.SelectedIndex<0) return;
			string description = "";
			if(mapsObjectivesTeam1.SelectedIndex >= 0) description = ((ObjectiveSaver)mapsObjectivesTeam1.SelectedItem).description;
			else if(mapsObjectivesTeam2.SelectedIndex >= 0) description = ((ObjectiveSaver)mapsObjectivesTeam2.SelectedItem).description;
			else if(mapsObjectivesTeam3.SelectedIndex >= 0) description = ((ObjectiveSaver)mapsObjectivesTeam3.SelectedItem).description;
			else if(mapsObjectivesTeam4.SelectedIndex >= 0) description = ((ObjectiveSaver)mapsObjectivesTeam4.SelectedItem).description;
			RewardCreator rewardCreator = new RewardCreator(description, library);
			// A cancelled dialog leaves the objective's reward and changedMap untouched.
			if(rewardCreator.ShowDialog() != DialogResult.OK) return;
			RewardSaver reward = rewardCreator.getReward();
			if(mapsObjectivesTeam1.SelectedItem != null) ((ObjectiveSaver)mapsObjectivesTeam1.SelectedItem).reward = reward;
			else if(mapsObjectivesTeam2.SelectedItem != null) ((ObjectiveSaver)mapsObjectivesTeam2.SelectedItem).reward = reward;
			else if(mapsObjectivesTeam3.SelectedItem != null) ((ObjectiveSaver)mapsObjectivesTeam3.SelectedItem).reward = reward;
			else if(mapsObjectivesTeam4.SelectedItem != null) ((ObjectiveSaver)mapsObjectivesTeam4.SelectedItem).reward = reward;
			changedMap = 1;
		}
		/// <summary>
		/// Keeps the four team lists mutually exclusive. Setting the other lists to -1 runs their
		/// handlers, which stop at their own &lt; 0 guard. The reward descriptor then shows the
		/// chosen objective.
		/// </summary>
		private void mapsObjectivesTeam1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(mapsObjectivesTeam1.SelectedIndex < 0) return;
			mapsObjectivesTeam2.SelectedIndex = -1;
			mapsObjectivesTeam3.SelectedIndex = -1;
			mapsObjectivesTeam4.SelectedIndex = -1;
			mapsRewardDescriptor.Text = ((ObjectiveSaver)mapsObjectivesTeam1.SelectedItem).getDescription();
		}
		private void mapsObjectivesTeam2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(mapsObjectivesTeam2.SelectedIndex < 0) return;
			mapsObjectivesTeam1.SelectedIndex = -1;
			mapsObjectivesTeam3.SelectedIndex = -1;
			mapsObjectivesTeam4.SelectedIndex = -1;
			mapsRewardDescriptor.Text = ((ObjectiveSaver)mapsObjectivesTeam2.SelectedItem).getDescription();
		}
		private void mapsObjectivesTeam3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(mapsObjectivesTeam3.SelectedIndex < 0) return;
			mapsObjectivesTeam1.SelectedIndex = -1;
			mapsObjectivesTeam2.SelectedIndex = -1;
			mapsObjectivesTeam4.SelectedIndex = -1;
			mapsRewardDescriptor.Text = ((ObjectiveSaver)mapsObjectivesTeam3.SelectedItem).getDescription();
		}
		private void mapsObjectivesTeam4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(mapsObjectivesTeam4.SelectedIndex < 0) return;
			mapsObjectivesTeam1.SelectedIndex = -1;
			mapsObjectivesTeam2.SelectedIndex = -1;
			mapsObjectivesTeam3.SelectedIndex = -1;
			mapsRewardDescriptor.Text = ((ObjectiveSaver)mapsObjectivesTeam4.SelectedItem).getDescription();
		}
		/// <summary>
		/// TempEffectChooser uses DialogResult.No to mean "clear the effect" and OK to mean "use
		/// getTempEffect()". Any other result, such as closing the dialog, keeps the current Tag.
		/// Add and modify read the effect from this button's Tag.
		/// </summary>
		private void butMapSetTempEffect_Click(object sender, System.EventArgs e)
		{
			TempEffectChooser tempEffectChooser = new TempEffectChooser(library);
			DialogResult result = tempEffectChooser.ShowDialog();
			if(result == DialogResult.No)
			{
				butMapSetTempEffect.Tag = null;
				butMapSetTempEffect.Text = "mapTempEffect: -none-";
			}
			else if(result == DialogResult.OK)
			{
				TemporaryEffectSaver effect = tempEffectChooser.getTempEffect();
				butMapSetTempEffect.Tag = effect;
				butMapSetTempEffect.Text = "mapTempEffect: " + effect.name;
			}
		}
		#endregion
		#region "campaign methods"
		/// <summary>
		/// Reads from library.maps at the same index, so this list has to hold the maps in library
		/// order.
		/// </summary>
		private void campaignsAvailableMaps_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAvailableMaps.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((MapSaver)library.maps[campaignsAvailableMaps.SelectedIndex]).getDescription();
		}
		private void campaignsAssignedMaps_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAssignedMaps.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((MapSaver)campaignsAssignedMaps.SelectedItem).getDescription();
		}
		/// <summary>
		/// Adds the library map itself rather than a copy, and the same map can be added more than
		/// once. In-place map modifications are therefore seen by every campaign that holds the
		/// map.
		/// </summary>
		private void butCampaignsAddMap_Click(object sender, System.EventArgs e)
		{
			if(campaignsAvailableMaps.SelectedIndex < 0) return;
			campaignsAssignedMaps.Items.Add(library.maps[campaignsAvailableMaps.SelectedIndex]);
			changedCampaign = 1;
		}
		private void butCampaignsRemoveMap_Click(object sender, System.EventArgs e)
		{
			if(campaignsAssignedMaps.SelectedIndex < 0) return;
			campaignsAssignedMaps.Items.RemoveAt(campaignsAssignedMaps.SelectedIndex);
			changedCampaign = 1;
		}
		/// <summary>
		/// i &lt; 1 covers both "nothing selected" (-1) and "already first". For example, with i =
		/// 2 the item is removed and inserted at 1, and the selection follows it.
		/// </summary>
		private void butCampaignsMoveMapUp_Click(object sender, System.EventArgs e)
		{
			int i = campaignsAssignedMaps.SelectedIndex;
			if(i < 1) return;
			object map = campaignsAssignedMaps.Items[i];
			campaignsAssignedMaps.Items.RemoveAt(i);
			campaignsAssignedMaps.Items.Insert(i - 1, map);
			campaignsAssignedMaps.SelectedIndex = i - 1;
			changedCampaign = 1;
		}
		/// <summary>
		/// Returns when nothing is selected or the item is already last. For example, with 3 items
		/// and i = 2 nothing moves, and with i = 0 the item moves to 1.
		/// </summary>
		private void butCampaignsMoveMapDown_Click(object sender, System.EventArgs e)
		{
			int i = campaignsAssignedMaps.SelectedIndex;
			if(i < 0 || i >= campaignsAssignedMaps.Items.Count - 1) return;
			object map = campaignsAssignedMaps.Items[i];
			campaignsAssignedMaps.Items.RemoveAt(i);
			campaignsAssignedMaps.Items.Insert(i + 1, map);
			campaignsAssignedMaps.SelectedIndex = i + 1;
			changedCampaign = 1;
		}
		private void mapsListBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		private void butCampaignBriefing_Click(object sender, System.EventArgs e)
		{
			getRichText(butCampaignBriefing);
			changedCampaign = 1;
		}
		private void butCampaignDebriefing_Click(object sender, System.EventArgs e)
		{
			getRichText(butCampaignDebriefing);
			changedCampaign = 1;
		}
		private void campaignTab_Enter(object sender, System.EventArgs e)
		{
			// Mono raises Enter also when the focus moves between two controls of this tab (e.g. from the
			// campaign list to the export button), so the selected campaign is kept across the refresh;
			// changedCampaign = 2 makes the selection handler leave the form fields as they are.
			int selected = campaignsListBox.SelectedIndex;
			// The flag is saved so it can be restored after the refresh. This keeps a pending
			// "unsaved" state across tab switches.
			byte changed = changedCampaign;
			refreshLists();
			changedCampaign = 2;
			// If refreshLists changed the selection, this assignment runs
			// campaignsListBox_SelectedIndexChanged with flag 2, which returns without reloading.
			// If the index is unchanged, no event runs, and the next line restores the flag either
			// way.
			campaignsListBox.SelectedIndex = selected;
			changedCampaign = changed;
		}
		/// <summary>
		/// Removes the campaign from library.campaigns and from the list box at the same index,
		/// library first, so SelectedIndex still points to the same list row.
		/// </summary>
		private void butDeleteCampaign_Click(object sender, System.EventArgs e)
		{
			if(campaignsListBox.SelectedIndex < 0) return;
			library.campaigns.RemoveAt(campaignsListBox.SelectedIndex);
			campaignsListBox.Items.RemoveAt(campaignsListBox.SelectedIndex);
		}
		/// <summary>
		/// This handler and the five below it show the description of the item just selected in one
		/// of the hero, character or action lists. A cleared selection (-1) is ignored.
		/// </summary>
		private void campaignsAvailableHeroes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAvailableHeroes.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((HeroSaver)campaignsAvailableHeroes.SelectedItem).getDescription();
		}
		private void campaignsAssignedHeroes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAssignedHeroes.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((HeroSaver)campaignsAssignedHeroes.SelectedItem).getDescription();
		}
		private void campaignsAvailableCharaks_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAvailableCharaks.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((CharakterSaver)campaignsAvailableCharaks.SelectedItem).getDescription();
		}
		private void campaignsAssignedStartCharaks_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAssignedStartCharaks.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((CharakterSaver)campaignsAssignedStartCharaks.SelectedItem).getDescription();
		}
		private void campaignsAvailableActions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAvailableActions.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((ActionSaver)campaignsAvailableActions.SelectedItem).getDescription();
		}
		private void campaignsAssignedStartActions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsAssignedStartActions.SelectedIndex < 0) return;
			campaignsDescriptor.Text = ((ActionSaver)campaignsAssignedStartActions.SelectedItem).getDescription();
		}
		/// <summary>
		/// The selected hero object is added by reference, and duplicates are not checked. The
		/// start-character and start-action buttons below work the same way.
		/// </summary>
		private void butCampaignsAddHero_Click(object sender, System.EventArgs e)
		{
			if(campaignsAvailableHeroes.SelectedIndex < 0) return;
			campaignsAssignedHeroes.Items.Add(campaignsAvailableHeroes.SelectedItem);
			changedCampaign = 1;
		}
		private void butCampaignsAddStartCharakter_Click(object sender, System.EventArgs e)
		{
			if(campaignsAvailableCharaks.SelectedIndex < 0) return;
			campaignsAssignedStartCharaks.Items.Add(campaignsAvailableCharaks.SelectedItem);
			changedCampaign = 1;
		}
		private void butAddStartAction_Click(object sender, System.EventArgs e)
		{
			if(campaignsAvailableActions.SelectedIndex < 0) return;
			campaignsAssignedStartActions.Items.Add(campaignsAvailableActions.SelectedItem);
			changedCampaign = 1;
		}
		/// <summary>
		/// Removes the selected hero from the campaign's list only. The library entry is untouched,
		/// and the start-character and start-action remove buttons below work the same way.
		/// </summary>
		private void butCampaignsRemoveHero_Click(object sender, System.EventArgs e)
		{
			if(campaignsAssignedHeroes.SelectedIndex < 0) return;
			campaignsAssignedHeroes.Items.RemoveAt(campaignsAssignedHeroes.SelectedIndex);
			changedCampaign = 1;
		}
		private void butCampaignsRemoveStartCharakter_Click(object sender, System.EventArgs e)
		{
			if(campaignsAssignedStartCharaks.SelectedIndex < 0) return;
			campaignsAssignedStartCharaks.Items.RemoveAt(campaignsAssignedStartCharaks.SelectedIndex);
			changedCampaign = 1;
		}
		private void butCampaignsRemoveStartAction_Click(object sender, System.EventArgs e)
		{
			if(campaignsAssignedStartActions.SelectedIndex < 0) return;
			campaignsAssignedStartActions.Items.RemoveAt(campaignsAssignedStartActions.SelectedIndex);
			changedCampaign = 1;
		}
		/// <summary>
		/// Builds a new campaign from the form. Unlike maps, the list entries are the same objects
		/// as in the library, not clones. The campaign is not run through a correctness check and
		/// is not selected after adding, so the list's Tag still refers to the previously loaded
		/// campaign.
		/// </summary>
		private void butAddAsNewCampaign_Click(object sender, System.EventArgs e)
		{
			// create, fill & save campaign
			CampaignSaver campaign = new CampaignSaver();
			campaign.name = campaignsName.Text;
			campaign.description = campaignsDescription.Text;
			campaign.briefing = (GAPIrichTextSaver)butCampaignBriefing.Tag;
			campaign.debriefing = (GAPIrichTextSaver)butCampaignDebriefing.Tag;
			campaign.maps = new ArrayList();
			for(int i=0; i<campaignsAssignedMaps.Items.Count; i++) campaign.maps.Add(campaignsAssignedMaps.Items[i]);
			campaign.possibleHeroes = new ArrayList();
			for(int i=0; i<campaignsAssignedHeroes.Items.Count; i++) campaign.possibleHeroes.Add(campaignsAssignedHeroes.Items[i]);
			campaign.startCharakters = new ArrayList();
			for(int i=0; i<campaignsAssignedStartCharaks.Items.Count; i++) campaign.startCharakters.Add(campaignsAssignedStartCharaks.Items[i]);
			campaign.startActions = new ArrayList();
			for(int i=0; i<campaignsAssignedStartActions.Items.Count; i++) campaign.startActions.Add(campaignsAssignedStartActions.Items[i]);
			// The team is stored as the selector's index, cast to byte.
			campaign.singlePlayerTeam = (byte)campaignTeamSelector.SelectedIndex; 
			changedCampaign = 0;
			library.campaigns.Add(campaign);
			campaignsListBox.Items.Add(campaign);
		}
		/// <summary>
		/// Overwrites the selected CampaignSaver object in place, using the list box item itself
		/// rather than an index into library.campaigns.
		/// </summary>
		private void butModifyCampaign_Click(object sender, System.EventArgs e)
		{
			if(campaignsListBox.SelectedIndex < 0) return;
			// load campaign
			CampaignSaver campaign = (CampaignSaver)campaignsListBox.SelectedItem;
			campaign.name = campaignsName.Text;
			campaign.description = campaignsDescription.Text;
			campaign.briefing = (GAPIrichTextSaver)butCampaignBriefing.Tag;
			campaign.debriefing = (GAPIrichTextSaver)butCampaignDebriefing.Tag;
			campaign.maps = new ArrayList();
			for(int i=0; i<campaignsAssignedMaps.Items.Count; i++) campaign.maps.Add(campaignsAssignedMaps.Items[i]);
			campaign.possibleHeroes = new ArrayList();
			for(int i=0; i<campaignsAssignedHeroes.Items.Count; i++) campaign.possibleHeroes.Add(campaignsAssignedHeroes.Items[i]);
			campaign.startCharakters = new ArrayList();
			for(int i=0; i<campaignsAssignedStartCharaks.Items.Count; i++) campaign.startCharakters.Add(campaignsAssignedStartCharaks.Items[i]);
			campaign.startActions = new ArrayList();
			for(int i=0; i<campaignsAssignedStartActions.Items.Count; i++) campaign.startActions.Add(campaignsAssignedStartActions.Items[i]);
			campaign.singlePlayerTeam = (byte)campaignTeamSelector.SelectedIndex; 
			changedCampaign = 0;
			// set again, so the list shows a changed name
			campaignsListBox.Items[campaignsListBox.SelectedIndex] = campaign;
		}
		/// <summary>
		/// Same flow as the map selection handler: it asks before discarding unsaved edits, and on
		/// cancel it reselects the campaign in Tag using flag 2 to stop the reload. On a confirmed
		/// switch it copies the campaign's lists into the form. The items are the campaign's own
		/// objects, not clones.
		/// </summary>
		private void campaignsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(campaignsListBox.SelectedIndex < 0) return;
			if(changedCampaign == 1 && MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				for(int i=0; i<campaignsListBox.Items.Count; i++) if(campaignsListBox.Items[i] == campaignsListBox.Tag)
				{
					// changedCampaign = 2, um wiederholung des SelChanged-Events zu verhindern...
					changedCampaign = 2;
					campaignsListBox.SelectedIndex = i;
					return;
				}
				// When the campaign the form was loaded from (kept in the list's Tag) is not
				// listed, no entry stays selected; the form keeps the edits and changedCampaign
				// stays 1.
				campaignsListBox.SelectedIndex = -1;
				return;
			}
			if(changedCampaign == 2)
			{
				changedCampaign = 1;
				return;
			}
			// messageBox umgangen/ok...over to the fun-part
			CampaignSaver campaign = (CampaignSaver)campaignsListBox.SelectedItem;
			campaignsName.Text = campaign.name;
			campaignsDescription.Text = campaign.description;
			butCampaignBriefing.Tag = campaign.briefing;
			showRichText(butCampaignBriefing);
			butCampaignDebriefing.Tag = campaign.debriefing;
			showRichText(butCampaignDebriefing);
			campaignsAssignedMaps.Items.Clear();
			for(int i=0; i<campaign.maps.Count; i++) campaignsAssignedMaps.Items.Add(campaign.maps[i]);
			campaignsAssignedHeroes.Items.Clear();
			for(int i=0; i<campaign.possibleHeroes.Count; i++) campaignsAssignedHeroes.Items.Add(campaign.possibleHeroes[i]);
			campaignsAssignedStartCharaks.Items.Clear();
			for(int i=0; i<campaign.startCharakters.Count; i++) campaignsAssignedStartCharaks.Items.Add(campaign.startCharakters[i]);
			campaignsAssignedStartActions.Items.Clear();
			for(int i=0; i<campaign.startActions.Count; i++) campaignsAssignedStartActions.Items.Add(campaign.startActions[i]);
			// singlePlayerTeam is used directly as the selector index, mirroring the cast from
			// SelectedIndex in add and modify.
			campaignTeamSelector.SelectedIndex = campaign.singlePlayerTeam;
			// Tag records the loaded campaign so a cancelled switch can return to it.
			campaignsListBox.Tag = campaign;
			changedCampaign = 0;
		}
		#endregion
	}
}
