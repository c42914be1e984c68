/*
 * Declares the state of an editor window that derives from Form: a Library reference and the path
 * it came from, byte fields for each editable category, three fields for an assigned temporary
 * effect and two actions, the loaded map's tile grid and start coordinates, helper object
 * references and the controls of its tabs, menus and dialogs. Only fields are declared, so the
 * form's methods share data through these fields rather than passing it between calls. Every field
 * starts at its default, null for arrays, controls and the game, zero for the bytes, so nothing
 * may read a control or the tile grid before it has been created and assigned.
 */
using System;
using System.Windows.Forms;
using PoRoBaDLLPC;

namespace MiviTro
{
	public partial class EditorForm : Form
	{
		#region declarations
		
		/// <summary>
		/// Public, so other classes can read or replace it directly; until something assigns it, it
		/// keeps its type's default value rather than an empty library.
		/// </summary>
		public Library library;					// library Object containing all data	
		/// <summary>
		/// Plain string that stays null until assigned, so any code that reuses it for a later save
		/// has to handle the case where no library path has been recorded yet.
		/// </summary>
		private string loadedLibraryPath;


		/// <summary>
		/// These byte fields are zero until set and hold values from 0 to 255. Byte arithmetic in
		/// C# promotes to int, so an expression such as changedTileType + 1 is an int and needs a
		/// cast back to byte, and in an unchecked context (byte)(255 + 1) wraps round to 0.
		/// </summary>
		private byte changedTileType;
		private byte changedDecoLiving;
		private byte changedAction;
		private byte changedTempEffect;

		/// <summary>
		/// This second group has the same byte type, range and zero start as the four fields above;
		/// the blank line between the groups is only visual and changes neither storage nor
		/// initialisation.
		/// </summary>
		private byte changedCharakter;
		private byte changedMapEvent;
		private byte changedHeroAbility;
		private byte changedMap;
		private byte changedHero;
		private byte changedHeroItem;
		private byte changedCampaign;

		/// <summary>
		/// Each of these three fields keeps its type's default value until code assigns it, so
		/// reading one before an assignment yields that default rather than an entry taken from the
		/// library.
		/// </summary>
		private TemporaryEffectSaver currentlyAssignedTempEffect; // assigned Temporary Eeffect
		/// <summary>
		/// The primary and secondary fields are independent of each other; nothing in their
		/// declarations stops the same value from being assigned to both.
		/// </summary>
		private ActionSaver currentlyAssignedAction1; // primary Attack Action
		private ActionSaver currentlyAssignedAction2; // secondary Attack Action
		
		/// <summary>
		/// The array is null until created; new TileSaver[w, h] makes it rectangular, so every row
		/// has the same length and GetLength(0) and GetLength(1) give its two sizes. For example a
		/// 10 by 8 grid accepts tiles[9, 7], while tiles[10, 0] throws IndexOutOfRangeException.
		/// Its elements start at TileSaver's default until filled.
		/// </summary>
		public TileSaver[,] tiles; // 2-dim array for the loaded map
		/// <summary>
		/// Public array, null until created; its Length is fixed once created, so holding a
		/// different number of coordinates needs a new array rather than an append.
		/// </summary>
		public CoordinateSaver[] currentStartCoords;

		// Helper Forms for Hit-Zone selection, for map editing, and graphics display of the tiles
		private HitZoneSelector hitZoneSelector;
		/// <summary>
		/// Each helper field holds at most one object at a time and keeps its type's default until
		/// assigned, so using it again works on whatever instance was last stored rather than a new
		/// one.
		/// </summary>
		private MapPainter		mapPainter;	
		private MapCreator		mapCreator;
		/// <summary>
		/// Both fields share the TilePicShower type but are independent; assigning or replacing one
		/// leaves the other untouched.
		/// </summary>
		private TilePicShower	tileTypesPicShower;
		private TilePicShower   graphicObjectsPicShower;

		// the Character Preview creation Tool
		private GAPIimageCreator imageCreator;

		#endregion

		#region Windows controls
		/// <summary>
		/// These are MenuItem objects from the Windows Forms menu classes; an item is shown only
		/// after it is added to a MainMenu or to another MenuItem, and a click reaches code only
		/// through a handler attached to its Click event.
		/// </summary>
		private System.Windows.Forms.MenuItem menuFiles;
		private System.Windows.Forms.MenuItem menuPointNewLibrary;
		private System.Windows.Forms.MenuItem menuPointAddLibrary;
		private System.Windows.Forms.MenuItem menuPointLoadLibrary;
		private System.Windows.Forms.MenuItem menuPointSaveLibrary;
		private System.Windows.Forms.MenuItem menuPointExit;
		private System.Windows.Forms.MenuItem menuInfos;
		private System.Windows.Forms.MenuItem menuPointHelp;
		private System.Windows.Forms.MenuItem menuPointAbout;
		/// <summary>
		/// A MainMenu appears on the form only when assigned to the form's Menu property; until
		/// then none of the menu items above is displayed.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// ShowDialog on these file dialogs returns a DialogResult, and the chosen path in FileName
		/// should be used only when that result is DialogResult.OK.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog loadLibraryDialog;
		private System.Windows.Forms.SaveFileDialog saveLibraryDialog;
		/// <summary>
		/// A TabPage shows its controls only after it is added to the TabControl's TabPages
		/// collection; the order of that collection, not the order of these fields, decides the
		/// order of the tabs.
		/// </summary>
		private System.Windows.Forms.TabPage actionsTab;
		private System.Windows.Forms.Button butSetTeStatToAction;
		private System.Windows.Forms.GroupBox tempEffexGroup;
		private System.Windows.Forms.GroupBox actionsGroup;

