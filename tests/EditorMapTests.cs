/*
 * Tests the editor's map events, hero abilities, hero items, heroes and maps, and its MapCreator
 * window, by calling their event handlers by name through Driver. The constructor gives a fresh
 * library one of each kind these tabs pick from: a grass tile type with two bound pictures, a tree
 * object, a bird, an action named "hit", an orc, an event named "trap" and a poison effect. It
 * then calls refreshLists so the editor's lists show them, and tests that add more entries call it
 * again. MapCreator tests paint by sending mouse events to its MapPainter at tile coordinates and
 * read the result from the editor's tiles array. A MapCreator opened by creator is kept in a
 * field, so Dispose hides it before disposing the editor.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MiviTro;
using Xunit;

// The tabs "Map", "MapEvents / HeroAbilities" and "Hero" and the MapCreator, driven through the editor's handlers.
public class EditorMapTests : IDisposable {
	/// <summary>
	/// The folder is created in the constructor and deleted recursively in Dispose, so each test's
	/// pictures stay in its own folder.
	/// </summary>
	private readonly string dir = Path.Combine(Path.GetTempPath(), "emt" + Guid.NewGuid().ToString("N"));
	private readonly EditorForm editor = new EditorForm();
	private readonly Library lib;
	/// <summary>
	/// Kept as fields so tests can check that the editor stored these same objects.
	/// </summary>
	private readonly TileTypeSaver grass = new TileTypeSaver();
	private readonly CharakterSaver orc = new CharakterSaver();
	/// <summary>
	/// Set only by creator; the test whose MapCreator is opened modally by the editor leaves it
	/// null.
	/// </summary>
	private MapCreator shown;

	public EditorMapTests() {
		Directory.CreateDirectory(dir);
		lib = editor.library;
		grass.name = "grass";
		grass.color = Color.Green.ToArgb();
		// The first picture is green and the second lime; light marks only tiles painted with the
		// second.
		grass.boundImages = new ArrayList { image("g1", Color.Green), image("g2", Color.Lime) };
		lib.tileTypes.Add(grass);
		lib.graphicObjects.Add(new GraphicObjectSaver(image("tree", Color.Olive)));
		DecoLivingSaver bird = new DecoLivingSaver();
		bird.name = "bird";
		GAPIimageSaver white = image("b", Color.White);
		// Stand and move share one array of four references to the same white picture.
		bird.standImages = bird.moveImages = new GAPIimageSaver[] { white, white, white, white };
		lib.decoLivings.Add(bird);
		ActionSaver hit = new ActionSaver();
		hit.name = "hit";
		lib.actions.Add(hit);
		orc.name = "orc";
		lib.charakters.Add(orc);
		MapEventSaver trap = new MapEventSaver();
		trap.name = "trap";
		lib.mapEvents.Add(trap);
		TemporaryEffectSaver poison = new TemporaryEffectSaver();
		poison.name = "poison";
		lib.tempEffex.Add(poison);
		// Called once every collection is filled, so all the editor's lists show the entries
		// above.
		Driver.call(editor, "refreshLists");
	}

	public void Dispose() {
		if (shown != null)
			shown.Hide();
		editor.Dispose();
		Directory.Delete(dir, true);
	}

	private GAPIimageSaver image(string name, Color color) {
		// The file is named after the picture's name, so every call with a new name writes its own
		// file.
		string path = Path.Combine(dir, name + ".png");
		using (Bitmap b = new Bitmap(20, 20)) {
			using (Graphics g = Graphics.FromImage(b))
				g.Clear(color);
			b.Save(path, ImageFormat.Png);
		}
		return new GAPIimageSaver(20, 20, new string[] { path });
	}

	private T c<T>(string name) { return Driver.get<T>(editor, name); }
	/// <summary>
	/// This static overload looks up controls on other forms, such as dialogs and the MapCreator.
	/// </summary>
	private static T c<T>(Form f, string name) { return Driver.get<T>(f, name); }
	/// <summary>
	/// Takes a handler name, not a button name, and calls it with a null sender.
	/// </summary>
	private void click(string handler) { Driver.call(editor, handler, null, EventArgs.Empty); }
	private void select(string listBox, int index) { c<ListBox>(listBox).SelectedIndex = index; }
	/// <summary>
	/// Used as the whenModal answer that accepts the "all changes will be lost" warning.
	/// </summary>
	private static void ok(Form messageBox) { messageBox.DialogResult = DialogResult.OK; }

	// what a user's typing leaves in a NumericUpDown, then the focus moving on
	private static void type(NumericUpDown n, string text) {
		n.Text = text;
		Driver.call(n, "OnLeave", EventArgs.Empty);
	}

	[Fact]
	public void MapEventsAreAddedLoadedModifiedAndDeleted() {
		c<TextBox>("mapEventName").Text = "spring";
		c<RadioButton>("mapEventStep").Checked = true;
		Driver.whenModal(f => f.Close());
		click("butAddNewMapEvent_Click");  // refused: no action
		// The refused event is not stored, so only "trap" remains.
		Assert.Single(lib.mapEvents);

		select("mapEventAvailableActions", 0);
		click("butMapEventTakeThisAction_Click");
		click("butAddNewMapEvent_Click");
		MapEventSaver spring = (MapEventSaver)lib.mapEvents[1];
		// A new event defaults to createForTeam 3.
		Assert.Equal(new object[] { "spring", true, lib.actions[0], (byte)3 },
			new object[] { spring.name, spring.executeOnStep, spring.action, spring.createForTeam });

		select("mapEventsListbox", 0);
		Assert.Equal("trap", c<TextBox>("mapEventName").Text);
		select("mapEventsListbox", 1);
		// Loading an event shows the name of its action.
		Assert.Equal("hit", c<Label>("mapEventSelectedAction").Text);
		c<TextBox>("mapEventName").Text = "well";
		// declining the warning goes back to the renamed event, not to the one clicked
		Driver.whenModal(f => f.DialogResult = DialogResult.Cancel);
		select("mapEventsListbox", 0);
		Assert.Equal(1, c<ListBox>("mapEventsListbox").SelectedIndex);
		click("butModifyMapEvent_Click");
		Assert.Equal("well", spring.name);
		Assert.Equal("well", c<ListBox>("mapEventsListbox").Items[1].ToString());
		// Deletes the selected event, now named "well", leaving "trap".
		click("butMenuEventDelete_Click");
		Assert.Equal(new object[] { "trap" }, new object[] { lib.mapEvents[0].ToString() });
		Assert.Single(c<ListBox>("mapEventsListbox").Items);
	}

	[Fact]
	public void HeroAbilitiesAreAddedLoadedModifiedAndDeleted() {
		c<TextBox>("heroAbilityName").Text = "call";
		c<TextBox>("heroAbilityDescription").Text = "summons orcs";
		c<RadioButton>("heroAbilitySummon").Checked = true;
		select("heroAbilityAvailableChars", 0);
		click("butHeroAbilityTakeThisCharakter_Click");
		// The typed count is stored as the byte numberOfSummons.
		type(c<NumericUpDown>("heroAbilityCharsCount"), "2");
		click("butHeroAbilityAdd_Click");
		HeroAbilitySaver call = (HeroAbilitySaver)lib.heroAbilities[0];
		Assert.Equal(new object[] { orc, (byte)2, true }, new object[] { call.charakter, call.numberOfSummons, call.summoning });

		type(c<NumericUpDown>("heroAbilityCharsCount"), "5");
		Driver.whenModal(ok);  // "all changes will be lost"
		select("heroAbilityListBox", 0);
		// Accepting the warning drops the typed 5, and the reload shows the stored 2.
		Assert.Equal(2, c<NumericUpDown>("heroAbilityCharsCount").Value);
		Assert.Equal("orc", c<Label>("heroAbilitySelectedCharakter").Text);
		c<TextBox>("heroAbilityName").Text = "call more";
		click("butHeroAbilityModify_Click");
		Assert.Equal("call more", call.name);
		click("butHeroAbilityDelete_Click");
		Assert.Empty(lib.heroAbilities);
		Assert.Empty(c<ListBox>("heroAbilityListBox").Items);
	}

	[Fact]
	public void HeroItemsKeepTheirVirtues() {
		c<TextBox>("heroItemName").Text = "sword";
		// The combo box index is cast from the ItemEffect value, so its items must follow the
		// enum's order.
		c<ComboBox>("heroItemVirtueType").SelectedIndex = (int)ItemEffect.sharpDamageChange;
		c<TextBox>("heroItemAmount").Text = "3";
		click("butAddVirtue_Click");
		Driver.whenModal(f => f.Close());
		click("butAddVirtue_Click");  // refused: the same kind twice
		c<ComboBox>("heroItemVirtueType").SelectedIndex = (int)ItemEffect.range;
		click("butAddVirtue_Click");
		// The range virtue is at index 1 and is removed again, so the sword keeps one virtue.
		select("heroItemVirtues", 1);
		click("butHeroItemRemoveVirtue_Click");
		// No item type was chosen, and the sword is stored as armor.
		click("butHeroItemAdd_Click");
		c<TextBox>("heroItemName").Text = "shield";
		click("butHeroItemAdd_Click");
		HeroItemSaver sword = (HeroItemSaver)lib.heroItems[0];
		HeroItemSaver.HeroItemVirtue virtue = (HeroItemSaver.HeroItemVirtue)sword.virtues[0];
		Assert.Equal(new object[] { 1, ItemEffect.sharpDamageChange, (short)3, HeroItemType.armor },
			new object[] { sword.virtues.Count, virtue.itemEffect, virtue.amount, sword.type });

		select("heroItemsListBox", 0);
		Assert.Single(c<ListBox>("heroItemVirtues").Items);
		// declining the warning goes back to the renamed item, not to the one clicked
		c<TextBox>("heroItemName").Text = "blade";
		Driver.whenModal(f => f.DialogResult = DialogResult.Cancel);
		select("heroItemsListBox", 1);
		Assert.Equal(0, c<ListBox>("heroItemsListBox").SelectedIndex);
		// The type is chosen by casting the HeroItemType value to a combo box index.
		c<ComboBox>("heroItemType").SelectedIndex = (int)HeroItemType.weapon;
		click("butHeroItemModify_Click");
		Assert.Equal(new object[] { "blade", HeroItemType.weapon, "shield" }, new object[] { sword.name, sword.type, lib.heroItems[1].ToString() });
		// Deletes the selected item, now named "blade", leaving "shield".
		click("butDeleteHeroItem_Click");
		Assert.Equal("shield", Assert.Single(lib.heroItems).ToString());
	}

	[Fact]
	public void HeroesAreBuiltFromCharakterAbilitiesAndItems() {
		lib.heroAbilities.Add(new HeroAbilitySaver());
		lib.heroItems.Add(new HeroItemSaver());
		// The blank ability and item were added straight to the library, so the lists are
		// refreshed before they are picked.
		Driver.call(editor, "refreshLists");
		c<TextBox>("heroName").Text = "arthur";
		c<TextBox>("heroDescription").Text = "a king";
		// The detail picture is put into the label's Tag directly, without opening the picture
		// dialog.
		c<Label>("heroDetailImage").Tag = image("d", Color.Orange);
		select("heroBaseCharakters", 0);
		click("butHeroBaseOnSelectedCharakter_Click");
		select("heroAvailableAbilities", 0);
		click("butHeroAddAbility_Click");
		Driver.whenModal(f => f.Close());
		click("butHeroAddAbility_Click");  // refused: already there
		select("heroAvailableItems", 0);
		click("butHeroAddItem_Click");
		click("butAddAsNewHero_Click");
		HeroSaver arthur = (HeroSaver)lib.heroes[0];
		Assert.Equal(new object[] { orc, 1, 1, lib.heroItems[0] },
			new object[] { arthur.basicCharakter, arthur.abilities.Count, arthur.items.Count, arthur.items[0] });

		select("heroAssignedItems", 0);
		click("butHeroRemoveItem_Click");
		Driver.whenModal(ok);  // "all changes will be lost"
		select("heroesListBox", 0);
		// Accepting the warning drops the removal, so the reloaded hero still has its one item.
		Assert.Single(c<ListBox>("heroAssignedItems").Items);
		c<TextBox>("heroName").Text = "king arthur";
		click("butModifyHero_Click");
		Assert.Equal("king arthur", arthur.name);
		click("butDeleteHero_Click");
		Assert.Empty(lib.heroes);
	}

	[Fact]
	public void HeroWithoutBaseCharakterLoadsAndARefusedHeroStaysUnsaved() {
		HeroSaver ghost = new HeroSaver(), percival = new HeroSaver();
		ghost.name = "ghost";
		percival.name = "percival";
		percival.basicCharakter = orc;
		lib.heroes.Add(ghost);
		lib.heroes.Add(percival);
		Driver.call(editor, "refreshLists");
		select("heroesListBox", 0);
		// A hero with a null basicCharakter loads, and the label shows the "none selected" text.
		Assert.Equal("- none selected -", c<Label>("heroBaseCharakter").Text);

		c<TextBox>("heroName").Text = "lancelot";
		Driver.whenModal(f => f.Close());
		click("butAddAsNewHero_Click");  // refused: no base charakter
		string asked = null;
		Driver.whenModal(f => { asked = f.Text; f.DialogResult = DialogResult.Cancel; });
		select("heroesListBox", 1);
		// The caption "warning" is read and declined, so "lancelot" stays in the name box and no
		// third hero was added.
		Assert.Equal(new object[] { "warning", "lancelot", 2 }, new object[] { asked, c<TextBox>("heroName").Text, lib.heroes.Count });
	}

	[Fact]
	public void MapsAreSizedBriefedAndKeptWithFogEffectAndRewardedObjectives() {
		c<TextBox>("mapsHTilesCount").Text = "5";
		click("mapsHTilesCount_Leave");
		c<TextBox>("mapsVTilesCount").Text = "2";
		click("mapsVTilesCount_Leave");  // refused: below 3
		// Height 2 is refused, so the height stays at 50 while the width is already 5.
		Assert.Equal(new[] { 5, 50 }, new[] { editor.tiles.GetLength(0), editor.tiles.GetLength(1) });
		c<TextBox>("mapsVTilesCount").Text = "4";
		click("mapsVTilesCount_Leave");
		Assert.Equal(4, editor.tiles.GetLength(1));
		// Every tile gets grass and its first picture, so the map is complete before it is added.
		foreach (TileSaver t in editor.tiles) {
			t.tileType = grass;
			t.image = (GAPIimageSaver)grass.boundImages[0];
		}

		c<TextBox>("mapName").Text = "valley";
		Driver.whenModal(f => {
			// The briefing dialog takes its text from textInput and closes through butDone.
			c<TextBox>(f, "textInput").Text = "Go!";
			c<Button>(f, "butDone").PerformClick();
		});
		click("butMapBriefing_Click");
		int chooserHeight = 0;
		Driver.whenModal(f => {
			chooserHeight = f.ClientSize.Height;
			c<ListBox>(f, "allEffex").SelectedIndex = 0;
			c<Button>(f, "butDone").PerformClick();
		});
		click("butMapSetTempEffect_Click");
		// A client height of 494 lets the chooser's bottom buttons show.
		Assert.Equal(494, chooserHeight);  // its bottom buttons show
		c<CheckBox>("mapsFogOfWar").Checked = true;
		ObjectiveSaver survive = new ObjectiveSaver();
		survive.type = 3;
		c<ListBox>("mapsObjectivesTeam2").Items.Add(survive);
		select("mapsObjectivesTeam2", 0);
		Driver.whenModal(f => {
			// In the reward dialog, 3 talent points are typed and the first charakter, the orc, is
			// checked.
			type(c<NumericUpDown>(f, "talentPoints"), "3");
			c<CheckedListBox>(f, "charakters").SetItemChecked(0, true);
			c<Button>(f, "butDone").PerformClick();
		});
		click("mapsSetRewardToObjective_Click");
		click("butMapAddAsNew_Click");
		MapSaver valley = (MapSaver)lib.maps[0];
		RewardSaver reward = ((ObjectiveSaver)valley.team2Objectives[0]).reward;
		Assert.Equal(new object[] { "Go!", lib.tempEffex[0], true, (byte)3, orc },
			new object[] { valley.briefing.taggedText, valley.mapTempEffect, valley.hasFogOfWar, reward.talentPoints, reward.charakters[0] });

		// butTakeNone clears the map effect, and after modify it reads null.
		Driver.whenModal(f => c<Button>(f, "butTakeNone").PerformClick());
		click("butMapSetTempEffect_Click");
		c<TextBox>("mapName").Text = "hills";
		click("butMapModify_Click");
		Assert.Equal(new object[] { "hills", null }, new object[] { valley.name, valley.mapTempEffect });
		Assert.Equal("hills", c<ListBox>("mapsListBox").Items[0].ToString());
		// The stored map holds its own tile objects, not the editor's.
		Assert.NotSame(editor.tiles[0, 0], valley.tiles[0, 0]);
		click("butDeleteMap_Click");
		Assert.Empty(lib.maps);
	}

	private void emptyMap(int width, int height) {
		editor.tiles = new TileSaver[width, height];
		// i runs through the tiles row by row: x = i % width and y = i / width, e.g. width 7 and i
		// = 9 gives (2, 1); each cell gets a new TileSaver.
		for (int i = 0; i < width * height; i++)
			editor.tiles[i % width, i / width] = new TileSaver();
	}

	// a MapCreator shown beside the editor
	private MapCreator creator(int width, int height) {
		emptyMap(width, height);
		shown = new MapCreator(editor);
		shown.Show();
		// The painter is repainted once the window is shown, before any mouse event reaches it.
		Driver.get<MapPainter>(shown, "mapPainter").repaint();
		return shown;
	}

	private static void mouse(MapCreator mc, string what, MouseButtons button, int x, int y) {
		// Tiles are taken as 20 pixels, and each event hits 5 pixels into its tile, e.g. tile (3,
		// 2) becomes pixel (65, 45).
		Driver.call(Driver.get<MapPainter>(mc, "mapPainter"), what, new MouseEventArgs(button, 1, x * 20 + 5, y * 20 + 5, 0));
	}

	// one click of the left button with the brush or placement button checked
	private static void stroke(MapCreator mc, string button, int x, int y) {
		// The mode's radio button is checked first, so the click that follows uses that brush or
		// placement.
		c<RadioButton>(mc, button).Checked = true;
		mouse(mc, "OnMouseDown", MouseButtons.Left, x, y);
		mouse(mc, "OnMouseUp", MouseButtons.Left, x, y);
	}

	// the map as rows, '#' where grass's second picture lies
	private string light() {
		string rows = "";
		// A "|" follows every row, the last one too, e.g. a 4 by 3 map with only (1, 1) marked
		// gives "....|.#..|....|".
		for (int y = 0; y < editor.tiles.GetLength(1); y++, rows += "|")
			for (int x = 0; x < editor.tiles.GetLength(0); x++)
				rows += editor.tiles[x, y].image != null && editor.tiles[x, y].image.equals((GAPIimageSaver)grass.boundImages[1]) ? '#' : '.';
		return rows;
	}

	private static void key(MapCreator mc, Keys keys) {
		// The keys go through the window's KeyUp handler, as a released key would.
		Driver.call(mc, "MapCreator_KeyUp", mc, new KeyEventArgs(keys));
	}

	[Fact]
	public void MapCreatorPaintsWithEachBrushDragsUndoesAndRedoes() {
		MapCreator mc = creator(7, 6);
		c<RadioButton>(mc, "rbRandomTile").Checked = true;
		Driver.whenModal(f => f.Close());
		// A random tile needs a chosen tile type; the message is closed and tile (1, 1) keeps no
		// type.
		mouse(mc, "OnMouseDown", MouseButtons.Left, 1, 1);  // refused: no tile type chosen
		Assert.Null(editor.tiles[1, 1].tileType);

		c<ListBox>(mc, "tileTypesListBox").SelectedIndex = 0;
		c<RadioButton>(mc, "rbSelectedTile").Checked = true;
		// Fill on an empty map gives every tile grass, with a picture that light does not mark.
		stroke(mc, "rbFill", 3, 3);
		foreach (TileSaver t in editor.tiles)
			Assert.Same(grass, t.tileType);
		// Choosing grass's second picture makes the following strokes show as '#'.
		c<TilePicShower>(mc, "boundPixShower").setSelection(1);
		stroke(mc, "rbSingle", 0, 0);
		stroke(mc, "rbHColumn", 5, 0);
		stroke(mc, "rbVColumn", 6, 3);
		stroke(mc, "rbSmallBlock", 1, 4);
		// Single marks (0, 0), the horizontal column at (5, 0) marks x 4 to 6, the vertical column
		// at (6, 3) marks rows 2 to 4, and the small block at (1, 4) marks x 0 to 2 in rows 3 to
		// 5.
		Assert.Equal("#...###|.......|......#|###...#|###...#|###....|", light());
		stroke(mc, "rbBigBlock", 4, 3);
		// The big block at (4, 3) marks x 2 to 6 in rows 1 to 5, a 5 by 5 block that fits the map
		// without clipping.
		Assert.Equal("#...###|..#####|..#####|#######|#######|#######|", light());
		c<RadioButton>(mc, "rbSingle").Checked = true;
		mouse(mc, "OnMouseDown", MouseButtons.Left, 0, 1);
		// A drag from (0, 1) to (0, 2) with the button held paints both tiles.
		mouse(mc, "OnMouseMove", MouseButtons.Left, 0, 2);
		mouse(mc, "OnMouseUp", MouseButtons.Left, 0, 2);
		Assert.Equal("#...###|#.#####|#.#####|#######|#######|#######|", light());
		// The overview image takes grass's colour, checked at pixel (1, 0).
		Assert.Equal(Color.Green.ToArgb(), ((Bitmap)c<Label>(mc, "mapOverview").Image).GetPixel(1, 0).ToArgb());

		Driver.call(mc, "butUndo_Click", null, EventArgs.Empty);
		key(mc, Keys.Control | Keys.Z);
		// The button and Ctrl+Z each undo one stroke, the drag and then the big block, so the
		// earlier pattern is back.
		Assert.Equal("#...###|.......|......#|###...#|###...#|###....|", light());
		key(mc, Keys.Control | Keys.Y);
		// Ctrl+Y redoes only the big block, so rows 1 and 2 show it but not the drag.
		Assert.Equal("#...###|..#####|..#####|#######|#######|#######|", light());

		// shown again with no tile type chosen, it keeps no pictures to paint with
		stroke(mc, "rbErase", 0, 0);
		mc.Hide();
		mc.Show();
		Driver.whenModal(f => f.Close());
		stroke(mc, "rbSelectedTile", 1, 1);
		Assert.Equal(".", light().Substring(1, 1));
	}

	[Fact]
	public void MapCreatorFillsOnlyTilesOfTheClickedPicture() {
		MapCreator mc = creator(4, 3);
		c<ListBox>(mc, "tileTypesListBox").SelectedIndex = 0;
		c<RadioButton>(mc, "rbSelectedTile").Checked = true;
		stroke(mc, "rbSingle", 1, 1);  // one tile of grass's first picture on a blank map
		c<TilePicShower>(mc, "boundPixShower").setSelection(1);
		stroke(mc, "rbFill", 1, 1);
		// Fill replaces only the one tile that has the first picture, because its blank neighbours
		// have a different picture.
		Assert.Equal("....|.#..|....|", light());
		// Blank tiles are not filled at all, so (0, 0) still has no tile type.
		Assert.Null(editor.tiles[0, 0].tileType);
	}

	[Fact]
	public void MapCreatorUndoStopsAtTheOldestKeptStroke() {
		MapCreator mc = creator(20, 3);
		c<ListBox>(mc, "tileTypesListBox").SelectedIndex = 0;
		c<TilePicShower>(mc, "boundPixShower").setSelection(1);
		c<RadioButton>(mc, "rbSelectedTile").Checked = true;
		for (int x = 0; x < 17; x++)
			stroke(mc, "rbSingle", x, 0);
		for (int i = 0; i < 12; i++)
			key(mc, Keys.Control | Keys.Z);
		// the ring keeps MAX_UNDOS - 2 strokes to undo
		Assert.Equal(new string('#', 9) + new string('.', 11), light().Substring(0, 20));
	}

	[Fact]
	public void MapCreatorRefusesAnObjectiveWithAnEmptyNumberField() {
		MapCreator mc = creator(4, 4);
		c<TextBox>(mc, "objectiveSurviveTime").Text = "";
		Driver.whenModal(f => f.Close());
		Driver.call(mc, "butAssignObjectiveToTeam_Click", null, EventArgs.Empty);
		// An empty number field refuses the objective; the message is closed and the team's list
		// stays empty.
		Assert.Empty(c<ListBox>(mc, "team1ObjectivesListBox").Items);
	}

	[Fact]
	public void MapCreatorPlacesErasesPicksAndSetsObjectives() {
		emptyMap(8, 8);
		string picked = null, selected = null;
		// The editor opens MapCreator modally, so all the work happens in this callback, and the
		// Escape key at its end closes the window so the click can return.
		Driver.whenModal(f => {
			MapCreator mc = (MapCreator)f;
			Driver.get<MapPainter>(mc, "mapPainter").repaint();
			c<TilePicShower>(mc, "graphicObjectsShower").setSelection(0);
			stroke(mc, "rbGraphicObject", 5, 5);
			// Erasing at (5, 5) removes the object just placed there, so only (6, 6) keeps one.
			stroke(mc, "rbEraseGraphicObject", 5, 5);
			stroke(mc, "rbGraphicObject", 6, 6);
			c<TilePicShower>(mc, "decoLivingsShower").setSelection(0);
			stroke(mc, "rbDecoLiving", 6, 5);
			c<ComboBox>(mc, "teamSelector").SelectedIndex = 1;
			c<TextBox>(mc, "relativeLevel").Text = "2";
			stroke(mc, "rbCharakter", 4, 4);
			stroke(mc, "rbCharakter", 3, 3);
			// The charakter placed at (3, 3) is erased again, while the one at (4, 4) keeps team
			// index 1 and level 2.
			stroke(mc, "rbErase", 3, 3);
			stroke(mc, "rbMapEvent", 7, 7);
			c<ComboBox>(mc, "teamSelector").SelectedIndex = 2;
			stroke(mc, "rbStartCoordinate", 6, 1);
			// The middle button describes the tile at (6, 5) in the descriptor without placing
			// anything.
			mouse(mc, "OnMouseDown", MouseButtons.Middle, 6, 5);
			picked = c<RichTextBox>(mc, "descriptor").Text;
			stroke(mc, "rbSelect", 4, 4);
			selected = c<RichTextBox>(mc, "descriptor").Text;
			c<TextBox>(mc, "objectiveBriefing").Text = "reach";
			c<RadioButton>(mc, "rbObjectiveReachCoordinate").Checked = true;
			c<TextBox>(mc, "objectiveReachTileX").Text = "7";
			c<TextBox>(mc, "objectiveReachTileY").Text = "6";
			// The objective goes to team selector index 1, and it later shows up in the editor's
			// team 2 list.
			c<ComboBox>(mc, "objectiveTeamSelector").SelectedIndex = 1;
			Driver.call(mc, "butAssignObjectiveToTeam_Click", null, EventArgs.Empty);
			Driver.call(mc, "ProcessDialogKey", Keys.Escape);
		});
		click("butMapSetUp_Click");
		TileSaver[,] t = editor.tiles;
		Assert.Equal(new object[] { null, lib.graphicObjects[0], lib.decoLivings[0], orc, (byte)1, (short)2, null, lib.mapEvents[0] },
			new object[] { t[5, 5].graphicObject, t[6, 6].graphicObject, t[6, 5].decoLiving, t[4, 4].charakter,
				t[4, 4].charakterHereForTeam, t[4, 4].charakterRelativeLevel, t[3, 3].charakter, t[7, 7].mapEvent });
		// The start coordinate set with team selector index 2 is stored at index 2.
		Assert.Equal("(6, 1)", editor.currentStartCoords[2].toString());
		Assert.Contains("DecoLiving: bird", picked);
		Assert.Contains("Charakter of team 2", selected);
		ObjectiveSaver reach = (ObjectiveSaver)c<ListBox>("mapsObjectivesTeam2").Items[0];
		// A reach-coordinate objective has type 2, takes the briefing text as its description and
		// has (7, 6) as its goal.
		Assert.Equal(new object[] { (byte)2, "reach", "(7, 6)" }, new object[] { reach.type, reach.description, reach.goal.toString() });
	}
}
