/*
 * Runs the editor window and handles its library file menu, shared helpers for picking and
 * previewing images, rich text and fonts, text box validators, and the tile type and deco living
 * tabs. The whole editor works on one in-memory library whose ArrayLists are mirrored into list
 * boxes by refreshLists, which loading, merging, starting a new library, quick saving and entering
 * the register control all call. Library files are written with BinaryFormatter and read back
 * through a binder that accepts only known types. Each tab keeps a changed marker (0 unchanged, 1
 * edited, 2 skip the next selection event) that its list's selection handler uses to warn before
 * edits are lost and to jump back to the entry kept in the list's Tag. The DEBUG symbol is defined
 * for this source only.
 */
#define DEBUG

using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;

using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace MiviTro
{
	public partial class EditorForm : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Windows Forms dialogs need a single-threaded apartment; Run shows the editor and Main
		/// returns once it is closed.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new EditorForm());
		}

		
		private void actionsAttackPoints_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void menuPointExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		// Mono validates every control before closing, so the empty name boxes of the other tabs
		// (checkNotNullString) would keep the editor open.
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = false;
			base.OnClosing(e);
		}
		private void menuPointAbout_Click(object sender, System.EventArgs e)
		{
			string toDisplay = "MiviTro, Version 0.7\n\n";
			toDisplay += "This program is supposed to be used to\n";
			toDisplay += "create campaigns for the PoRoBa-GameFramework\n\n\n";
			toDisplay += "© Copyright by JallaVik, 2005";

			MessageBox.Show(this, toDisplay, "about");
		}

		
		/// <summary>
		/// The chosen path becomes loadedLibraryPath before anything is written, so later quick
		/// saves through F5 or the menu go to this same file. The whole library object graph is
		/// written in one call.
		/// </summary>
		private void menuPointSaveLibrary_Click(object sender, System.EventArgs e)
		{
			if (saveLibraryDialog.ShowDialog() == DialogResult.OK) {
				string toSavePath = saveLibraryDialog.FileName;
				loadedLibraryPath = toSavePath;
				System.IO.Stream toSave = System.IO.File.OpenWrite(toSavePath);
				if (toSave != null) { 
					System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
					formatter.Serialize(toSave, library);
					toSave.Close();
				}
			} else {
				MessageBox.Show("Writing didn't work!");
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			quickSafe();
		}

		private void menuPointLoadLibrary_Click(object sender, System.EventArgs e)
		{
			// The current library and its path are replaced only when readLibrary returns a
			// library; a refused file leaves the open library and path as they were.
			if (loadLibraryDialog.ShowDialog() == DialogResult.OK) {
				string toLoadPath = loadLibraryDialog.FileName;	
				System.IO.Stream toLoad = loadLibraryDialog.OpenFile();
				
				if (toLoad != null) {
					Library loaded = readLibrary(toLoad);
					if (loaded == null) {
						return;
					}
					library = loaded;
					loadedLibraryPath = toLoadPath;
					refreshLists();
					this.Refresh();
				}
			}
		}

		private void menuPointNewLibrary_Click(object sender, System.EventArgs e)
		{
			// With the path cleared, quickSafe finds no file and saves nothing until the library
			// has been saved once through the save dialog, because File.Exists(null) is false.
			library = new Library();
			loadedLibraryPath = null;
			refreshLists();
		}

		private void menuPointAddLibrary_Click(object sender, System.EventArgs e)
		{
			// Merges a file: each of the twelve lists of the chosen library is appended to the
			// matching list of the open one, with no check for entries already present, so adding
			// the same file twice holds every entry twice. loadedLibraryPath is kept, so a quick
			// save writes the merged library to the file opened earlier.
			if (loadLibraryDialog.ShowDialog() == DialogResult.OK) {
				System.IO.Stream toLoad = loadLibraryDialog.OpenFile();
				Library added = readLibrary(toLoad);
				if (added == null) {
					return;
				}
				library.actions.AddRange(added.actions);
				library.tempEffex.AddRange(added.tempEffex);
				library.tileTypes.AddRange(added.tileTypes);
				library.graphicObjects.AddRange(added.graphicObjects);
				library.decoLivings.AddRange(added.decoLivings);
				library.mapEvents.AddRange(added.mapEvents);
				library.charakters.AddRange(added.charakters);
				library.heroAbilities.AddRange(added.heroAbilities);
				library.heroes.AddRange(added.heroes);
				library.heroItems.AddRange(added.heroItems);
				library.maps.AddRange(added.maps);
				library.campaigns.AddRange(added.campaigns);
				refreshLists();
			}
		}

		// Reads a library file and closes it; a file that is no library is refused with a message
		// and gives null.
		private Library readLibrary(System.IO.Stream toLoad)
		{
			// The binder is set before Deserialize, so every type named in the stream passes
			// through LibraryBinder, and its refusal arrives as the SerializationException caught
			// below. Only that exception is caught, and finally closes the stream on every path,
			// including a successful read.
			IFormatter formatter = new BinaryFormatter();
			formatter.Binder = new LibraryBinder();
			try {
				return (Library) formatter.Deserialize(toLoad);
			} catch (SerializationException) {
				MessageBox.Show(this, "this is no library file!");
				return null;
			} finally {
				toLoad.Close();
			}
		}

		// A library file holds only the editor's and the game library's own types and the
		// ArrayLists that keep them; a file naming any other type is refused like a corrupt one.
		private class LibraryBinder : SerializationBinder {
			public override Type BindToType(string assemblyName, string typeName) {
				Type type = null;
				// ArrayList is matched by its full type name alone, whatever assembly the stream
				// names for it.
				if (typeName.Equals(typeof(ArrayList).FullName)) {
					type = typeof(ArrayList);
				} else if (assemblyName.StartsWith(typeof(Library).Assembly.GetName().Name + ",")) {
					type = typeof(Library).Assembly.GetType(typeName);
				} else if (assemblyName.StartsWith(typeof(PoRoBaDLLPC.Constants).Assembly.GetName().Name + ",")) {
					type = typeof(PoRoBaDLLPC.Constants).Assembly.GetType(typeName);
				}
				if (type == null) {
					throw new SerializationException("not a library type: " + typeName);
				}
				return type;
			}
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.refreshLists();
		}

		private void saveLibMenuOK_Click(object sender, System.EventArgs e)
		{
			quickSafe();
		}

		private void quickSafe() {
			// The lists are refreshed even when nothing gets saved. A null path or one that names
			// no existing file returns without any message.
			refreshLists();
			if (!File.Exists(loadedLibraryPath)) { return; }

			Stream toSave = File.OpenWrite(loadedLibraryPath);
			IFormatter formatter = new BinaryFormatter();
			formatter.Serialize(toSave, library);
			MessageBox.Show("saving complete.", "DONE");
			toSave.Close();
		}
		
		/// <summary>
		/// The boxes hold the library's own objects, so a selected item is the stored entry itself
		/// and each box index equals the index in its library list. Actions, characters, heroes,
		/// maps, hero abilities and hero items also fill the "available" boxes of other tabs, so
		/// these pick up entries added elsewhere. Clearing a box also drops its selection.
		/// </summary>
		private void refreshLists() {

			// actions:
			actionsListBox.Items.Clear();
			for (int i = 0; i < library.actions.Count; i++) {
				actionsListBox.Items.Add(library.actions[i]);
			}	
			
			// tempEffex
			teStatListBox.Items.Clear();
			for (int i = 0; i < library.tempEffex.Count; i++) {
				teStatListBox.Items.Add(library.tempEffex[i]);
			}	

			// tiletypes
			tileTypeListbox.Items.Clear();
			for(int i = 0; i < library.tileTypes.Count; i++) {
				tileTypeListbox.Items.Add(library.tileTypes[i]);
			}
									
			// graphicObjects
			graphicObjectsPicShower.setPicPathListsbyGraphicObjectSavers(library.graphicObjects);
			
			// decoLivings
			decoLivingListBox.Items.Clear();
			for(int i = 0; i < library.decoLivings.Count; i++) {
				decoLivingListBox.Items.Add(library.decoLivings[i]);
			}
			
			// map events
			mapEventsListbox.Items.Clear();
			for (int i = 0; i < library.mapEvents.Count; i++) {
				mapEventsListbox.Items.Add(library.mapEvents[i]);
			}
			mapEventAvailableActions.Items.Clear();
			for (int i = 0; i < library.actions.Count; i++) {
				mapEventAvailableActions.Items.Add(library.actions[i]);
			}
			mapEventAvailableCharakters.Items.Clear();
			for (int i = 0; i < library.charakters.Count; i++) {
				mapEventAvailableCharakters.Items.Add(library.charakters[i]);
			}
			// hero abilities
			heroAbilityListBox.Items.Clear();
			for (int i = 0; i < library.heroAbilities.Count; i++) {
				heroAbilityListBox.Items.Add(library.heroAbilities[i]);
			}
			heroAbilityAvailableActions.Items.Clear();
			for (int i = 0; i < library.actions.Count; i++) {
				heroAbilityAvailableActions.Items.Add(library.actions[i]);
			}
			heroAbilityAvailableChars.Items.Clear();
			for (int i = 0; i < library.charakters.Count; i++) {
				heroAbilityAvailableChars.Items.Add(library.charakters[i]);
			}	
			
			// characters
			charaktersListBox.Items.Clear();
			for (int i = 0; i < library.charakters.Count; i++) {
				charaktersListBox.Items.Add(library.charakters[i]);
			}
			
			// heroes
			heroesListBox.Items.Clear();
			for (int i = 0; i < library.heroes.Count; i++) {
				heroesListBox.Items.Add(library.heroes[i]);
			}
			heroBaseCharakters.Items.Clear();
			for (int i = 0; i < library.charakters.Count; i++) {
				heroBaseCharakters.Items.Add(library.charakters[i]);
			}

			// heroItems
			heroItemsListBox.Items.Clear();
			for (int i = 0; i < library.heroItems.Count; i++) {
				heroItemsListBox.Items.Add(library.heroItems[i]);
			}
			heroAvailableAbilities.Items.Clear();
			for (int i = 0; i < library.heroAbilities.Count; i++) {
				heroAvailableAbilities.Items.Add(library.heroAbilities[i]);
			}
			heroAvailableItems.Items.Clear();
			for (int i = 0; i < library.heroItems.Count; i++) {
				heroAvailableItems.Items.Add(library.heroItems[i]);
			}
			
			// maps
			mapsListBox.Items.Clear();
			for (int i = 0; i < library.maps.Count; i++) {
				mapsListBox.Items.Add(library.maps[i]);
			}
			
			// campaigns
			campaignsListBox.Items.Clear();
			for (int i = 0; i < library.campaigns.Count; i++) {
				campaignsListBox.Items.Add(library.campaigns[i]);
			}
			campaignsAvailableHeroes.Items.Clear();
			for (int i = 0; i < library.heroes.Count; i++) {
				campaignsAvailableHeroes.Items.Add(library.heroes[i]);
			}
			campaignsAvailableCharaks.Items.Clear();
			for (int i = 0; i < library.charakters.Count; i++) {
				campaignsAvailableCharaks.Items.Add(library.charakters[i]);
			}
			campaignsAvailableActions.Items.Clear();
			for (int i = 0; i < library.actions.Count; i++) {
				campaignsAvailableActions.Items.Add(library.actions[i]);
			}
			campaignsAvailableMaps.Items.Clear();
			for (int i = 0; i < library.maps.Count; i++) {
				campaignsAvailableMaps.Items.Add(library.maps[i]);
			}

		}
		

		// loading and showing images

		private void getGapiImage(Label toTag, int width, int height) {
			// The image dialog is locked to width × height, for example TILE_SIZE square for the
			// deco images, and starts from the label's current image when it has one. On cancel
			// the label's Tag and Image stay as they were.
			imageCreator.lockOnSize(width, height);
			if (toTag.Tag == null) {
				imageCreator.reset();
			} else {
				imageCreator.reset((GAPIimageSaver)toTag.Tag);
			}
			if (imageCreator.ShowDialog() == DialogResult.OK) {
				GAPIimageSaver toSave = imageCreator.getGAPIimageSaver();
				toTag.Tag = toSave;
				toTag.Image = toSave.getBitmap();
			}
		}
		private void getStaticGapiImage(Label toTag, int width, int height) {
			imageCreator.lockOnSize(width, height);
			if (toTag.Tag == null) {
				imageCreator.reset();
			} else {
				imageCreator.reset((GAPIimageSaver)toTag.Tag);
			}
			if (imageCreator.ShowDialog() == DialogResult.OK) {
				// Only the first frame is kept, so the label holds a still image even when
				// animated frames were chosen.
				GAPIimageSaver toSave = imageCreator.getGAPIimageSaver().getFirstFrame();
				toTag.Tag = toSave;
				toTag.Image = toSave.getBitmap();
			}
		}
		
		private void getGapiImage(Label toTag, bool anySize) {
			// The size is unlocked, so the dialog accepts images of any dimensions.
			imageCreator.unlockSize();
			if (toTag.Tag == null) {
				imageCreator.reset();
			} else {
				imageCreator.reset((GAPIimageSaver)toTag.Tag);
			}
			if (imageCreator.ShowDialog() == DialogResult.OK) {
				GAPIimageSaver toSave = imageCreator.getGAPIimageSaver();
				toTag.Tag = toSave;
				toTag.Image = toSave.getBitmap();
			}
		}
		
		/// <summary>
		/// Plays the frames on the label by drawing each one through CreateGraphics, loaded from
		/// its path and scaled to the label, then sleeping ANIMATION_DELAY on the calling thread;
		/// with n frames the form does not respond for about n × delay. Afterwards the still image
		/// is set again and Invalidate repaints over the drawn frames. A Tag that is no image saver
		/// plays nothing.
		/// </summary>
		private void showGapiImage(Label tagHolder) {
			if (tagHolder.Tag == null || !(tagHolder.Tag is GAPIimageSaver)) {
				return;
			}
			GAPIimageSaver toShow = (GAPIimageSaver)(tagHolder.Tag);
			Graphics graf;
			for (int i = 0; i < toShow.PicPaths.Length; i++) {
				graf = tagHolder.CreateGraphics();
				Bitmap frame = new Bitmap(toShow.PicPaths[i]);
				Bitmap scaled = new Bitmap(frame, tagHolder.Width, tagHolder.Height);
				graf.DrawImage(scaled, 0, 0);
				scaled.Dispose();
				frame.Dispose();
				graf.Dispose();
				System.Threading.Thread.Sleep(Constants.ANIMATION_DELAY);
			}
			tagHolder.Image = toShow.getBitmap();
			tagHolder.Invalidate();
		} 

		// picture instead of Text:
		private void updatePic(Label tagHolder) {
			// A Tag that is null or no image saver clears the picture, so loading an entry with a
			// missing image also removes the one shown before.
			if (tagHolder.Tag == null || !(tagHolder.Tag is GAPIimageSaver)) {
				tagHolder.Image = null;
			} else {
				tagHolder.Image = ((GAPIimageSaver)tagHolder.Tag).getBitmap();
			}
			tagHolder.Invalidate();
		}

		

		// richtext
		private void getRichText(Button toTag) {
			// The dialog starts from the text already kept in the button's Tag. On OK a preview is
			// painted into a bitmap of the button's size; the dialog is disposed on either result.
			RichTextCreator textCreator;
			if (toTag.Tag != null) {
				textCreator = new RichTextCreator((GAPIrichTextSaver)toTag.Tag);
			} else {
				textCreator = new RichTextCreator();
			}
			if (textCreator.ShowDialog() == DialogResult.OK) {
				GAPIrichTextSaver toSave = textCreator.getRichTextSaver();
				toTag.Tag = toSave;
				Bitmap pic = new Bitmap(toTag.Width, toTag.Height);
				Graphics graf = Graphics.FromImage(pic);
				toSave.paintYourselfAt(graf, new Rectangle(0, 0, toTag.Width, toTag.Height), 0);
				graf.Dispose();
				toTag.Image = pic;
			}
			textCreator.Dispose();
			textCreator = null;
		}

		private void showRichText(Button toShowOn) {
			// Repaints the preview from the Tag, for example after an entry was loaded into the
			// form; a null Tag removes the picture.
			if (toShowOn.Tag == null) { toShowOn.Image = null; return; }
			Bitmap pic = new Bitmap(toShowOn.Width, toShowOn.Height);
			Graphics graf = Graphics.FromImage(pic);
			((GAPIrichTextSaver)(toShowOn.Tag)).paintYourselfAt(
				graf, 
				new Rectangle(0, 0, toShowOn.Width, toShowOn.Height),
				0);
			graf.Dispose();
			toShowOn.Image = pic;
		}

		// font
		private void getGapiFont(Label toTag) {
			// The Tag receives a font saver loaded from the chosen .pft file, and the preview
			// draws the file name without extension in that font at (2,2) in the label's fore
			// colour, so "big.pft" shows "big".
			OpenFileDialog loadImageDialog = new OpenFileDialog();
			loadImageDialog.Title = "select a font";
			loadImageDialog.Filter = ".pft|*.pft";
			loadImageDialog.Multiselect = false;

			if (loadImageDialog.ShowDialog() == DialogResult.OK) {
				if (loadImageDialog.FileName == null) { return; }
				string name = Path.GetFileNameWithoutExtension(loadImageDialog.FileName);
				GAPIfontSaver toSave = new GAPIfontSaver(loadImageDialog.FileName);
				toTag.Tag = toSave;
				Bitmap pic = new Bitmap(toTag.Width, toTag.Height);
				toSave.Font.drawString(name, toTag.ForeColor, 2, 2, pic);
				toTag.Image = pic;
				toTag.Invalidate();
			}
		}
		private void registers_Enter(object sender, System.EventArgs e)
		{
			// Refreshing on entry makes the "available" boxes list entries that were added on
			// other tabs.
			refreshLists();
		}
		
		
		private void labSelectHitZone_Click(object sender, System.EventArgs e)
		{
			// Prints the selected hit zone coordinates to the console, one per line, followed by a
			// separator line.
			foreach (CoordinateSaver c in hitZoneSelector.getSelection()) {
				System.Console.WriteLine(c.toString());
			}
			System.Console.WriteLine("------------------------");
		}

		private void EditorForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) {
				this.quickSafe();
			}
		}

		private void tilePicViewer1_Load(object sender, System.EventArgs e)
		{
			MessageBox.Show("Line <wherever>: bad things happened!");

		}

		private void checkNotNullString(object sender, CancelEventArgs e)
		{
			// As a Validating handler, Cancel keeps the focus in a box whose text is empty after
			// trimming.
			if (((TextBox)sender).Text.Trim().Equals("")) {
				e.Cancel = true;
			}
		}
		private void checkShort(object sender, CancelEventArgs e)
		{
			// Trace: " 12 " becomes "12"; "abc" or "40000", which is beyond the short range,
			// becomes "0"; blank text cancels validation and is also set to "0", because parsing
			// an empty string throws.
			string val = ((TextBox)sender).Text.Trim();
			if (val.Equals("")) {
				e.Cancel = true;
			}
			try {
				short h = short.Parse(val);
				((TextBox)sender).Text = "" + h; // necessary to get rid of whitespaces
			} catch {
				((TextBox)sender).Text = "0";
			}
		}

		private void checkByte(object sender, CancelEventArgs e)
		{
			// Byte range is 0 to 255, so "300" or "-1" becomes "0".
			string val = ((TextBox)sender).Text.Trim();
			if (val.Equals("")) {
				e.Cancel = true;
			}
			try {
				byte h = byte.Parse(val);
				((TextBox)sender).Text = "" + h; // necessary to get rid of whitespaces
			} catch {
				((TextBox)sender).Text = "0";
			}
		}


		private void checkFloat(object sender, CancelEventArgs e)
		{
			// float.Parse follows the current culture and the value is written back in that
			// culture's format; text that does not parse becomes the literal "0,0".
			string val = ((TextBox)sender).Text.Trim();
			if (val.Equals("")) {
				e.Cancel = true;
			}
			try {
				float h = float.Parse(val);
				((TextBox)sender).Text = "" + h; // necessary to get rid of whitespaces
			} catch {
				((TextBox)sender).Text = "0,0";
			}
		}

		// tiles
		private void butTileTypeDelete_Click(object sender, System.EventArgs e)
		{
			if (tileTypeListbox.SelectedIndex < 0) { return; }
			// The library entry is removed first, while SelectedIndex still names it; because box
			// and library share indices, the same index then removes it from the box. Clearing the
			// pictures and the marker keeps the next selection from warning.
			library.tileTypes.RemoveAt(tileTypeListbox.SelectedIndex);
			tileTypeListbox.Items.RemoveAt(tileTypeListbox.SelectedIndex);
			tileTypesPicShower.clear();
			changedTileType = 0;
		}
		private void butTileTypeAddAsNew_Click(object sender, System.EventArgs e)
		{
			// A new entry is built from the form fields, independent of the one selected.
			TileTypeSaver newOne = new TileTypeSaver();
			newOne.name = tileTypeName.Text;
			newOne.trespassCost = short.Parse(tileTypeTrespassCost.Text);
			newOne.attackModifier = short.Parse(tileTypeAttackModifier.Text);
			newOne.effectModifier = short.Parse(tileEffectModifier.Text);
			newOne.color = butChangeTileTypeColor.BackColor.ToArgb();
			// Clone makes a shallow copy, so later additions or removals in the picture shower
			// don't change this entry's list, while the image objects themselves are shared.
			newOne.boundImages = (ArrayList)tileTypesPicShower.getImages().Clone();
			// An empty message means the entry passed its checks; otherwise nothing is added.
			string message = newOne.checkForCorrectness();
			if (!message.Equals("")) {
				MessageBox.Show("Warning: " + message + "\n ...aborted!");
				return;
			}
			// The entry goes to the same position in both lists; selecting it fires
			// SelectedIndexChanged, which fills the form from the stored entry and records it in
			// the list's Tag with the marker at 0.
			changedTileType = 0;
			library.tileTypes.Add(newOne);
			tileTypeListbox.Items.Add(newOne);
			tileTypeListbox.SelectedIndex = library.tileTypes.Count - 1;
		}
		private void butTileTypeModify_Click(object sender, System.EventArgs e)		
		{
			if (tileTypeListbox.SelectedIndex < 0) { return; }
			// The selected entry is changed in place, so every box holding that object shows the
			// new values once rebuilt. Unlike adding, a failed check only warns.
			int oldIndex = tileTypeListbox.SelectedIndex;
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).name = tileTypeName.Text;
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).trespassCost = short.Parse(tileTypeTrespassCost.Text);
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).attackModifier = short.Parse(tileTypeAttackModifier.Text);
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).effectModifier = short.Parse(tileEffectModifier.Text);
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).color = butChangeTileTypeColor.BackColor.ToArgb();
			((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).boundImages = (ArrayList)tileTypesPicShower.getImages().Clone();
			string message = ((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).checkForCorrectness();
			if (!message.Equals("")) {
				MessageBox.Show("Warning: " + message + "\n ...modified anyway!");
			}
			changedTileType = 0;
			// Rebuilding the box makes it re-read the changed names; restoring oldIndex then fires
			// the selection handler with the marker at 0, which reloads the form and Tag from the
			// modified entry.
			tileTypeListbox.Items.Clear();
			for(int i = 0; i < library.tileTypes.Count; i++) {
				tileTypeListbox.Items.Add(library.tileTypes[i]);
			}
			tileTypeListbox.SelectedIndex = oldIndex;
		}

		private void tileTypeListbox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The marker means 0 the form matches the entry in Tag, 1 the form was edited, 2 the
			// next selection event is this handler's own jump back and is skipped.
			if (tileTypeListbox.SelectedIndex < 0) { return; }
			if (changedTileType == 1) { 
				if (MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK) {
					// back to the entry the form was loaded from (kept in the list's Tag), or to none
					for (int i = 0; i < tileTypeListbox.Items.Count; i++) {
						if (tileTypeListbox.Items[i] == tileTypeListbox.Tag) {
							// Example: with marker 1 the user clicks another entry and cancels;
							// setting 2 and selecting the Tag entry fires this handler again,
							// which passes the warning, sees 2, sets 1 and returns, so the edited
							// form stays and still counts as changed.
							changedTileType = 2;
							tileTypeListbox.SelectedIndex = i;
							return;
						}
					}
					// With no Tag entry in the list, for example after a delete, -1 re-enters the
					// handler, which returns at the first guard and leaves the marker at 1.
					tileTypeListbox.SelectedIndex = -1;
					return;
				}
			}
			if (changedTileType == 2) {
				changedTileType = 1;
				return;
			}
			// The form is filled from the stored entry, and the marker is reset only after all
			// fields are set, so the form counts as unchanged.
			tileTypeName.Text = "" + ((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).name;
			tileTypeTrespassCost.Text = "" + ((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).trespassCost;
			tileTypeAttackModifier.Text = "" + ((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).attackModifier;
			tileEffectModifier.Text = "" + ((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).effectModifier;
			butChangeTileTypeColor.BackColor = Color.FromArgb(((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).color);
			tileTypesPicShower.setImages(((TileTypeSaver)library.tileTypes[tileTypeListbox.SelectedIndex]).boundImages);
			tileTypeListbox.Tag = library.tileTypes[tileTypeListbox.SelectedIndex];
			changedTileType = 0;
		}	
	
		private void butChangeTileTypeColor_Click(object sender, System.EventArgs e)
		{
			if (tileTypeColorChooser.ShowDialog() == DialogResult.OK) {
				// The chosen colour goes through colorToRaw and rawToColor before the comparison,
				// so the tile type is marked changed only when the converted colour differs from
				// the button's colour.
				Color outColor = GAPIcolorSaver.rawToColor(GAPIcolorSaver.colorToRaw(tileTypeColorChooser.Color));
				if (!outColor.Equals(butChangeTileTypeColor.BackColor)) { changedTileType = 1; }
				butChangeTileTypeColor.BackColor = outColor;
			}
		}


		
	

		// picshowers

		private void tileTypesPicShower_PixChanged()
		{
			// Any change to the tile type pictures marks the form as edited.
			this.changedTileType = 1;
		}


		// graphicObjects
		private void graphicObjectsPicShower_PixChanged()
		{
			// Each change rebuilds the graphic objects from scratch into a new list, one saver per
			// image in the shower's order, so the library follows the shower with no separate save
			// step.
			library.graphicObjects = new ArrayList();
			ArrayList images = graphicObjectsPicShower.getImages();
			for (int i = 0; i < images.Count; i++) {
				library.graphicObjects.Add(new GraphicObjectSaver((GAPIimageSaver)images[i]));
			}
		}
		
		private void butDecoStandUp_Click(object sender, System.EventArgs e)
		{
			// The deco marker is set whether or not the image dialog was confirmed.
			getGapiImage(labDecoStandShowUp, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoStandRight_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoStandShowRight, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoStandDown_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoStandShowDown, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoStandLeft_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoStandShowLeft, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void labDecoStandShowUp_Click(object sender, System.EventArgs e)
		{
			// Clicking a preview label plays its animation.
			this.showGapiImage(labDecoStandShowUp);
		}

		private void labDecoStandShowRight_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoStandShowRight);
		}

		private void labDecoStandShowDown_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoStandShowDown);
		}

		private void labDecoStandShowLeft_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoStandShowLeft);
		}

		private void butDecoMoveUp_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoMoveShowUp, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoMoveRight_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoMoveShowRight, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoMoveDown_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoMoveShowDown, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void butDecoMoveLeft_Click(object sender, System.EventArgs e)
		{
			getGapiImage(labDecoMoveShowLeft, Constants.TILE_SIZE, Constants.TILE_SIZE);
			changedDecoLiving = 1;
		}

		private void labDecoMoveShowUp_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoMoveShowUp);		
		}

		private void labDecoMoveShowRight_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoMoveShowRight);
		}

		private void labDecoMoveShowDown_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoMoveShowDown);
		}

		private void labDecoMoveShowLeft_Click(object sender, System.EventArgs e)
		{
			this.showGapiImage(labDecoMoveShowLeft);
		}

		private void butDeleteDecoLiving_Click(object sender, System.EventArgs e)
		{
			if (decoLivingListBox.SelectedIndex < 0) { return; }
			// Box and library share indices, so the same index is removed from both, library first
			// while SelectedIndex still names the entry.
			library.decoLivings.RemoveAt(decoLivingListBox.SelectedIndex);
			decoLivingListBox.Items.RemoveAt(decoLivingListBox.SelectedIndex);
		}

		private void butDecoLivingModify_Click(object sender, System.EventArgs e)
		{
			if (decoLivingListBox.SelectedIndex < 0) { return; }
			int pos = decoLivingListBox.SelectedIndex;
			// The entry is changed in place; images are read from the label Tags in the order up,
			// right, down, left, at indices 0 to 3, which the selection handler reads back by the
			// same indices, and a label without an image gives a null element.
			DecoLivingSaver tomo = (DecoLivingSaver)library.decoLivings[decoLivingListBox.SelectedIndex];
			tomo.name = decoLivingName.Text;
			GAPIimageSaver[] standImages = new GAPIimageSaver[] {
				(GAPIimageSaver)labDecoStandShowUp.Tag, 
				(GAPIimageSaver)labDecoStandShowRight.Tag, 
				(GAPIimageSaver)labDecoStandShowDown.Tag, 
				(GAPIimageSaver)labDecoStandShowLeft.Tag
			};
			tomo.standImages = standImages;
			GAPIimageSaver[] moveImages = new GAPIimageSaver[] {
				(GAPIimageSaver)labDecoMoveShowUp.Tag, 
				(GAPIimageSaver)labDecoMoveShowRight.Tag, 
				(GAPIimageSaver)labDecoMoveShowDown.Tag, 
				(GAPIimageSaver)labDecoMoveShowLeft.Tag
			};
			tomo.moveImages = moveImages;
			// A failed check only warns; the modified entry is kept.
			string message = tomo.checkForCorrectness();
			if (!message.Equals("")) {
				MessageBox.Show("Warning:\n" + message + "\n...modified anyway!");
			}
			changedDecoLiving = 0;
			// Rebuilding and restoring pos reloads the form and the list's Tag from the modified
			// entry through the selection handler.
			decoLivingListBox.Items.Clear();
			for (int i = 0; i < library.decoLivings.Count; i++) {
				decoLivingListBox.Items.Add(library.decoLivings[i]);
			}
			decoLivingListBox.SelectedIndex = pos;
		}

		private void butDecoLivingAdd_Click(object sender, System.EventArgs e)
		{
			DecoLivingSaver tomo = new DecoLivingSaver();
			tomo.name = decoLivingName.Text;
			GAPIimageSaver[] standImages = new GAPIimageSaver[] {
				(GAPIimageSaver)labDecoStandShowUp.Tag, 
				(GAPIimageSaver)labDecoStandShowRight.Tag, 
				(GAPIimageSaver)labDecoStandShowDown.Tag, 
				(GAPIimageSaver)labDecoStandShowLeft.Tag
			};
			tomo.standImages = standImages;
			GAPIimageSaver[] moveImages = new GAPIimageSaver[] {
				(GAPIimageSaver)labDecoMoveShowUp.Tag, 
				(GAPIimageSaver)labDecoMoveShowRight.Tag, 
				(GAPIimageSaver)labDecoMoveShowDown.Tag, 
				(GAPIimageSaver)labDecoMoveShowLeft.Tag
			};
			tomo.moveImages = moveImages;
			// Unlike modifying, a failed check drops the new entry.
			string message = tomo.checkForCorrectness();
			if (!message.Equals("")) {
				MessageBox.Show("Warning:\n" + message + "\n...aborted!");
				return;
			}
			library.decoLivings.Add(tomo);
			changedDecoLiving = 0;
			decoLivingListBox.Items.Clear();
			for (int i = 0; i < library.decoLivings.Count; i++) {
				decoLivingListBox.Items.Add(library.decoLivings[i]);
			}
			// Selecting the new last entry loads it into the form and records it in the list's
			// Tag.
			decoLivingListBox.SelectedIndex = library.decoLivings.Count - 1;
		}

		private void decoLivingListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (decoLivingListBox.SelectedIndex < 0) { return; }
			// Same marker scheme as the tile types: after a cancel the Tag entry is selected again
			// with marker 2, and the event that follows only turns 2 back into 1.
			if (changedDecoLiving == 1) { 
				if (MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK) {
					// back to the entry the form was loaded from (kept in the list's Tag), or to none
					for (int i = 0; i < decoLivingListBox.Items.Count; i++) {
						if (decoLivingListBox.Items[i] == decoLivingListBox.Tag) {
							changedDecoLiving = 2;
							decoLivingListBox.SelectedIndex = i;
							return;
						}
					}
					decoLivingListBox.SelectedIndex = -1;
					return;
				}
			}
			if (changedDecoLiving == 2) {
				changedDecoLiving = 1;
				return;
			}
			// Each label's Tag is replaced by the entry's image at the matching index and
			// updatePic shows it or clears it; the list's Tag keeps the entry for the jump back.
			DecoLivingSaver tomo = (DecoLivingSaver)library.decoLivings[decoLivingListBox.SelectedIndex];
			// text
			decoLivingName.Text = tomo.name;
			// images
			labDecoStandShowUp.Tag = tomo.standImages[0];
			updatePic(labDecoStandShowUp);
			labDecoStandShowRight.Tag = tomo.standImages[1];
			updatePic(labDecoStandShowRight);
			labDecoStandShowDown.Tag = tomo.standImages[2];
			updatePic(labDecoStandShowDown);
			labDecoStandShowLeft.Tag = tomo.standImages[3];
			updatePic(labDecoStandShowLeft);
			labDecoMoveShowUp.Tag = tomo.moveImages[0];
			updatePic(labDecoMoveShowUp);
			labDecoMoveShowRight.Tag = tomo.moveImages[1];
			updatePic(labDecoMoveShowRight);
			labDecoMoveShowDown.Tag = tomo.moveImages[2];
			updatePic(labDecoMoveShowDown);
			labDecoMoveShowLeft.Tag = tomo.moveImages[3];
			updatePic(labDecoMoveShowLeft);
			decoLivingListBox.Tag = tomo;
			changedDecoLiving = 0;
		}
	}
}