		/// <summary>
		/// The add-as-new, modify and delete buttons react only through Click handlers attached to
		/// them; declaring the button alone gives it no behaviour.
		/// </summary>
		private System.Windows.Forms.Button butActionModify;
		private System.Windows.Forms.Button butActionAddAsNew;
		private System.Windows.Forms.Button butDeleteAction;
		private System.Windows.Forms.GroupBox actionsTeGroup;
		private System.Windows.Forms.Label labActionsTeType;
		/// <summary>
		/// A ComboBox reports SelectedIndex -1 when nothing is chosen, so any code that turns this
		/// selection into an index or a type has to deal with -1 first.
		/// </summary>
		private System.Windows.Forms.ComboBox actionsTeType;
		private System.Windows.Forms.GroupBox actionsHealingGroup;
		private System.Windows.Forms.Label labActionsMaxSpHealing;
		private System.Windows.Forms.Label labActionsMinSpHealing;
		private System.Windows.Forms.Label labActionsMaxHpHealing;
		private System.Windows.Forms.Label labActionsMinHpHealing;
		private System.Windows.Forms.GroupBox actionsAttackGroup;

		private System.Windows.Forms.GroupBox actionsGeneralStatsGroup;
		private System.Windows.Forms.Label labSelectHitZone;
		private System.Windows.Forms.TextBox actionsDescription;

		/// <summary>
		/// Checked is a plain bool on each of these checkboxes; they are independent of one
		/// another, so any combination can be ticked at the same time.
		/// </summary>
		private System.Windows.Forms.CheckBox actionsHitsEnemies;
		private System.Windows.Forms.Label labActionsName;
		private System.Windows.Forms.TextBox actionsName;
		private System.Windows.Forms.Label labActionsAttackPoints;
		private System.Windows.Forms.Label labActionsSpCost;
		private System.Windows.Forms.Label labActionsApCost;
		private System.Windows.Forms.Label labActionsRange;


		private System.Windows.Forms.CheckBox actionsShootsThroughLandscape;
		private System.Windows.Forms.CheckBox actionsHitsTeamMates;
		private System.Windows.Forms.CheckBox actionsShootsThroughCharakters;
		private System.Windows.Forms.Label labActionsDescription;

		/// <summary>
		/// A ListBox reports SelectedIndex -1 with no selection, and each entry in Items is an
		/// object whose ToString supplies the displayed text; removing an entry shifts the indices
		/// of all entries after it down by one.
		/// </summary>
		private System.Windows.Forms.ListBox actionsListBox;
		private System.Windows.Forms.TabPage charaktersTab;

		private System.Windows.Forms.GroupBox charakterGroup;

		private System.Windows.Forms.Label labCharacterSpRegValue;
		private System.Windows.Forms.Label labCharacterHpRegValue;


		private System.Windows.Forms.Button butCharakterSetAsAction2;
		private System.Windows.Forms.Button butCharakterSetAsAction1;
		private System.Windows.Forms.Label labCharakterAvailableActions;
		private System.Windows.Forms.ListBox charakterActionSelectionListBox;
		private System.Windows.Forms.Label labCharakterAction2;
		private System.Windows.Forms.Label labCharakterAction1;
		private System.Windows.Forms.Button butCharakterAddAsNew;
		private System.Windows.Forms.Button butCharakterModify;
		private System.Windows.Forms.Label labCharakterDetailPic;
		private System.Windows.Forms.Label labDirectionPix;
		private System.Windows.Forms.Button butCharakterDeleteSelected;
		private System.Windows.Forms.Label labCharakterSpRegRate;
		private System.Windows.Forms.Label labCharakterHpRegRate;
		/// <summary>
		/// TrackBar.Value is an int kept between Minimum and Maximum; for example with Minimum 0
		/// and Maximum 10, setting Value to 11 in code throws ArgumentOutOfRangeException instead
		/// of clamping.
		/// </summary>
		private System.Windows.Forms.TrackBar charakterSpRegRate;
		private System.Windows.Forms.TrackBar charakterHpRegRate;
		private System.Windows.Forms.Label labATMmagicValue;
		private System.Windows.Forms.Label labATMelementalValue;
		private System.Windows.Forms.Label labATMsharpValue;
		private System.Windows.Forms.Label labATMbluntValue;
		private System.Windows.Forms.Label labATMmagic;
		private System.Windows.Forms.Label labATMelemental;
		private System.Windows.Forms.Label labATMsharp;
		private System.Windows.Forms.Label labATMblunt;
		private System.Windows.Forms.Label labCharakterAttackModifiers;
		private System.Windows.Forms.Label labCharakterBasicArmor;
		private System.Windows.Forms.Label labCharakterEP;
		private System.Windows.Forms.Label labCharakterMaxAP;
		private System.Windows.Forms.Label labCharakterMaxSP;
		private System.Windows.Forms.Label labCharakterMaxHP;
		private System.Windows.Forms.Label labCharakterSeeRange;
		private System.Windows.Forms.Label labCharakterSpeed;
		private System.Windows.Forms.Label labCharakterName;
		private System.Windows.Forms.TextBox charakterName;
		private System.Windows.Forms.ListBox charaktersListBox;
		private System.Windows.Forms.TabPage heroTab;
		private System.Windows.Forms.Button butHeroBaseOnSelectedCharakter;
		private System.Windows.Forms.Label labHeroBaseCharakter;
		private System.Windows.Forms.ListBox heroBaseCharakters;
		private System.Windows.Forms.Label labHeroDescription;
		private System.Windows.Forms.TextBox heroDescription;
		private System.Windows.Forms.Label labHeroName;
		private System.Windows.Forms.TextBox heroName;
		private System.Windows.Forms.Button butAddAsNewHero;
		private System.Windows.Forms.Button butModifyHero;
		private System.Windows.Forms.Button butDeleteHero;
		private System.Windows.Forms.ListBox heroesListBox;
		private System.Windows.Forms.TabPage tilesTab;
		private System.Windows.Forms.TabPage mapTab;

