/*
 * Tests the editor's library handling by driving a shown EditorForm through its own controls, menu
 * items and handlers. xUnit builds a new instance for each test, so each test gets its own form
 * and its own temporary folder, and Dispose removes both. Helpers look up controls by name through
 * Driver. A dialog that a click opens is answered by a callback registered with Driver.whenModal,
 * so that callback must be set before the click. Pictures are one-colour PNG files wrapped as
 * GAPIimageSaver, and tests compare them with equals against what the editor stored.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MiviTro;
using Xunit;

// The File menu and the tabs "Tiles / GraphicObjects / DecoLivings", "Actions" and "Charakter", driven through
// the editor's own controls and handlers.
public class EditorLibraryTests : IDisposable {
	/// <summary>
	/// A GUID in "N" format has no hyphens, so every test writes to a fresh folder whose absolute
	/// path comes from FullName; Dispose deletes it recursively, together with its pics folder and
	/// .pol files.
	/// </summary>
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elt" + Guid.NewGuid().ToString("N"))).FullName;
	readonly EditorForm editor = new EditorForm();
	readonly Library library;

	public EditorLibraryTests() {
		editor.Show();
		// The Library is kept from right after Show, so the refused-load test can check with
		// Assert.Same that the editor still holds this same object; tests that create or load a
		// library read editor.library again instead.
		library = editor.library;
	}

	public void Dispose() {
		// The form is disposed first and the folder deleted afterwards; the Exit test has already
		// disposed the form, and disposing a form a second time is allowed.
		editor.Dispose();
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// Every control is fetched by its member name on the editor, so a renamed field in EditorForm
	/// makes these lookups fail.
	/// </summary>
	T c<T>(string name) { return Driver.get<T>(editor, name); }
	void click(string button) { c<Button>(button).PerformClick(); }
	void text(string box, string value) { c<Control>(box).Text = value; }
	void select(string list, int index) { c<ListBox>(list).SelectedIndex = index; }
	/// <summary>
	/// Switches the tab control named "registers" to the given page before a test works on that
	/// page's controls.
	/// </summary>
	void tab(string page) { c<TabControl>("registers").SelectedTab = c<TabPage>(page); }

	// types into a number box (its text box under Mono) and leaves it
	void type(string box, string value) {
		NumericUpDown upDown = c<NumericUpDown>(box);
		Driver.get<TextBox>(upDown, "txtView").Text = value;
		// Setting the inner text alone leaves Value unchanged; running OnLeave has the control
		// read the typed text, as it does when the focus moves on.
		Driver.call(upDown, "OnLeave", EventArgs.Empty);
	}

	// a picture file of one colour, in a folder of pictures
	string png(Color color, int size) {
		// The file is named after the colour and size, e.g. Red at 20 gives "Red20.png"; an
		// unnamed colour such as FromArgb(1, 0, 0) has the hex name "ff010000", so each loop
		// colour gets its own file.
		string path = Path.Combine(dir, "pics", color.Name + size + ".png");
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		using (Bitmap b = new Bitmap(size, size)) {
			// The Graphics is disposed before Save, so the cleared bitmap is what gets written.
			using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
			b.Save(path, ImageFormat.Png);
		}
		return path;
	}

	// a one-frame image of one colour
	GAPIimageSaver image(Color color, int size) {
		// Width and height are both the given size, and the path array holds one file, so the
		// image has exactly one frame.
		return new GAPIimageSaver(size, size, new string[] { png(color, size) });
	}

	// runs the click that opens the picture dialog and answers it with an image of one colour
	GAPIimageSaver picture(Color color, int size, Action open) {
		GAPIimageSaver answer = image(color, size);
		// The answer must be registered before open() runs, because the modal dialog blocks until
		// it closes; reset hands the prepared image to the GAPIimageCreator, and setting
		// DialogResult to OK closes the dialog as accepted.
		Driver.whenModal(f => { ((GAPIimageCreator)f).reset(answer); f.DialogResult = DialogResult.OK; });
		open();
		// The image is returned so the test can compare it with equals against what the editor
		// stored.
		return answer;
	}

	[Fact]
	public void FileMenuSavesQuickSavesLoadsAddsAndRenewsLibrary() {
		// Save, both quick saves, load and add all use this one file.
		string pol = Path.Combine(dir, "lib.pol");
		// The effect goes straight into the collection, bypassing the tab's fields; the list box
		// is only checked after loading.
		library.tempEffex.Add(new TemporaryEffectSaver { name = "slow", description = "", duration = 2, speedChange = -1 });
		library.graphicObjects.Add(new GraphicObjectSaver(image(Color.Red, 20)));
		// The save dialog is set to answer with this path; the later quick saves write to the same
		// file without asking.
		Driver.chooseFile(c<SaveFileDialog>("saveLibraryDialog"), pol);
		c<MenuItem>("menuPointSaveLibrary").PerformClick();

		// quick save by the menu (Ctrl+S) and by F5 writes to the same file
		library.tempEffex.Add(new TemporaryEffectSaver { name = "fast", description = "", duration = 2, speedChange = 1 });
		string message = null;
		// The quick save ends with a message box; its caption is captured and the box closed so
		// PerformClick can return.
		Driver.whenModal(f => { message = f.Text; f.Close(); });
		c<MenuItem>("menuSaveLibrary").PerformClick();
		Assert.Equal("DONE", message);
		library.tempEffex.Add(new TemporaryEffectSaver { name = "odd", description = "", duration = 2, speedChange = 2 });
		Driver.whenModal(f => f.Close());
		// F5 is sent through the form's KeyUp handler, and the message that follows is closed
		// unread.
		Driver.call(editor, "EditorForm_KeyUp", editor, new KeyEventArgs(Keys.F5));

		c<MenuItem>("menuPointNewLibrary").PerformClick();
		// A new library empties the collection and the list box that shows it.
		Assert.Empty(editor.library.tempEffex);
		Assert.Empty(c<ListBox>("teStatListBox").Items);

		Driver.chooseFile(c<OpenFileDialog>("loadLibraryDialog"), pol);
		c<MenuItem>("menuPointLoadLibrary").PerformClick();
		// Effects print by name, and "slow fast odd" shows that each quick save rewrote the file
		// with everything added so far.
		Assert.Equal("slow fast odd", string.Join(" ", editor.library.tempEffex.ToArray()));
		Assert.Equal(3, c<ListBox>("teStatListBox").Items.Count);
		// The 20-pixel picture comes back at its size through the file round trip.
		Assert.Equal(20, ((GraphicObjectSaver)editor.library.graphicObjects[0]).pic.Width);

		Driver.chooseFile(c<OpenFileDialog>("loadLibraryDialog"), pol);
		c<MenuItem>("menuPointAddLibrary").PerformClick();
		// Add merges the file into the current library: 3 effects plus 3 loaded gives 6, and 1
		// graphic object plus 1 gives 2, with entries of the same name kept twice.
		Assert.Equal(6, editor.library.tempEffex.Count);
		Assert.Equal(2, editor.library.graphicObjects.Count);
		Assert.Equal(6, c<ListBox>("teStatListBox").Items.Count);
	}

	[Fact]
	public void LibraryFileWithAForeignTypeIsRefusedLikeACorruptOne() {
		string pol = Path.Combine(dir, "foreign.pol"), bad = Path.Combine(dir, "corrupt.pol");
		Library foreign = new Library();
		// System.Version is serializable but is no type of the editor, so the file deserializes
		// only as far as the foreign type.
		foreign.tempEffex.Add(new Version(1, 0));
		using (Stream s = File.Create(pol))
			new BinaryFormatter().Serialize(s, foreign);
		// This file is plain text, not a BinaryFormatter stream.
		File.WriteAllText(bad, "no library");
		// Two files times two menu items gives four attempts; each one must show a message and
		// leave the library untouched.
		foreach (string file in new string[] { pol, bad })
			foreach (string menu in new string[] { "menuPointLoadLibrary", "menuPointAddLibrary" }) {
				bool told = false;
				// The callback given with the file closes the message that follows and records
				// that one appeared.
				Driver.chooseFile(c<OpenFileDialog>("loadLibraryDialog"), file, f => { told = true; f.Close(); });
				c<MenuItem>(menu).PerformClick();   // a message, and the editor goes on
				Assert.True(told);
				Assert.Same(library, editor.library);
				// Even Add takes nothing from the file, so a failed read adds no partial entries.
				Assert.Empty(library.tempEffex);
			}
	}

	[Fact]
	public void AboutShowsAndExitClosesEditorThoughNameBoxesAreEmpty() {
		string caption = null;
		Driver.whenModal(f => { caption = f.Text; f.Close(); });
		c<MenuItem>("menuPointAbout").PerformClick();
		Assert.Equal("about", caption);
		c<MenuItem>("menuPointExit").PerformClick();
		// Exit closes the form even though no name box has been filled.
		Assert.True(editor.IsDisposed);
	}

	[Fact]
	public void TileTypesWithColourAndImagesAreAddedSelectedModifiedAndDeleted() {
		text("tileTypeName", "grass");
		text("tileTypeTrespassCost", "2");
		// The colour dialog starts at Olive and is answered with OK, so the colour button takes
		// Olive.
		c<ColorDialog>("tileTypeColorChooser").Color = Color.Olive;
		Driver.whenModal(f => f.DialogResult = DialogResult.OK);
		click("butChangeTileTypeColor");
		// The picture dialog opened by the shower's add button puts the green image into the tile
		// type's bound pictures before it is added.
		GAPIimageSaver green = picture(Color.Green, 20, () => Driver.call(c<TilePicShower>("tileTypesPicShower"), "addButton_Click", null, EventArgs.Empty));
		click("butTileTypeAddAsNew");
		text("tileTypeName", "sea");
		click("butTileTypeAddAsNew");

		select("tileTypeListbox", 0);
		Assert.Equal("grass", c<TextBox>("tileTypeName").Text);
		// Colours are compared through ToArgb because Color equality also compares names, and
		// Color.Olive differs from a colour built from the same ARGB value.
		Assert.Equal(Color.Olive.ToArgb(), c<Button>("butChangeTileTypeColor").BackColor.ToArgb());
		TileTypeSaver grass = (TileTypeSaver)library.tileTypes[0];
		// The tile type stores its colour as an ARGB int.
		Assert.Equal(Color.Olive.ToArgb(), grass.color);
		Assert.True(green.equals((GAPIimageSaver)grass.boundImages[0]));
		text("tileTypeTrespassCost", "5");
		text("tileTypeName", "meadow");
		click("butTileTypeModify");
		// Modify changes the selected TileTypeSaver in place, so the reference taken before still
		// sees cost 5.
		Assert.Equal(5, grass.trespassCost);
		Assert.Equal("meadow sea", string.Join(" ", c<ListBox>("tileTypeListbox").Items.Cast<object>()));

		// modified anyway when the check warns, and then no longer an unsaved change
		select("tileTypeListbox", 1);
		// With every bound picture removed, the check before modifying warns; the next modal is
		// that warning, and it is closed.
		Driver.call(c<TilePicShower>("tileTypesPicShower"), "deleteAllButton_Click", null, EventArgs.Empty);
		text("tileTypeName", "ocean");
		Driver.whenModal(f => f.Close());
		click("butTileTypeModify");
		// The byte changedTileType is read through Driver; 0 means the form holds no unsaved tile
		// type change.
		Assert.Equal(0, c<byte>("changedTileType"));
		Assert.Equal("meadow ocean", string.Join(" ", c<ListBox>("tileTypeListbox").Items.Cast<object>()));
		Assert.Empty(((TileTypeSaver)library.tileTypes[1]).boundImages);

		select("tileTypeListbox", 0);
		click("butTileTypeDelete");
		// Deleting index 0 removes "meadow" and leaves "ocean".
		Assert.Equal("ocean", string.Join(" ", library.tileTypes.ToArray()));
		Assert.Single(c<ListBox>("tileTypeListbox").Items);
	}

	[Fact]
	public void GraphicObjectsFollowTheirPictures() {
		TilePicShower shower = c<TilePicShower>("graphicObjectsPicShower");
		// Each answered dialog adds one GraphicObjectSaver, in the order the pictures were added.
		picture(Color.Red, 20, () => Driver.call(shower, "addButton_Click", null, EventArgs.Empty));
		GAPIimageSaver blue = picture(Color.Blue, 20, () => Driver.call(shower, "addButton_Click", null, EventArgs.Empty));
		Assert.Equal(2, library.graphicObjects.Count);
		shower.setSelection(0);
		// Deleting shower selection 0 removes the red object, so the library's objects follow the
		// shower's order.
		Driver.call(shower, "deleteSelectedButton_Click", null, EventArgs.Empty);
		Assert.True(blue.equals(((GraphicObjectSaver)Assert.Single(library.graphicObjects)).pic));
	}

	[Fact]
	public void DecoLivingsWithStandAndMoveImagesAreAddedSelectedModifiedAndDeleted() {
		text("decoLivingName", "cow");
		GAPIimageSaver[] pics = new GAPIimageSaver[8];
		string[] ways = { "Up", "Right", "Down", "Left" };
		for (int i = 0; i < 8; i++)
			pics[i] = picture(Color.FromArgb(i, 0, 0), 20, () => click((i < 4 ? "butDecoStand" : "butDecoMove") + ways[i % 4]));
		click("butDecoLivingAdd");
		text("decoLivingName", "bull");
		click("butDecoLivingAdd");

		select("decoLivingListBox", 0);
		Assert.Equal("cow", c<TextBox>("decoLivingName").Text);
		text("decoLivingName", "ox");
		click("butDecoLivingModify");
		DecoLivingSaver ox = (DecoLivingSaver)library.decoLivings[0];
		Assert.Equal("ox bull", string.Join(" ", c<ListBox>("decoLivingListBox").Items.Cast<object>()));
		for (int i = 0; i < 4; i++) {
			// Index 0 to 3 follows Up, Right, Down, Left for both arrays, so each picture sits in
			// the slot of the button that chose it.
			Assert.True(pics[i].equals(ox.standImages[i]));
			Assert.True(pics[i + 4].equals(ox.moveImages[i]));
		}
		click("butDeleteDecoLiving");
		Assert.Equal("bull", string.Join(" ", library.decoLivings.ToArray()));
		Assert.Single(c<ListBox>("decoLivingListBox").Items);
	}

	[Fact]
	public void ActionsAndTemporaryEffectsAreAddedSelectedModifiedDeletedAndWarnOfUnsavedChanges() {
		tab("actionsTab");
		text("teStatName", "poison");
		text("teStatDuration", "3");
		text("teRoundlyHpChange", "-2");
		click("butTeStatAddAsNew");
		TemporaryEffectSaver poison = (TemporaryEffectSaver)library.tempEffex[0];
		Assert.Equal(-2, poison.hpRoundChange);

		text("actionsName", "bite");
		text("actionsDescription", "bites");
		text("actionsMaxDamageBlunt", "6");
		// A left click at pixel (65, 45) is the one read back later as the single hit zone (0,
		// -1).
		Driver.call(c<HitZoneSelector>("hitZoneSelector"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 65, 45, 0));
		select("teStatListBox", 0);
		// The selected temporary effect is bound to the action being edited, and bite later holds
		// that same object.
		click("butSetTeStatToAction");
		GAPIimageSaver flash = picture(Color.Yellow, 20, () => click("butActionInitEffect"));
		click("butActionAddAsNew");
		text("actionsName", "heal");
		c<CheckBox>("actionsHeals").Checked = true;
		text("actionsHpHealMax", "3");
		click("butActionAddAsNew");
		Assert.Equal("bite heal", string.Join(" ", c<ListBox>("actionsListBox").Items.Cast<object>()));

		select("actionsListBox", 0);
		ActionSaver bite = (ActionSaver)library.actions[0];
		// The blunt damage box fills index 0 of maxDamages.
		Assert.Equal(6, bite.maxDamages[0]);
		Assert.Equal("(0, -1)", Assert.Single(bite.hitZone).toString());
		Assert.Same(poison, bite.tempEffect);
		Assert.True(bite.hasTemporaryEffect);
		Assert.True(flash.equals(bite.initiatorEffect));
		// Selecting bite reloads every field, so the heal box checked for "heal" is cleared again.
		Assert.False(c<CheckBox>("actionsHeals").Checked);
		Assert.Equal(3, ((ActionSaver)library.actions[1]).maxHpHealing);

		// a typed number is an unsaved change: declining the warning keeps it (and the renamed
		// action stays selected), accepting drops it
		type("actionsApCost", "7");
		text("actionsName", "big bite");
		Driver.whenModal(f => f.DialogResult = DialogResult.Cancel);
		select("actionsListBox", 1);
		Assert.Equal(0, c<ListBox>("actionsListBox").SelectedIndex);
		Assert.Equal("7", c<NumericUpDown>("actionsApCost").Text);
		// After declining, modify writes both the typed cost and the new name into the same
		// ActionSaver.
		click("butActionModify");
		Assert.Equal(7, bite.apCost);
		Assert.Equal("big bite heal", string.Join(" ", c<ListBox>("actionsListBox").Items.Cast<object>()));
		select("actionsListBox", 0);
		type("actionsApCost", "9");
		Driver.whenModal(f => f.DialogResult = DialogResult.OK);
		// Accepting the warning drops the typed 9 and loads "heal" into the fields.
		select("actionsListBox", 1);
		Assert.Equal("heal", c<TextBox>("actionsName").Text);
		click("butDeleteAction");
		Assert.Equal("big bite", string.Join(" ", library.actions.ToArray()));

		select("teStatListBox", 0);
		text("teStatName", "venom");
		text("teRoundlyHpChange", "-3");
		click("butTeStatModify");
		Assert.Equal("venom", c<ListBox>("teStatListBox").Items[0].ToString());
		// Modify changes the effect object in place, so poison, still referenced by bite, now has
		// -3.
		Assert.Equal(-3, poison.hpRoundChange);
		select("teStatListBox", 0);
		click("butTeStatDelete");
		Assert.Empty(library.tempEffex);
		Assert.Empty(c<ListBox>("teStatListBox").Items);
	}

	[Fact]
	public void CharaktersWithPicturesActionsResistanceAndRegenerationAreAddedSelectedModifiedAndDeleted() {
		library.actions.Add(new ActionSaver { name = "claw", description = "", hitZone = new CoordinateSaver[0] });
		library.actions.Add(new ActionSaver { name = "howl", description = "", hitZone = new CoordinateSaver[0] });
		tab("charaktersTab");
		// After the tab switch, the tab control's click handler runs as a user's click on the tab
		// would, before the action list is used.
		Driver.call(editor, "registers_Click", null, EventArgs.Empty);
		select("charakterActionSelectionListBox", 0);
		click("butCharakterSetAsAction1");
		select("charakterActionSelectionListBox", 1);
		click("butCharakterSetAsAction2");
		text("charakterName", "wolf");
		c<TrackBar>("charakterHpRegRate").Value = 5;
		// Setting Value in code raises no Scroll event, so the handler is called by hand; 5 is
		// stored as 0.5f, a tenth of the bar value.
		Driver.call(editor, "charakterHpRegRate_Scroll", null, EventArgs.Empty);
		c<TrackBar>("charakterATMblunt").Value = 3;
		// Bar value 3 shows as "strong" and is stored as Resistency.strong in slot 0.
		Driver.call(editor, "charakterATMblunt_Scroll", null, EventArgs.Empty);
		Assert.Equal("strong", c<Label>("labATMbluntValue").Text);
		GAPIimageSaver[] pics = new GAPIimageSaver[12];
		string[] kinds = { "Stand", "Move", "GotHurt" }, ways = { "Up", "Right", "Down", "Left" };
		for (int i = 0; i < 12; i++)
			pics[i] = picture(Color.FromArgb(0, i, 0), 20, () => Driver.call(c<Label>("charakter" + kinds[i / 4] + "Pic" + ways[i % 4]), "OnClick", EventArgs.Empty));
		// The detail picture is 30 pixels, unlike the 20-pixel direction pictures.
		GAPIimageSaver detail = picture(Color.Orange, 30, () => Driver.call(c<Label>("charakterDetailPic"), "OnClick", EventArgs.Empty));
		click("butCharakterAddAsNew");
		text("charakterName", "rat");
		click("butCharakterAddAsNew");

		select("charaktersListBox", 0);
		CharakterSaver wolf = (CharakterSaver)library.charakters[0];
		Assert.Equal("wolf", c<TextBox>("charakterName").Text);
		Assert.Equal(0.5f, wolf.hpRegRate);
		Assert.Equal(Resistency.strong, wolf.resistencies[0]);
		Assert.Equal("claw howl", wolf.action1 + " " + wolf.action2);
		Assert.True(detail.equals(wolf.detailPic));
		for (int i = 0; i < 4; i++) {
			Assert.True(pics[i].equals(wolf.standPix[i]));
			Assert.True(pics[i + 4].equals(wolf.movePix[i]));
			Assert.True(pics[i + 8].equals(wolf.gotHurtPix[i]));
		}
		text("charakterName", "grey wolf");
		c<TrackBar>("charakterSpRegRate").Value = -5;
		click("butCharakterModify");
		// The bar is set without calling its Scroll handler, yet -5 is stored as -0.5f, so modify
		// reads the bar itself.
		Assert.Equal(-0.5f, wolf.spRegRate);
		Assert.Equal("grey wolf rat", string.Join(" ", c<ListBox>("charaktersListBox").Items.Cast<object>()));
		select("charaktersListBox", 1);
		// Deleting index 1 removes "rat" from both the library and its list box.
		click("butCharakterDeleteSelected");
		Assert.Equal("grey wolf", string.Join(" ", library.charakters.ToArray()));
		Assert.Single(c<ListBox>("charaktersListBox").Items);
	}
}