		private System.Windows.Forms.Label labMapDebriefing;
		private System.Windows.Forms.Label labMapBriefing;
		private System.Windows.Forms.Label labMapName;
		private System.Windows.Forms.TextBox mapName;
		private System.Windows.Forms.Button butDeleteMap;
		private System.Windows.Forms.ListBox mapsListBox;
		private System.Windows.Forms.TabPage skinTab;
		private System.Windows.Forms.TabPage campaignTab;



		/// <summary>
		/// SelectedIndex of this TabControl follows the order of its TabPages collection, and its
		/// SelectedIndexChanged event fires whenever the selected tab changes.
		/// </summary>
		private System.Windows.Forms.TabControl registers;
		private System.Windows.Forms.Label labActionChosenTempEffect;
		private System.Windows.Forms.CheckBox actionsAttacks;
		private System.Windows.Forms.CheckBox actionsHeals;
		private System.Windows.Forms.CheckBox actionsHasTempEffect;
		/// <summary>
		/// After ShowDialog returns OK, Color holds the chosen colour; a cancel leaves Color at its
		/// previous value.
		/// </summary>
		private System.Windows.Forms.ColorDialog tileTypeColorChooser;
		private System.Windows.Forms.TrackBar charakterATMmagic;
		private System.Windows.Forms.TrackBar charakterATMelemental;
		private System.Windows.Forms.TrackBar charakterATMsharp;
		private System.Windows.Forms.TrackBar charakterATMblunt;
		/// <summary>
		/// A single dialog instance, so it keeps its last FileName and its settings such as Filter
		/// between uses unless code resets them.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog picLoadDialog;
		private System.Windows.Forms.Label charakterDetailPic;
		/// <summary>
		/// Map sizes are read from plain TextBoxes, so Text must be parsed: text such as "abc"
		/// makes int.Parse throw FormatException while int.TryParse returns false, and a TextBox
		/// does not limit its input to digits.
		/// </summary>
		private System.Windows.Forms.TextBox mapsVTilesCount;
		private System.Windows.Forms.Label labMapsVTilesCount;
		private System.Windows.Forms.Label labMapsHTilesCount;
		private System.Windows.Forms.TextBox mapsHTilesCount;
		private System.Windows.Forms.Button butMapAddAsNew;
		private System.Windows.Forms.Button butMapModify;
		private System.Windows.Forms.CheckBox mapsFogOfWar;
		/// <summary>
		/// Declared as a RichTextBox rather than a Label, so its content is set through Text or Rtf
		/// and it can scroll when the text is longer than the box.
		/// </summary>
		private System.Windows.Forms.RichTextBox labCharakterActionDetail;
		private System.Windows.Forms.Button butMapSetUp;
		/// <summary>
		/// FileNames returns every selected file only when Multiselect is true; otherwise the user
		/// can pick a single file.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog multiPicSelector;

		private System.Windows.Forms.Label labMapsMaxCountOptCharaks;
		private System.Windows.Forms.Label labMapsTeam1OptCharaksCount;
		private System.Windows.Forms.Label labMapsTeam2OptCharaksCount;
		private System.Windows.Forms.Label labMapsTeam3OptCharaksCount;
		private System.Windows.Forms.Label labMapsTeam4OptCharaksCount;
		private System.Windows.Forms.MenuItem menuSaveLibrary;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button butAddAsNewCampaign;
		private System.Windows.Forms.Button butModifyCampaign;
		private System.Windows.Forms.Button butDeleteCampaign;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListBox campaignsListBox;
		private System.Windows.Forms.ListBox campaignsAvailableMaps;
		private System.Windows.Forms.ListBox campaignsAssignedMaps;
		private System.Windows.Forms.Button butCampaignsAddMap;
		/// <summary>
		/// Moving an assigned map up or down amounts to swapping two neighbouring Items entries;
		/// index 0 has nothing above it and index Count - 1 nothing below, so both ends need a
		/// bounds check before the swap.
		/// </summary>
		private System.Windows.Forms.Button butCampaignsMoveMapUp;
		private System.Windows.Forms.Button butCampaignsMoveMapDown;
		private System.Windows.Forms.Button butCampaignsRemoveMap;
		private System.Windows.Forms.TextBox campaignsName;
		private System.Windows.Forms.Button butExportCampaign;
		private System.Windows.Forms.ListBox campaignsAssignedHeroes;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ListBox campaignsAvailableHeroes;
		private System.Windows.Forms.Button butCampaignsRemoveHero;
		private System.Windows.Forms.Button butCampaignsAddHero;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.GroupBox campaignsMapGropuBox;
		private System.Windows.Forms.GroupBox campaignsHeroesGroupBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RichTextBox campaignsDescriptor;
		private System.Windows.Forms.Button mapsSetRewardToObjective;
		/// <summary>
		/// The four team objective lists are declared from team 4 down to team 1; declaration order
		/// has no effect on layout, which comes from each control's Location and parent.
		/// </summary>
		private System.Windows.Forms.ListBox mapsObjectivesTeam4;
		private System.Windows.Forms.ListBox mapsObjectivesTeam3;
		private System.Windows.Forms.ListBox mapsObjectivesTeam2;
		private System.Windows.Forms.ListBox mapsObjectivesTeam1;
		private System.Windows.Forms.ListBox campaignsAvailableActions;
		private System.Windows.Forms.ListBox campaignsAssignedStartActions;
		private System.Windows.Forms.Button butAddStartAction;
		private System.Windows.Forms.Button butCampaignsRemoveStartAction;
		private System.Windows.Forms.ListBox campaignsAvailableCharaks;
		private System.Windows.Forms.ListBox campaignsAssignedStartCharaks;
		private System.Windows.Forms.Button butCampaignsAddStartCharakter;
		private System.Windows.Forms.Button butCampaignsRemoveStartCharakter;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox campaignTeamSelector;
		/// <summary>
		/// A SaveFileDialog asks before overwriting an existing file only while OverwritePrompt is
		/// true, which is its default.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog exportFileSelector;
		private System.Windows.Forms.TabPage testTab;
		private System.Windows.Forms.Button butLoadCampaign;
		private System.Windows.Forms.RichTextBox testDescriptor;
		private System.Windows.Forms.Label labTestMapToPlay;
		/// <summary>
		/// NumericUpDown.Value is a decimal, so using it as a number needs a conversion; (int)3m
		/// gives 3, and a fractional value is truncated, so (int)2.7m gives 2.
		/// </summary>
		private System.Windows.Forms.NumericUpDown testMapSelector;
		private System.Windows.Forms.Button butStartTest;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.TrackBar actionsCriticalHitPossibility;
		private System.Windows.Forms.Label labActionsCriticalHitPossibility;
		private System.Windows.Forms.Label labActionsCriticalHitValue;
		private System.Windows.Forms.Label labActionsPercentage;
		private System.Windows.Forms.Button btnExportSkin;
		/// <summary>
		/// A Panel is a container: controls added to its Controls collection are positioned
		/// relative to it and are hidden along with it.
		/// </summary>
		private System.Windows.Forms.Panel PoRoBaTest;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.TextBox txtCamPath;
		private System.Windows.Forms.Label labActionHealingHP;
		private System.Windows.Forms.Label labActionHealingSP;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label actionsGEInitiatorShow;
		private System.Windows.Forms.Label actionsGETargetShow;
		private System.Windows.Forms.GroupBox actionsGraphicEffexGroup;
		private System.Windows.Forms.CheckBox actionsGEonNonAffected;
		private System.Windows.Forms.CheckBox actionsGEonNonTarget;
		private System.Windows.Forms.Label labCampaignName;
		private System.Windows.Forms.Label labCampaignDescription;
		private System.Windows.Forms.TextBox campaignsDescription;
		private System.Windows.Forms.GroupBox charVisualGroup;
		private System.Windows.Forms.MenuItem saveLibMenuOK;
		private System.Windows.Forms.Label labActionsDamageBlunt;
		private System.Windows.Forms.Label labActionsDamageSharp;
		private System.Windows.Forms.Label labActionsDamageElemental;
		private System.Windows.Forms.Label labActionsDamageMagic;
		private System.Windows.Forms.Label labActionProjectile;
		private System.Windows.Forms.Label actionsProjectileShow;
		private System.Windows.Forms.ListBox mapEventsListbox;
		private System.Windows.Forms.Button butMenuEventDelete;
		private System.Windows.Forms.Button butAddNewMapEvent;
		private System.Windows.Forms.Button butModifyMapEvent;
		private System.Windows.Forms.Label labelMapEventName;
		private System.Windows.Forms.TextBox mapEventName;
		private System.Windows.Forms.TextBox mapEventDescription;
		private System.Windows.Forms.Label labelMapEventsDescription;
		private System.Windows.Forms.CheckBox mapEventHidden;
		private System.Windows.Forms.Label mapEventShow;
		private System.Windows.Forms.Label labMapEventsImage;
		private System.Windows.Forms.GroupBox periodicEventsGroup;
		private System.Windows.Forms.Label labMapEventsStartTime;
		private System.Windows.Forms.Label labMapEventsEndTime;
		private System.Windows.Forms.Label labMapEventSelectType;
		private System.Windows.Forms.CheckBox mapEventOnceOnly;
		private System.Windows.Forms.CheckBox mapEventKeepSeen;
		private System.Windows.Forms.RichTextBox mapEventDescriptor;
		private System.Windows.Forms.GroupBox mapEventCharakterSelectGroup;
		private System.Windows.Forms.GroupBox mapEventActionSelectGroup;
		private System.Windows.Forms.ListBox mapEventAvailableActions;
		private System.Windows.Forms.ListBox mapEventAvailableCharakters;
		private System.Windows.Forms.Label mapEventSelectedAction;
		private System.Windows.Forms.Button butMapEventTakeThisAction;
		private System.Windows.Forms.Button butMapEventTakeThisCharakter;
		private System.Windows.Forms.Label mapEventSelectedCharakter;
		private System.Windows.Forms.GroupBox mapEventsGroup;
		private System.Windows.Forms.GroupBox stepEventsGroup;
		private System.Windows.Forms.GroupBox showAreaEventsGroup;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.TabPage graphicObjectsTab;
		private System.Windows.Forms.GroupBox graphicObjectGroup;
		private System.Windows.Forms.GroupBox decoLivingsGroup;
		private System.Windows.Forms.Button butDeleteDecoLiving;
		private System.Windows.Forms.ListBox decoLivingListBox;
		private System.Windows.Forms.Button butDecoLivingAdd;
		private System.Windows.Forms.Button butDecoLivingModify;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label labDecoStandShowDown;
		private System.Windows.Forms.Label labDecoStandShowLeft;
		private System.Windows.Forms.Label labDecoStandShowUp;
		private System.Windows.Forms.Label labDecoStandShowRight;
		private System.Windows.Forms.Button butDecoStandUp;
		private System.Windows.Forms.Button butDecoStandRight;
		private System.Windows.Forms.Button butDecoStandDown;
		private System.Windows.Forms.Button butDecoStandLeft;
		private System.Windows.Forms.Label labDecoLivingName;
		private System.Windows.Forms.TextBox decoLivingName;
		private System.Windows.Forms.Button butDecoMoveLeft;
		private System.Windows.Forms.Button butDecoMoveDown;
		private System.Windows.Forms.Button butDecoMoveRight;
		private System.Windows.Forms.Button butDecoMoveUp;
		private System.Windows.Forms.Label labDecoLivingMove;
		private System.Windows.Forms.Label labDecoMoveShowDown;
		private System.Windows.Forms.Label labDecoMoveShowLeft;
		private System.Windows.Forms.Label labDecoMoveShowUp;
		private System.Windows.Forms.Label labDecoMoveShowRight;

		/// <summary>
		/// RadioButtons that share a parent container are mutually exclusive in Windows Forms, so
		/// which of these are alternatives to each other depends on the container each is added to.
		/// </summary>
		private System.Windows.Forms.RadioButton mapEventPeriod;
		private System.Windows.Forms.RadioButton mapEventStep;
		private System.Windows.Forms.RadioButton mapEventShowArea;
		private System.Windows.Forms.Label labMapEventsPauseRounds;
		private System.Windows.Forms.CheckBox mapEventRandom;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Same exclusivity rule as above: checking one radio button clears the others only within
		/// the same parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton mapEventCharakter;
		private System.Windows.Forms.RadioButton mapEventAction;
		private System.Windows.Forms.Label labMapEventWhatToDo;
		private System.Windows.Forms.Label labMapEventCreateForTeam;
		/// <summary>
		/// Like the other ComboBoxes, this reports SelectedIndex -1 before anything is selected, so
		/// team selection read from it needs a check for -1.
		/// </summary>
		private System.Windows.Forms.ComboBox mapEventCreateForTeam;
		private System.Windows.Forms.GroupBox heroItemsGroup;
		private System.Windows.Forms.Button butDeleteHeroItem;
		private System.Windows.Forms.ListBox heroItemsListBox;
		private System.Windows.Forms.Label labHeroItemType;
		private System.Windows.Forms.Label labHeroItemDescription;
		private System.Windows.Forms.TextBox heroItemDescription;
		private System.Windows.Forms.Label labHeroItemsName;
		private System.Windows.Forms.TextBox heroItemName;
		private System.Windows.Forms.ListBox heroItemVirtues;
		private System.Windows.Forms.Button butHeroItemAdd;
		private System.Windows.Forms.Button butHeroItemModify;
		private System.Windows.Forms.ComboBox heroItemVirtueType;
		/// <summary>
		/// Amount is a free-text TextBox like the map sizes, so its Text has to be parsed and may
		/// not hold a number at all.
		/// </summary>
		private System.Windows.Forms.TextBox heroItemAmount;
		private System.Windows.Forms.ComboBox heroItemType;
		private System.Windows.Forms.ComboBox heroItemEnhanceTimes;
		private System.Windows.Forms.Label labHeroItemEffectType;
		private System.Windows.Forms.Label labHeroItemAmount;
		private System.Windows.Forms.Label labHeroItemEnhancements;
		private System.Windows.Forms.Button butAddVirtue;
		private System.Windows.Forms.Button butHeroItemRemoveVirtue;

		/// <summary>
		/// These two radio buttons exclude each other only when they share a parent container;
		/// Checked on each tells which one is set.
		/// </summary>
		private System.Windows.Forms.RadioButton camTestMinimalEarnings;
		private System.Windows.Forms.RadioButton camTestMaximalEarnings;
		private System.Windows.Forms.Button butCampaignBriefing;
		private System.Windows.Forms.Button butCampaignDebriefing;
		private System.Windows.Forms.Button butMapBriefing;
		private System.Windows.Forms.Button butMapDebriefing;
		private System.Windows.Forms.Button butActionInitEffect;
		private System.Windows.Forms.Button butActionTargetEffect;
		private System.Windows.Forms.Button butActionProjectile;
		#endregion
		/// <summary>
		/// These fields follow the #endregion line; a region only folds text in the editor, so they
		/// are ordinary fields of the form exactly like those inside it.
		/// </summary>
		private System.Windows.Forms.NumericUpDown actionsRange;
		private System.Windows.Forms.NumericUpDown actionsApCost;
		private System.Windows.Forms.NumericUpDown actionsSpCost;
		private System.Windows.Forms.NumericUpDown actionsAttackPoints;
		private System.Windows.Forms.Button butMapEventImage;
		/// <summary>
		/// Each damage type has separate minimum and maximum controls; a NumericUpDown only keeps
		/// its own Value between its own Minimum and Maximum, so any ordering between a pair has to
		/// be checked by the code that reads both.
		/// </summary>
		private System.Windows.Forms.NumericUpDown actionsMinDamageBlunt;
		private System.Windows.Forms.NumericUpDown actionsMaxDamageBlunt;
		private System.Windows.Forms.NumericUpDown actionsMinDamageSharp;
		private System.Windows.Forms.NumericUpDown actionsMaxDamageSharp;
		private System.Windows.Forms.NumericUpDown actionsMinDamageElemental;
		private System.Windows.Forms.NumericUpDown actionsMaxDamageElemental;
		private System.Windows.Forms.NumericUpDown actionsMinDamageMagic;
		private System.Windows.Forms.NumericUpDown actionsMaxDamageMagic;
		/// <summary>
		/// The healing minimum and maximum pairs follow the same rule as the damage pairs: each
		/// control limits only itself.
		/// </summary>
		private System.Windows.Forms.NumericUpDown actionsHpHealMin;
		private System.Windows.Forms.NumericUpDown actionsHpHealMax;
		private System.Windows.Forms.NumericUpDown actionsSpHealMin;
		private System.Windows.Forms.NumericUpDown actionsSpHealMax;
		/// <summary>
		/// One count control per team, four in all; each has its own Minimum and Maximum, with the
		/// NumericUpDown defaults being 0 and 100 unless changed.
		/// </summary>
		private System.Windows.Forms.NumericUpDown mapsTeam1OptCharsCount;
		private System.Windows.Forms.NumericUpDown mapsTeam2OptCharsCount;
		private System.Windows.Forms.NumericUpDown mapsTeam3OptCharsCount;
		private System.Windows.Forms.NumericUpDown mapsTeam4OptCharsCount;
		/// <summary>
		/// Start and end time are separate controls, so nothing in them alone keeps the start at or
		/// below the end.
		/// </summary>
		private System.Windows.Forms.NumericUpDown mapEventStartTime;
		private System.Windows.Forms.NumericUpDown mapEventEndTime;
		private System.Windows.Forms.NumericUpDown mapEventPauseTicks;
		/// <summary>
		/// Value on these controls is a decimal; an explicit conversion of a decimal to byte throws
		/// OverflowException when out of range, so (byte)200m gives 200 but (byte)300m throws,
		/// whatever the checked context.
		/// </summary>
		private System.Windows.Forms.NumericUpDown charakterSpeed;
		private System.Windows.Forms.NumericUpDown charakterSeeRange;
		private System.Windows.Forms.NumericUpDown charakterMaxHP;
		private System.Windows.Forms.NumericUpDown charakterMaxAP;
		private System.Windows.Forms.NumericUpDown charakterMaxSP;
		private System.Windows.Forms.NumericUpDown charakterEP;
		private System.Windows.Forms.NumericUpDown charakterBasicArmor;
		private System.Windows.Forms.RichTextBox heroDescriptor;
		/// <summary>
		/// A GroupBox is a container; the controls placed in it move, hide and enable together with
		/// it.
		/// </summary>
		private System.Windows.Forms.GroupBox tileTypeGroup;
		private System.Windows.Forms.NumericUpDown tileEffectModifier;
		private System.Windows.Forms.NumericUpDown tileTypeAttackModifier;
		private System.Windows.Forms.NumericUpDown tileTypeTrespassCost;
		private System.Windows.Forms.Button butChangeTileTypeColor;
		private System.Windows.Forms.Label labTileTypeColor;
		private System.Windows.Forms.Button butTileTypeDelete;
		private System.Windows.Forms.Button butTileTypeAddAsNew;
		private System.Windows.Forms.Button butTileTypeModify;
		private System.Windows.Forms.Label labTileTypeEffectModifier;
		private System.Windows.Forms.Label labTileTypeAttackModifier;
		private System.Windows.Forms.Label labTileTypeTrespassCost;
		private System.Windows.Forms.Label labTileTypeName;
		private System.Windows.Forms.TextBox tileTypeName;
		/// <summary>
		/// Entries in Items are objects shown through their ToString; SelectedIndex -1 means no
		/// tile type is selected.
		/// </summary>
		private System.Windows.Forms.ListBox tileTypeListbox;
		private System.Windows.Forms.GroupBox BoundTilePixGroup;
		private System.Windows.Forms.GroupBox heroAbilityGroup;
		/// <summary>
		/// A plain bool through Checked, independent of the other map event checkboxes.
		/// </summary>
		private System.Windows.Forms.CheckBox mapEventThruVision;
		private System.Windows.Forms.Button butHeroAbilityDelete;
		private System.Windows.Forms.ListBox heroAbilityListBox;
		private System.Windows.Forms.TextBox heroAbilityDescription;
		private System.Windows.Forms.Label labbHeroAbilityDescription;
		private System.Windows.Forms.Label labHeroAbilityName;
		private System.Windows.Forms.TextBox heroAbilityName;
		private System.Windows.Forms.NumericUpDown heroAbilityDuration;
		private System.Windows.Forms.Label labHeroAbilityDuration;
		private System.Windows.Forms.NumericUpDown heroAbilityRecoveryTurns;
		private System.Windows.Forms.Label labHeroAbilityRecoveryTurns;
		private System.Windows.Forms.NumericUpDown mapEventRange;
		private System.Windows.Forms.Label labMapEventsRange;
		private System.Windows.Forms.GroupBox heroAbilityVisionGroup;
		private System.Windows.Forms.CheckBox heroAbilitySeeThru;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.NumericUpDown heroAbilityRange;
		private System.Windows.Forms.Label labHeroAbilityRange;
		private System.Windows.Forms.NumericUpDown heroAbilityCharsCount;
		private System.Windows.Forms.Label labHeroAbilityCharsCount;
		private System.Windows.Forms.GroupBox charAIgroup;
		private System.Windows.Forms.GroupBox campStartActionsGroup;
		private System.Windows.Forms.GroupBox campStartCharakters;
		private System.Windows.Forms.GroupBox heroAbilityCharakterAction;
		private System.Windows.Forms.Button butHeroAbilityTakeThisCharakter;
		private System.Windows.Forms.Label heroAbilitySelectedCharakter;
		private System.Windows.Forms.ListBox heroAbilityAvailableChars;
		private System.Windows.Forms.GroupBox heroAbilityActionGroup;
		private System.Windows.Forms.Button butHeroAbilityTakeThisAction;
		private System.Windows.Forms.Label heroAbilitySelectedAction;
		private System.Windows.Forms.ListBox heroAbilityAvailableActions;
		/// <summary>
		/// The three hero ability radio buttons exclude each other only when they sit in the same
		/// parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton heroAbilityAction;
		private System.Windows.Forms.RadioButton heroAbilitySummon;
		private System.Windows.Forms.RadioButton heroAbilityFarSee;
		private System.Windows.Forms.Button butHeroAbilityAdd;
		private System.Windows.Forms.Button butHeroAbilityModify;
		private System.Windows.Forms.Button butHeroAbilitySetImage;
		private System.Windows.Forms.Label heroAbilityImageShow;
		private System.Windows.Forms.CheckBox charakterSeeThrough;
		/// <summary>
		/// Available and assigned lists are separate ListBoxes, so moving an entry between them
		/// needs an Add to one and a Remove from the other; each list keeps its own indices.
		/// </summary>
		private System.Windows.Forms.ListBox heroAvailableAbilities;
		private System.Windows.Forms.ListBox heroAvailableItems;
		private System.Windows.Forms.Label labHeroAvailAbi;
		private System.Windows.Forms.Label labHeroAvItems;
		private System.Windows.Forms.Label labHeroStartItems;
		private System.Windows.Forms.Label labHeroStartAbs;
		private System.Windows.Forms.ListBox heroAssignedItems;
		private System.Windows.Forms.ListBox heroAssignedAbilities;
		private System.Windows.Forms.Button butHeroAddAbility;
		private System.Windows.Forms.Button butHeroRemoveAbility;
		private System.Windows.Forms.Button butHeroRemoveItem;
		private System.Windows.Forms.Button butHeroAddItem;
		private System.Windows.Forms.Label heroBaseCharakter;
		private System.Windows.Forms.Label labHeroDetail;
		private System.Windows.Forms.Label heroDetailImage;
		/// <summary>
		/// Four labels per set, one per direction; each is a separate field, so setting an image on
		/// one leaves the other three unchanged.
		/// </summary>
		private System.Windows.Forms.Label charakterStandPicDown;
		private System.Windows.Forms.Label charakterStandPicLeft;
		private System.Windows.Forms.Label charakterStandPicUp;
		private System.Windows.Forms.Label charakterStandPicRight;
		private System.Windows.Forms.Label labCharakterMovePix;
		private System.Windows.Forms.Label charakterMovePicDown;
		private System.Windows.Forms.Label charakterMovePicLeft;
		private System.Windows.Forms.Label charakterMovePicUp;
		private System.Windows.Forms.Label charakterMovePicRight;
		private System.Windows.Forms.Label labCharakterGetHurtPix;
		private System.Windows.Forms.Label charakterGotHurtPicDown;
		private System.Windows.Forms.Label charakterGotHurtPicLeft;
		private System.Windows.Forms.Label charakterGotHurtPicUp;
		private System.Windows.Forms.Label charakterGotHurtPicRight;
		private System.Windows.Forms.Label labActionsHpMagic;
		private System.Windows.Forms.Label labActions_ma;
		private System.Windows.Forms.Label labActionsHpEl;
		private System.Windows.Forms.Label labActions_el;
		private System.Windows.Forms.Label labActionsHpsharp;
		private System.Windows.Forms.Label labActions_sharp;
		private System.Windows.Forms.Label labActionsHpblunt;
		private System.Windows.Forms.Label labActions_blunt;

		/// <summary>
		/// A NumericUpDown can hold a negative change only if its Minimum is set below zero; the
		/// default Minimum is 0 and the default Maximum is 100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown teRoundlySpChange;
		private System.Windows.Forms.NumericUpDown teRoundlyHpChange;
		private System.Windows.Forms.Label labTeRoundlySpChange;
		private System.Windows.Forms.Label labTeRoundlyHpChange;
		private System.Windows.Forms.NumericUpDown teStatSpRegChange;
		private System.Windows.Forms.NumericUpDown teStatHpRegChange;
		private System.Windows.Forms.NumericUpDown teStatSeeRangeChange;
		private System.Windows.Forms.NumericUpDown teStatSpeedChange;
		private System.Windows.Forms.NumericUpDown teStatMaxSpChange;
		private System.Windows.Forms.NumericUpDown teStatMaxApChange;
		private System.Windows.Forms.NumericUpDown teStatMaxHpChange;
		private System.Windows.Forms.NumericUpDown teStatEpChange;
		private System.Windows.Forms.NumericUpDown teStatArmorChange;
		private System.Windows.Forms.NumericUpDown teStatDuration;
		private System.Windows.Forms.Label labTeStatSeeRangeChange;
		private System.Windows.Forms.Label labTeStatSpeedChange;
		private System.Windows.Forms.Label labTeStatSpRegChange;
		private System.Windows.Forms.Label labTeStatHpRegChange;
		private System.Windows.Forms.Label labTeStatMaxApChange;
		private System.Windows.Forms.Label labTeStatMaxSpChange;
		private System.Windows.Forms.Label labTeStatMaxHpChange;
		/// <summary>
		/// Checked gives a plain bool for this option, independent of the other temporary effect
		/// fields.
		/// </summary>
		private System.Windows.Forms.CheckBox teStatChangesTeam;
		private System.Windows.Forms.TextBox teStatName;
		private System.Windows.Forms.Button butTeStatAddAsNew;
		private System.Windows.Forms.Button butTeStatModify;
		private System.Windows.Forms.Button butTeStatDelete;
		private System.Windows.Forms.TextBox teStatDescription;
		private System.Windows.Forms.Label labTeStatName;
		private System.Windows.Forms.Label labTeStatEpChange;
		private System.Windows.Forms.Label labTeStatDuration;
		private System.Windows.Forms.Label labTeStatArmorChange;
		private System.Windows.Forms.Label labTeStatDescription;
		/// <summary>
		/// SelectedIndex -1 means no temporary effect is selected; removing an entry shifts the
		/// indices of those after it.
		/// </summary>
		private System.Windows.Forms.ListBox teStatListBox;
		private System.Windows.Forms.CheckBox actionsRemoveTempEffex;
		/// <summary>
		/// The maximum ability count is bounded by this control's Minimum and Maximum; a value set
		/// in code outside that range throws ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.NumericUpDown heroMaxAbilitieCount;
		private System.Windows.Forms.Label labHeroMaxAbilitiesCount;
		private System.Windows.Forms.Label labHeroItemPercentageNote;
		private System.Windows.Forms.Label heroItemImage;
		private System.Windows.Forms.Label labHeroItemImage;
		private System.Windows.Forms.Label labMapEventRelativeLevel;
		private System.Windows.Forms.NumericUpDown mapEventRelativeLevel;
		/// <summary>
		/// The only control field declared public, so other classes can read or change this text
		/// box directly.
		/// </summary>
		public System.Windows.Forms.RichTextBox mapsRewardDescriptor;
		private System.Windows.Forms.Button butMapSetTempEffect;
		private System.Windows.Forms.Label labSkinHitZone;
		/// <summary>
		/// A PictureBox shows whatever Image is assigned to it; how that image is scaled depends on
		/// its SizeMode.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label labSkinSmallFont;
		private System.Windows.Forms.Label skinSmallFont;
		private System.Windows.Forms.Label skinMediumFont;
		private System.Windows.Forms.Label labSkinMediumFont;
		private System.Windows.Forms.Label labSkinGlows;
		private System.Windows.Forms.Label labSkinPressed;
		private System.Windows.Forms.Label skinMove;
		private System.Windows.Forms.Label skinAct1;
		private System.Windows.Forms.Label skinEndTurn;
		private System.Windows.Forms.Label skinAct2;
		private System.Windows.Forms.Label skinEndTurnPressed;
		private System.Windows.Forms.Label skinAct2Pressed;
		private System.Windows.Forms.Label skinAct1Pressed;
		private System.Windows.Forms.Label skinMovePressed;
		private System.Windows.Forms.Label skinSnook;
		private System.Windows.Forms.Label skinMiniButton2;
		private System.Windows.Forms.Label skinMiniButton3;
		private System.Windows.Forms.Label skinMiniButton6;
		private System.Windows.Forms.Label skinMiniButton5;
		private System.Windows.Forms.Label skinMiniButton4;
		private System.Windows.Forms.Label skinGlowMove;
		private System.Windows.Forms.Label skinGlowAct1;
		private System.Windows.Forms.Label skinGlowAct2;
		private System.Windows.Forms.Label skinGlowBoth;
		private System.Windows.Forms.Label skinGlowPath;
		private System.Windows.Forms.Label skinGlowHitZone;
		private System.Windows.Forms.Label skinGlowPossibleTarget;
		private System.Windows.Forms.Label skinMenu;
		private System.Windows.Forms.Label labSkinCursor;
		private System.Windows.Forms.Label skinSelectionCursor;
		private System.Windows.Forms.Label skinActiveCharCursor;
		private System.Windows.Forms.Label labSkinActiveCharCursor;
		private System.Windows.Forms.Label labSkinSelectionCursor;
		/// <summary>
		/// Another PictureBox; it shows nothing until an Image is assigned to it.
		/// </summary>
		private System.Windows.Forms.PictureBox skinMapDummy;
		private System.Windows.Forms.Label skinMiniButton1;
		private System.Windows.Forms.Button btnSkinTextColor;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label skinMiniButtonPressed;
		private System.Windows.Forms.Label skinBackGround;
		private System.Windows.Forms.Label skinBigFont;
		private System.Windows.Forms.Label labSkinBigFont;
		/// <summary>
		/// With DropDownStyle set to DropDownList only listed entries can be chosen; with the
		/// default DropDown style the user may also type free text, and SelectedIndex is then -1.
		/// </summary>
		private System.Windows.Forms.ComboBox mapTempEffectType;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// No access modifier, so this field is private; the explicit null matches the default a
		/// reference field gets anyway, so no Game exists until code assigns one.
		/// </summary>
		PoRoBaDLLPC.Game game = null;
	}
}
