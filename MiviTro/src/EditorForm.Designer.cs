using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MiviTro;

namespace MiviTro {
	public partial class EditorForm : System.Windows.Forms.Form {

        //----------------------------------------------------------------
		//- Form-Stuff --------------------------------------------------
		//----------------------------------------------------------------

        #region form stuff

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.menuFiles = new System.Windows.Forms.MenuItem();
			this.menuPointNewLibrary = new System.Windows.Forms.MenuItem();
			this.menuPointAddLibrary = new System.Windows.Forms.MenuItem();
			this.menuPointLoadLibrary = new System.Windows.Forms.MenuItem();
			this.menuPointSaveLibrary = new System.Windows.Forms.MenuItem();
			this.menuPointExit = new System.Windows.Forms.MenuItem();
			this.menuInfos = new System.Windows.Forms.MenuItem();
			this.menuPointHelp = new System.Windows.Forms.MenuItem();
			this.menuPointAbout = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuSaveLibrary = new System.Windows.Forms.MenuItem();
			this.saveLibMenuOK = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.loadLibraryDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveLibraryDialog = new System.Windows.Forms.SaveFileDialog();
			this.actionsTab = new System.Windows.Forms.TabPage();
			this.butSetTeStatToAction = new System.Windows.Forms.Button();
			this.tempEffexGroup = new System.Windows.Forms.GroupBox();
			this.teRoundlySpChange = new System.Windows.Forms.NumericUpDown();
			this.teRoundlyHpChange = new System.Windows.Forms.NumericUpDown();
			this.labTeRoundlySpChange = new System.Windows.Forms.Label();
			this.labTeRoundlyHpChange = new System.Windows.Forms.Label();
			this.teStatSpRegChange = new System.Windows.Forms.NumericUpDown();
			this.teStatHpRegChange = new System.Windows.Forms.NumericUpDown();
			this.teStatSeeRangeChange = new System.Windows.Forms.NumericUpDown();
			this.teStatSpeedChange = new System.Windows.Forms.NumericUpDown();
			this.teStatMaxSpChange = new System.Windows.Forms.NumericUpDown();
			this.teStatMaxApChange = new System.Windows.Forms.NumericUpDown();
			this.teStatMaxHpChange = new System.Windows.Forms.NumericUpDown();
			this.teStatEpChange = new System.Windows.Forms.NumericUpDown();
			this.teStatArmorChange = new System.Windows.Forms.NumericUpDown();
			this.teStatDuration = new System.Windows.Forms.NumericUpDown();
			this.labTeStatSeeRangeChange = new System.Windows.Forms.Label();
			this.labTeStatSpeedChange = new System.Windows.Forms.Label();
			this.labTeStatSpRegChange = new System.Windows.Forms.Label();
			this.labTeStatHpRegChange = new System.Windows.Forms.Label();
			this.labTeStatMaxApChange = new System.Windows.Forms.Label();
			this.labTeStatMaxSpChange = new System.Windows.Forms.Label();
			this.labTeStatMaxHpChange = new System.Windows.Forms.Label();
			this.teStatChangesTeam = new System.Windows.Forms.CheckBox();
			this.teStatName = new System.Windows.Forms.TextBox();
			this.butTeStatAddAsNew = new System.Windows.Forms.Button();
			this.butTeStatModify = new System.Windows.Forms.Button();
			this.butTeStatDelete = new System.Windows.Forms.Button();
			this.teStatDescription = new System.Windows.Forms.TextBox();
			this.labTeStatName = new System.Windows.Forms.Label();
			this.labTeStatEpChange = new System.Windows.Forms.Label();
			this.labTeStatDuration = new System.Windows.Forms.Label();
			this.labTeStatArmorChange = new System.Windows.Forms.Label();
			this.labTeStatDescription = new System.Windows.Forms.Label();
			this.teStatListBox = new System.Windows.Forms.ListBox();
			this.actionsGroup = new System.Windows.Forms.GroupBox();
			this.butActionModify = new System.Windows.Forms.Button();
			this.butActionAddAsNew = new System.Windows.Forms.Button();
			this.butDeleteAction = new System.Windows.Forms.Button();
			this.actionsTeGroup = new System.Windows.Forms.GroupBox();
			this.actionsHasTempEffect = new System.Windows.Forms.CheckBox();
			this.labActionChosenTempEffect = new System.Windows.Forms.Label();
			this.labActionsTeType = new System.Windows.Forms.Label();
			this.actionsTeType = new System.Windows.Forms.ComboBox();
			this.actionsHealingGroup = new System.Windows.Forms.GroupBox();
			this.actionsRemoveTempEffex = new System.Windows.Forms.CheckBox();
			this.actionsSpHealMin = new System.Windows.Forms.NumericUpDown();
			this.actionsSpHealMax = new System.Windows.Forms.NumericUpDown();
			this.actionsHpHealMin = new System.Windows.Forms.NumericUpDown();
			this.actionsHpHealMax = new System.Windows.Forms.NumericUpDown();
			this.labActionHealingSP = new System.Windows.Forms.Label();
			this.labActionHealingHP = new System.Windows.Forms.Label();
			this.actionsHeals = new System.Windows.Forms.CheckBox();
			this.labActionsMaxSpHealing = new System.Windows.Forms.Label();
			this.labActionsMinSpHealing = new System.Windows.Forms.Label();
			this.labActionsMaxHpHealing = new System.Windows.Forms.Label();
			this.labActionsMinHpHealing = new System.Windows.Forms.Label();
			this.actionsAttackGroup = new System.Windows.Forms.GroupBox();
			this.actionsMinDamageMagic = new System.Windows.Forms.NumericUpDown();
			this.actionsMaxDamageMagic = new System.Windows.Forms.NumericUpDown();
			this.actionsMinDamageElemental = new System.Windows.Forms.NumericUpDown();
			this.actionsMaxDamageElemental = new System.Windows.Forms.NumericUpDown();
			this.actionsMinDamageSharp = new System.Windows.Forms.NumericUpDown();
			this.actionsMaxDamageSharp = new System.Windows.Forms.NumericUpDown();
			this.actionsMinDamageBlunt = new System.Windows.Forms.NumericUpDown();
			this.actionsMaxDamageBlunt = new System.Windows.Forms.NumericUpDown();
			this.labActionsHpMagic = new System.Windows.Forms.Label();
			this.labActions_ma = new System.Windows.Forms.Label();
			this.labActionsDamageMagic = new System.Windows.Forms.Label();
			this.labActionsHpEl = new System.Windows.Forms.Label();
			this.labActions_el = new System.Windows.Forms.Label();
			this.labActionsDamageElemental = new System.Windows.Forms.Label();
			this.labActionsHpsharp = new System.Windows.Forms.Label();
			this.labActions_sharp = new System.Windows.Forms.Label();
			this.labActionsDamageSharp = new System.Windows.Forms.Label();
			this.labActionsHpblunt = new System.Windows.Forms.Label();
			this.labActions_blunt = new System.Windows.Forms.Label();
			this.labActionsDamageBlunt = new System.Windows.Forms.Label();
			this.actionsAttacks = new System.Windows.Forms.CheckBox();
			this.actionsGeneralStatsGroup = new System.Windows.Forms.GroupBox();
			this.actionsAttackPoints = new System.Windows.Forms.NumericUpDown();
			this.actionsSpCost = new System.Windows.Forms.NumericUpDown();
			this.actionsApCost = new System.Windows.Forms.NumericUpDown();
			this.actionsRange = new System.Windows.Forms.NumericUpDown();
			this.actionsGraphicEffexGroup = new System.Windows.Forms.GroupBox();
			this.butActionProjectile = new System.Windows.Forms.Button();
			this.butActionTargetEffect = new System.Windows.Forms.Button();
			this.butActionInitEffect = new System.Windows.Forms.Button();
			this.labActionProjectile = new System.Windows.Forms.Label();
			this.actionsProjectileShow = new System.Windows.Forms.Label();
			this.actionsGEonNonAffected = new System.Windows.Forms.CheckBox();
			this.actionsGEonNonTarget = new System.Windows.Forms.CheckBox();
			this.actionsGETargetShow = new System.Windows.Forms.Label();
			this.actionsGEInitiatorShow = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.labActionsPercentage = new System.Windows.Forms.Label();
			this.labActionsCriticalHitValue = new System.Windows.Forms.Label();
			this.labActionsCriticalHitPossibility = new System.Windows.Forms.Label();
			this.actionsCriticalHitPossibility = new System.Windows.Forms.TrackBar();
			this.labSelectHitZone = new System.Windows.Forms.Label();
			this.actionsDescription = new System.Windows.Forms.TextBox();
			this.actionsHitsEnemies = new System.Windows.Forms.CheckBox();
			this.labActionsName = new System.Windows.Forms.Label();
			this.actionsName = new System.Windows.Forms.TextBox();
			this.labActionsAttackPoints = new System.Windows.Forms.Label();
			this.labActionsSpCost = new System.Windows.Forms.Label();
			this.labActionsApCost = new System.Windows.Forms.Label();
			this.labActionsRange = new System.Windows.Forms.Label();
			this.actionsShootsThroughLandscape = new System.Windows.Forms.CheckBox();
			this.actionsHitsTeamMates = new System.Windows.Forms.CheckBox();
			this.actionsShootsThroughCharakters = new System.Windows.Forms.CheckBox();
			this.labActionsDescription = new System.Windows.Forms.Label();
			this.actionsListBox = new System.Windows.Forms.ListBox();
			this.charaktersTab = new System.Windows.Forms.TabPage();
			this.charakterGroup = new System.Windows.Forms.GroupBox();
			this.charakterSeeThrough = new System.Windows.Forms.CheckBox();
			this.charakterBasicArmor = new System.Windows.Forms.NumericUpDown();
			this.charakterEP = new System.Windows.Forms.NumericUpDown();
			this.charakterMaxSP = new System.Windows.Forms.NumericUpDown();
			this.charakterMaxAP = new System.Windows.Forms.NumericUpDown();
			this.charakterMaxHP = new System.Windows.Forms.NumericUpDown();
			this.charakterSeeRange = new System.Windows.Forms.NumericUpDown();
			this.charakterSpeed = new System.Windows.Forms.NumericUpDown();
			this.charVisualGroup = new System.Windows.Forms.GroupBox();
			this.labCharakterGetHurtPix = new System.Windows.Forms.Label();
			this.charakterGotHurtPicDown = new System.Windows.Forms.Label();
			this.charakterGotHurtPicLeft = new System.Windows.Forms.Label();
			this.charakterGotHurtPicUp = new System.Windows.Forms.Label();
			this.charakterGotHurtPicRight = new System.Windows.Forms.Label();
			this.labCharakterMovePix = new System.Windows.Forms.Label();
			this.charakterMovePicDown = new System.Windows.Forms.Label();
			this.charakterMovePicLeft = new System.Windows.Forms.Label();
			this.charakterMovePicUp = new System.Windows.Forms.Label();
			this.charakterMovePicRight = new System.Windows.Forms.Label();
			this.labCharakterDetailPic = new System.Windows.Forms.Label();
			this.labDirectionPix = new System.Windows.Forms.Label();
			this.charakterDetailPic = new System.Windows.Forms.Label();
			this.charakterStandPicDown = new System.Windows.Forms.Label();
			this.charakterStandPicLeft = new System.Windows.Forms.Label();
			this.charakterStandPicUp = new System.Windows.Forms.Label();
			this.charakterStandPicRight = new System.Windows.Forms.Label();
			this.charAIgroup = new System.Windows.Forms.GroupBox();
			this.labCharakterActionDetail = new System.Windows.Forms.RichTextBox();
			this.labCharacterSpRegValue = new System.Windows.Forms.Label();
			this.labCharacterHpRegValue = new System.Windows.Forms.Label();
			this.butCharakterSetAsAction2 = new System.Windows.Forms.Button();
			this.butCharakterSetAsAction1 = new System.Windows.Forms.Button();
			this.labCharakterAvailableActions = new System.Windows.Forms.Label();
			this.charakterActionSelectionListBox = new System.Windows.Forms.ListBox();
			this.labCharakterAction2 = new System.Windows.Forms.Label();
			this.labCharakterAction1 = new System.Windows.Forms.Label();
			this.butCharakterAddAsNew = new System.Windows.Forms.Button();
			this.butCharakterModify = new System.Windows.Forms.Button();
			this.butCharakterDeleteSelected = new System.Windows.Forms.Button();
			this.labCharakterSpRegRate = new System.Windows.Forms.Label();
			this.labCharakterHpRegRate = new System.Windows.Forms.Label();
			this.charakterSpRegRate = new System.Windows.Forms.TrackBar();
			this.charakterHpRegRate = new System.Windows.Forms.TrackBar();
			this.labATMmagicValue = new System.Windows.Forms.Label();
			this.labATMelementalValue = new System.Windows.Forms.Label();
			this.labATMsharpValue = new System.Windows.Forms.Label();
			this.labATMbluntValue = new System.Windows.Forms.Label();
			this.labATMmagic = new System.Windows.Forms.Label();
			this.labATMelemental = new System.Windows.Forms.Label();
			this.labATMsharp = new System.Windows.Forms.Label();
			this.labATMblunt = new System.Windows.Forms.Label();
			this.charakterATMmagic = new System.Windows.Forms.TrackBar();
			this.charakterATMelemental = new System.Windows.Forms.TrackBar();
			this.charakterATMsharp = new System.Windows.Forms.TrackBar();
			this.charakterATMblunt = new System.Windows.Forms.TrackBar();
			this.labCharakterAttackModifiers = new System.Windows.Forms.Label();
			this.labCharakterBasicArmor = new System.Windows.Forms.Label();
			this.labCharakterEP = new System.Windows.Forms.Label();
			this.labCharakterMaxAP = new System.Windows.Forms.Label();
			this.labCharakterMaxSP = new System.Windows.Forms.Label();
			this.labCharakterMaxHP = new System.Windows.Forms.Label();
			this.labCharakterSeeRange = new System.Windows.Forms.Label();
			this.labCharakterSpeed = new System.Windows.Forms.Label();
			this.labCharakterName = new System.Windows.Forms.Label();
			this.charakterName = new System.Windows.Forms.TextBox();
			this.charaktersListBox = new System.Windows.Forms.ListBox();
			this.heroTab = new System.Windows.Forms.TabPage();
			this.heroMaxAbilitieCount = new System.Windows.Forms.NumericUpDown();
			this.labHeroMaxAbilitiesCount = new System.Windows.Forms.Label();
			this.labHeroDetail = new System.Windows.Forms.Label();
			this.heroDetailImage = new System.Windows.Forms.Label();
			this.butHeroRemoveItem = new System.Windows.Forms.Button();
			this.butHeroAddItem = new System.Windows.Forms.Button();
			this.butHeroRemoveAbility = new System.Windows.Forms.Button();
			this.butHeroAddAbility = new System.Windows.Forms.Button();
			this.labHeroStartItems = new System.Windows.Forms.Label();
			this.labHeroStartAbs = new System.Windows.Forms.Label();
			this.heroAssignedItems = new System.Windows.Forms.ListBox();
			this.heroAssignedAbilities = new System.Windows.Forms.ListBox();
			this.labHeroAvItems = new System.Windows.Forms.Label();
			this.labHeroAvailAbi = new System.Windows.Forms.Label();
			this.heroAvailableItems = new System.Windows.Forms.ListBox();
			this.heroAvailableAbilities = new System.Windows.Forms.ListBox();
			this.heroItemsGroup = new System.Windows.Forms.GroupBox();
			this.labHeroItemImage = new System.Windows.Forms.Label();
			this.heroItemImage = new System.Windows.Forms.Label();
			this.labHeroItemPercentageNote = new System.Windows.Forms.Label();
			this.butHeroItemRemoveVirtue = new System.Windows.Forms.Button();
			this.butAddVirtue = new System.Windows.Forms.Button();
			this.labHeroItemEnhancements = new System.Windows.Forms.Label();
			this.labHeroItemAmount = new System.Windows.Forms.Label();
			this.labHeroItemEffectType = new System.Windows.Forms.Label();
			this.heroItemEnhanceTimes = new System.Windows.Forms.ComboBox();
			this.heroItemAmount = new System.Windows.Forms.TextBox();
			this.heroItemVirtueType = new System.Windows.Forms.ComboBox();
			this.butHeroItemAdd = new System.Windows.Forms.Button();
			this.butHeroItemModify = new System.Windows.Forms.Button();
			this.heroItemVirtues = new System.Windows.Forms.ListBox();
			this.labHeroItemDescription = new System.Windows.Forms.Label();
			this.heroItemDescription = new System.Windows.Forms.TextBox();
			this.labHeroItemsName = new System.Windows.Forms.Label();
			this.heroItemName = new System.Windows.Forms.TextBox();
			this.labHeroItemType = new System.Windows.Forms.Label();
			this.heroItemType = new System.Windows.Forms.ComboBox();
			this.butDeleteHeroItem = new System.Windows.Forms.Button();
			this.heroItemsListBox = new System.Windows.Forms.ListBox();
			this.heroBaseCharakter = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.heroDescriptor = new System.Windows.Forms.RichTextBox();
			this.butHeroBaseOnSelectedCharakter = new System.Windows.Forms.Button();
			this.labHeroBaseCharakter = new System.Windows.Forms.Label();
			this.heroBaseCharakters = new System.Windows.Forms.ListBox();
			this.labHeroDescription = new System.Windows.Forms.Label();
			this.heroDescription = new System.Windows.Forms.TextBox();
			this.labHeroName = new System.Windows.Forms.Label();
			this.heroName = new System.Windows.Forms.TextBox();
			this.butAddAsNewHero = new System.Windows.Forms.Button();
			this.butModifyHero = new System.Windows.Forms.Button();
			this.butDeleteHero = new System.Windows.Forms.Button();
			this.heroesListBox = new System.Windows.Forms.ListBox();
			this.tilesTab = new System.Windows.Forms.TabPage();
			this.heroAbilityGroup = new System.Windows.Forms.GroupBox();
			this.butHeroAbilitySetImage = new System.Windows.Forms.Button();
			this.heroAbilityImageShow = new System.Windows.Forms.Label();
			this.butHeroAbilityAdd = new System.Windows.Forms.Button();
			this.butHeroAbilityModify = new System.Windows.Forms.Button();
			this.heroAbilityAction = new System.Windows.Forms.RadioButton();
			this.heroAbilitySummon = new System.Windows.Forms.RadioButton();
			this.heroAbilityFarSee = new System.Windows.Forms.RadioButton();
			this.heroAbilityRange = new System.Windows.Forms.NumericUpDown();
			this.labHeroAbilityRange = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labHeroAbilityCharsCount = new System.Windows.Forms.Label();
			this.heroAbilityCharsCount = new System.Windows.Forms.NumericUpDown();
			this.heroAbilityVisionGroup = new System.Windows.Forms.GroupBox();
			this.heroAbilitySeeThru = new System.Windows.Forms.CheckBox();
			this.heroAbilityRecoveryTurns = new System.Windows.Forms.NumericUpDown();
			this.labHeroAbilityRecoveryTurns = new System.Windows.Forms.Label();
			this.heroAbilityDuration = new System.Windows.Forms.NumericUpDown();
			this.labHeroAbilityDuration = new System.Windows.Forms.Label();
			this.heroAbilityDescription = new System.Windows.Forms.TextBox();
			this.labbHeroAbilityDescription = new System.Windows.Forms.Label();
			this.labHeroAbilityName = new System.Windows.Forms.Label();
			this.heroAbilityName = new System.Windows.Forms.TextBox();
			this.butHeroAbilityDelete = new System.Windows.Forms.Button();
			this.heroAbilityListBox = new System.Windows.Forms.ListBox();
			this.heroAbilityCharakterAction = new System.Windows.Forms.GroupBox();
			this.butHeroAbilityTakeThisCharakter = new System.Windows.Forms.Button();
			this.heroAbilitySelectedCharakter = new System.Windows.Forms.Label();
			this.heroAbilityAvailableChars = new System.Windows.Forms.ListBox();
			this.heroAbilityActionGroup = new System.Windows.Forms.GroupBox();
			this.butHeroAbilityTakeThisAction = new System.Windows.Forms.Button();
			this.heroAbilitySelectedAction = new System.Windows.Forms.Label();
			this.heroAbilityAvailableActions = new System.Windows.Forms.ListBox();
			this.mapEventsGroup = new System.Windows.Forms.GroupBox();
			this.mapEventRange = new System.Windows.Forms.NumericUpDown();
			this.labMapEventsRange = new System.Windows.Forms.Label();
			this.mapEventPauseTicks = new System.Windows.Forms.NumericUpDown();
			this.butMapEventImage = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labMapEventRelativeLevel = new System.Windows.Forms.Label();
			this.mapEventRelativeLevel = new System.Windows.Forms.NumericUpDown();
			this.labMapEventWhatToDo = new System.Windows.Forms.Label();
			this.mapEventCharakter = new System.Windows.Forms.RadioButton();
			this.mapEventAction = new System.Windows.Forms.RadioButton();
			this.mapEventRandom = new System.Windows.Forms.CheckBox();
			this.labMapEventsPauseRounds = new System.Windows.Forms.Label();
			this.mapEventActionSelectGroup = new System.Windows.Forms.GroupBox();
			this.butMapEventTakeThisAction = new System.Windows.Forms.Button();
			this.mapEventSelectedAction = new System.Windows.Forms.Label();
			this.mapEventAvailableActions = new System.Windows.Forms.ListBox();
			this.mapEventCharakterSelectGroup = new System.Windows.Forms.GroupBox();
			this.mapEventCreateForTeam = new System.Windows.Forms.ComboBox();
			this.labMapEventCreateForTeam = new System.Windows.Forms.Label();
			this.butMapEventTakeThisCharakter = new System.Windows.Forms.Button();
			this.mapEventSelectedCharakter = new System.Windows.Forms.Label();
			this.mapEventAvailableCharakters = new System.Windows.Forms.ListBox();
			this.mapEventDescriptor = new System.Windows.Forms.RichTextBox();
			this.showAreaEventsGroup = new System.Windows.Forms.GroupBox();
			this.mapEventThruVision = new System.Windows.Forms.CheckBox();
			this.mapEventKeepSeen = new System.Windows.Forms.CheckBox();
			this.stepEventsGroup = new System.Windows.Forms.GroupBox();
			this.mapEventOnceOnly = new System.Windows.Forms.CheckBox();
			this.labMapEventSelectType = new System.Windows.Forms.Label();
			this.periodicEventsGroup = new System.Windows.Forms.GroupBox();
			this.mapEventEndTime = new System.Windows.Forms.NumericUpDown();
			this.mapEventStartTime = new System.Windows.Forms.NumericUpDown();
			this.labMapEventsEndTime = new System.Windows.Forms.Label();
			this.labMapEventsStartTime = new System.Windows.Forms.Label();
			this.mapEventPeriod = new System.Windows.Forms.RadioButton();
			this.mapEventStep = new System.Windows.Forms.RadioButton();
			this.mapEventShowArea = new System.Windows.Forms.RadioButton();
			this.labMapEventsImage = new System.Windows.Forms.Label();
			this.mapEventShow = new System.Windows.Forms.Label();
			this.mapEventHidden = new System.Windows.Forms.CheckBox();
			this.mapEventDescription = new System.Windows.Forms.TextBox();
			this.labelMapEventsDescription = new System.Windows.Forms.Label();
			this.labelMapEventName = new System.Windows.Forms.Label();
			this.mapEventName = new System.Windows.Forms.TextBox();
			this.butAddNewMapEvent = new System.Windows.Forms.Button();
			this.butModifyMapEvent = new System.Windows.Forms.Button();
			this.butMenuEventDelete = new System.Windows.Forms.Button();
			this.mapEventsListbox = new System.Windows.Forms.ListBox();
			this.mapTab = new System.Windows.Forms.TabPage();
			this.butMapSetTempEffect = new System.Windows.Forms.Button();
			this.mapTempEffectType = new System.Windows.Forms.ComboBox();
			this.mapsRewardDescriptor = new System.Windows.Forms.RichTextBox();
			this.mapsTeam4OptCharsCount = new System.Windows.Forms.NumericUpDown();
			this.mapsTeam3OptCharsCount = new System.Windows.Forms.NumericUpDown();
			this.mapsTeam2OptCharsCount = new System.Windows.Forms.NumericUpDown();
			this.mapsTeam1OptCharsCount = new System.Windows.Forms.NumericUpDown();
			this.butMapDebriefing = new System.Windows.Forms.Button();
			this.butMapBriefing = new System.Windows.Forms.Button();
			this.mapsSetRewardToObjective = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.mapsObjectivesTeam4 = new System.Windows.Forms.ListBox();
			this.label25 = new System.Windows.Forms.Label();
			this.mapsObjectivesTeam3 = new System.Windows.Forms.ListBox();
			this.label26 = new System.Windows.Forms.Label();
			this.mapsObjectivesTeam2 = new System.Windows.Forms.ListBox();
			this.label27 = new System.Windows.Forms.Label();
			this.mapsObjectivesTeam1 = new System.Windows.Forms.ListBox();
			this.labMapsTeam4OptCharaksCount = new System.Windows.Forms.Label();
			this.labMapsTeam3OptCharaksCount = new System.Windows.Forms.Label();
			this.labMapsTeam2OptCharaksCount = new System.Windows.Forms.Label();
			this.labMapsTeam1OptCharaksCount = new System.Windows.Forms.Label();
			this.labMapsMaxCountOptCharaks = new System.Windows.Forms.Label();
			this.butMapSetUp = new System.Windows.Forms.Button();
			this.mapsFogOfWar = new System.Windows.Forms.CheckBox();
			this.butMapAddAsNew = new System.Windows.Forms.Button();
			this.butMapModify = new System.Windows.Forms.Button();
			this.labMapsHTilesCount = new System.Windows.Forms.Label();
			this.mapsHTilesCount = new System.Windows.Forms.TextBox();
			this.labMapsVTilesCount = new System.Windows.Forms.Label();
			this.mapsVTilesCount = new System.Windows.Forms.TextBox();
			this.labMapDebriefing = new System.Windows.Forms.Label();
			this.labMapBriefing = new System.Windows.Forms.Label();
			this.labMapName = new System.Windows.Forms.Label();
			this.mapName = new System.Windows.Forms.TextBox();
			this.butDeleteMap = new System.Windows.Forms.Button();
			this.mapsListBox = new System.Windows.Forms.ListBox();
			this.skinTab = new System.Windows.Forms.TabPage();
			this.skinBigFont = new System.Windows.Forms.Label();
			this.labSkinBigFont = new System.Windows.Forms.Label();
			this.skinMiniButtonPressed = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.btnSkinTextColor = new System.Windows.Forms.Button();
			this.skinSelectionCursor = new System.Windows.Forms.Label();
			this.skinActiveCharCursor = new System.Windows.Forms.Label();
			this.labSkinActiveCharCursor = new System.Windows.Forms.Label();
			this.labSkinSelectionCursor = new System.Windows.Forms.Label();
			this.labSkinCursor = new System.Windows.Forms.Label();
			this.skinGlowPath = new System.Windows.Forms.Label();
			this.skinGlowHitZone = new System.Windows.Forms.Label();
			this.skinGlowPossibleTarget = new System.Windows.Forms.Label();
			this.skinGlowBoth = new System.Windows.Forms.Label();
			this.skinGlowAct2 = new System.Windows.Forms.Label();
			this.skinGlowAct1 = new System.Windows.Forms.Label();
			this.skinGlowMove = new System.Windows.Forms.Label();
			this.skinEndTurnPressed = new System.Windows.Forms.Label();
			this.skinAct2Pressed = new System.Windows.Forms.Label();
			this.skinAct1Pressed = new System.Windows.Forms.Label();
			this.skinMovePressed = new System.Windows.Forms.Label();
			this.skinMediumFont = new System.Windows.Forms.Label();
			this.labSkinMediumFont = new System.Windows.Forms.Label();
			this.skinSmallFont = new System.Windows.Forms.Label();
			this.labSkinSmallFont = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labSkinGlows = new System.Windows.Forms.Label();
			this.labSkinPressed = new System.Windows.Forms.Label();
			this.labSkinHitZone = new System.Windows.Forms.Label();
			this.btnExportSkin = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.skinMenu = new System.Windows.Forms.Label();
			this.skinMiniButton6 = new System.Windows.Forms.Label();
			this.skinMiniButton5 = new System.Windows.Forms.Label();
			this.skinMiniButton4 = new System.Windows.Forms.Label();
			this.skinMiniButton3 = new System.Windows.Forms.Label();
			this.skinMiniButton2 = new System.Windows.Forms.Label();
			this.skinMiniButton1 = new System.Windows.Forms.Label();
			this.skinSnook = new System.Windows.Forms.Label();
			this.skinEndTurn = new System.Windows.Forms.Label();
			this.skinAct2 = new System.Windows.Forms.Label();
			this.skinAct1 = new System.Windows.Forms.Label();
			this.skinMove = new System.Windows.Forms.Label();
			this.skinMapDummy = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.skinBackGround = new System.Windows.Forms.Label();
			this.campaignTab = new System.Windows.Forms.TabPage();
			this.butCampaignDebriefing = new System.Windows.Forms.Button();
			this.butCampaignBriefing = new System.Windows.Forms.Button();
			this.campaignsDescription = new System.Windows.Forms.TextBox();
			this.labCampaignDescription = new System.Windows.Forms.Label();
			this.campaignTeamSelector = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.campaignsDescriptor = new System.Windows.Forms.RichTextBox();
			this.campStartActionsGroup = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.campaignsAvailableActions = new System.Windows.Forms.ListBox();
			this.label11 = new System.Windows.Forms.Label();
			this.campaignsAssignedStartActions = new System.Windows.Forms.ListBox();
			this.butAddStartAction = new System.Windows.Forms.Button();
			this.butCampaignsRemoveStartAction = new System.Windows.Forms.Button();
			this.campStartCharakters = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.campaignsAvailableCharaks = new System.Windows.Forms.ListBox();
			this.label9 = new System.Windows.Forms.Label();
			this.campaignsAssignedStartCharaks = new System.Windows.Forms.ListBox();
			this.butCampaignsAddStartCharakter = new System.Windows.Forms.Button();
			this.butCampaignsRemoveStartCharakter = new System.Windows.Forms.Button();
			this.campaignsHeroesGroupBox = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.campaignsAvailableHeroes = new System.Windows.Forms.ListBox();
			this.label7 = new System.Windows.Forms.Label();
			this.campaignsAssignedHeroes = new System.Windows.Forms.ListBox();
			this.butCampaignsAddHero = new System.Windows.Forms.Button();
			this.butCampaignsRemoveHero = new System.Windows.Forms.Button();
			this.campaignsMapGropuBox = new System.Windows.Forms.GroupBox();
			this.campaignsAvailableMaps = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.campaignsAssignedMaps = new System.Windows.Forms.ListBox();
			this.butCampaignsAddMap = new System.Windows.Forms.Button();
			this.butCampaignsMoveMapUp = new System.Windows.Forms.Button();
			this.butCampaignsMoveMapDown = new System.Windows.Forms.Button();
			this.butCampaignsRemoveMap = new System.Windows.Forms.Button();
			this.butExportCampaign = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labCampaignName = new System.Windows.Forms.Label();
			this.campaignsName = new System.Windows.Forms.TextBox();
			this.butAddAsNewCampaign = new System.Windows.Forms.Button();
			this.butModifyCampaign = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.butDeleteCampaign = new System.Windows.Forms.Button();
			this.campaignsListBox = new System.Windows.Forms.ListBox();
			this.registers = new System.Windows.Forms.TabControl();
			this.graphicObjectsTab = new System.Windows.Forms.TabPage();
			this.tileTypeGroup = new System.Windows.Forms.GroupBox();
			this.tileEffectModifier = new System.Windows.Forms.NumericUpDown();
			this.tileTypeAttackModifier = new System.Windows.Forms.NumericUpDown();
			this.tileTypeTrespassCost = new System.Windows.Forms.NumericUpDown();
			this.butChangeTileTypeColor = new System.Windows.Forms.Button();
			this.labTileTypeColor = new System.Windows.Forms.Label();
			this.butTileTypeDelete = new System.Windows.Forms.Button();
			this.butTileTypeAddAsNew = new System.Windows.Forms.Button();
			this.butTileTypeModify = new System.Windows.Forms.Button();
			this.labTileTypeEffectModifier = new System.Windows.Forms.Label();
			this.labTileTypeAttackModifier = new System.Windows.Forms.Label();
			this.labTileTypeTrespassCost = new System.Windows.Forms.Label();
			this.labTileTypeName = new System.Windows.Forms.Label();
			this.tileTypeName = new System.Windows.Forms.TextBox();
			this.tileTypeListbox = new System.Windows.Forms.ListBox();
			this.BoundTilePixGroup = new System.Windows.Forms.GroupBox();
			this.decoLivingsGroup = new System.Windows.Forms.GroupBox();
			this.butDecoMoveLeft = new System.Windows.Forms.Button();
			this.butDecoMoveDown = new System.Windows.Forms.Button();
			this.butDecoMoveRight = new System.Windows.Forms.Button();
			this.butDecoMoveUp = new System.Windows.Forms.Button();
			this.labDecoLivingMove = new System.Windows.Forms.Label();
			this.labDecoMoveShowDown = new System.Windows.Forms.Label();
			this.labDecoMoveShowLeft = new System.Windows.Forms.Label();
			this.labDecoMoveShowUp = new System.Windows.Forms.Label();
			this.labDecoMoveShowRight = new System.Windows.Forms.Label();
			this.labDecoLivingName = new System.Windows.Forms.Label();
			this.decoLivingName = new System.Windows.Forms.TextBox();
			this.butDecoStandLeft = new System.Windows.Forms.Button();
			this.butDecoStandDown = new System.Windows.Forms.Button();
			this.butDecoStandRight = new System.Windows.Forms.Button();
			this.butDecoStandUp = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.labDecoStandShowDown = new System.Windows.Forms.Label();
			this.labDecoStandShowLeft = new System.Windows.Forms.Label();
			this.labDecoStandShowUp = new System.Windows.Forms.Label();
			this.labDecoStandShowRight = new System.Windows.Forms.Label();
			this.butDecoLivingAdd = new System.Windows.Forms.Button();
			this.butDecoLivingModify = new System.Windows.Forms.Button();
			this.butDeleteDecoLiving = new System.Windows.Forms.Button();
			this.decoLivingListBox = new System.Windows.Forms.ListBox();
			this.graphicObjectGroup = new System.Windows.Forms.GroupBox();
			this.testTab = new System.Windows.Forms.TabPage();
			this.camTestMaximalEarnings = new System.Windows.Forms.RadioButton();
			this.camTestMinimalEarnings = new System.Windows.Forms.RadioButton();
			this.txtCamPath = new System.Windows.Forms.TextBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.PoRoBaTest = new System.Windows.Forms.Panel();
			this.butStartTest = new System.Windows.Forms.Button();
			this.testMapSelector = new System.Windows.Forms.NumericUpDown();
			this.labTestMapToPlay = new System.Windows.Forms.Label();
			this.testDescriptor = new System.Windows.Forms.RichTextBox();
			this.butLoadCampaign = new System.Windows.Forms.Button();
			this.tileTypeColorChooser = new System.Windows.Forms.ColorDialog();
			this.picLoadDialog = new System.Windows.Forms.OpenFileDialog();
			this.multiPicSelector = new System.Windows.Forms.OpenFileDialog();
			this.exportFileSelector = new System.Windows.Forms.SaveFileDialog();
			this.actionsTab.SuspendLayout();
			this.tempEffexGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teRoundlySpChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teRoundlyHpChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatSpRegChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatHpRegChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatSeeRangeChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatSpeedChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatMaxSpChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatMaxApChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatMaxHpChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatEpChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatArmorChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStatDuration)).BeginInit();
			this.actionsGroup.SuspendLayout();
			this.actionsTeGroup.SuspendLayout();
			this.actionsHealingGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.actionsSpHealMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsSpHealMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsHpHealMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsHpHealMax)).BeginInit();
			this.actionsAttackGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.actionsMinDamageMagic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMaxDamageMagic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMinDamageElemental)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMaxDamageElemental)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMinDamageSharp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMaxDamageSharp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMinDamageBlunt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsMaxDamageBlunt)).BeginInit();
			this.actionsGeneralStatsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.actionsAttackPoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsSpCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsApCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionsRange)).BeginInit();
			this.actionsGraphicEffexGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.actionsCriticalHitPossibility)).BeginInit();
			this.charaktersTab.SuspendLayout();
			this.charakterGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.charakterBasicArmor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterEP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterMaxSP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterMaxAP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterMaxHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterSeeRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterSpeed)).BeginInit();
			this.charVisualGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.charakterSpRegRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterHpRegRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterATMmagic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterATMelemental)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterATMsharp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.charakterATMblunt)).BeginInit();
			this.heroTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.heroMaxAbilitieCount)).BeginInit();
			this.heroItemsGroup.SuspendLayout();
			this.tilesTab.SuspendLayout();
			this.heroAbilityGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.heroAbilityRange)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.heroAbilityCharsCount)).BeginInit();
			this.heroAbilityVisionGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.heroAbilityRecoveryTurns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heroAbilityDuration)).BeginInit();
			this.heroAbilityCharakterAction.SuspendLayout();
			this.heroAbilityActionGroup.SuspendLayout();
			this.mapEventsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mapEventRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mapEventPauseTicks)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mapEventRelativeLevel)).BeginInit();
			this.mapEventActionSelectGroup.SuspendLayout();
			this.mapEventCharakterSelectGroup.SuspendLayout();
			this.showAreaEventsGroup.SuspendLayout();
			this.stepEventsGroup.SuspendLayout();
			this.periodicEventsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mapEventEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mapEventStartTime)).BeginInit();
			this.mapTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mapsTeam4OptCharsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mapsTeam3OptCharsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mapsTeam2OptCharsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mapsTeam1OptCharsCount)).BeginInit();
			this.skinTab.SuspendLayout();
			this.panel.SuspendLayout();
			this.campaignTab.SuspendLayout();
			this.campStartActionsGroup.SuspendLayout();
			this.campStartCharakters.SuspendLayout();
			this.campaignsHeroesGroupBox.SuspendLayout();
			this.campaignsMapGropuBox.SuspendLayout();
			this.registers.SuspendLayout();
			this.graphicObjectsTab.SuspendLayout();
			this.tileTypeGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tileEffectModifier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileTypeAttackModifier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileTypeTrespassCost)).BeginInit();
			this.decoLivingsGroup.SuspendLayout();
			this.testTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.testMapSelector)).BeginInit();
			this.SuspendLayout();
			// 
			// menuFiles
			// 
			this.menuFiles.Index = 0;
			this.menuFiles.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuPointNewLibrary,
																					  this.menuPointAddLibrary,
																					  this.menuPointLoadLibrary,
																					  this.menuPointSaveLibrary,
																					  this.menuPointExit});
			this.menuFiles.Text = "Files";
			// 
			// menuPointNewLibrary
			// 
			this.menuPointNewLibrary.Index = 0;
			this.menuPointNewLibrary.Text = "New Library";
			this.menuPointNewLibrary.Click += new System.EventHandler(this.menuPointNewLibrary_Click);
			// 
			// menuPointAddLibrary
			// 
			this.menuPointAddLibrary.Index = 1;
			this.menuPointAddLibrary.Text = "Add Library";
			this.menuPointAddLibrary.Click += new System.EventHandler(this.menuPointAddLibrary_Click);
			// 
			// menuPointLoadLibrary
			// 
			this.menuPointLoadLibrary.Index = 2;
			this.menuPointLoadLibrary.Text = "Load Library";
			this.menuPointLoadLibrary.Click += new System.EventHandler(this.menuPointLoadLibrary_Click);
			// 
			// menuPointSaveLibrary
			// 
			this.menuPointSaveLibrary.Index = 3;
			this.menuPointSaveLibrary.Text = "Save Library";
			this.menuPointSaveLibrary.Click += new System.EventHandler(this.menuPointSaveLibrary_Click);
			// 
			// menuPointExit
			// 
			this.menuPointExit.Index = 4;
			this.menuPointExit.Text = "Exit";
			this.menuPointExit.Click += new System.EventHandler(this.menuPointExit_Click);
			// 
			// menuInfos
			// 
			this.menuInfos.Index = 3;
			this.menuInfos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuPointHelp,
																					  this.menuPointAbout});
			this.menuInfos.Text = "?";
			// 
			// menuPointHelp
			// 
			this.menuPointHelp.Index = 0;
			this.menuPointHelp.Text = "help";
			// 
			// menuPointAbout
			// 
			this.menuPointAbout.Index = 1;
			this.menuPointAbout.Text = "about";
			this.menuPointAbout.Click += new System.EventHandler(this.menuPointAbout_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuFiles,
																					  this.menuSaveLibrary,
																					  this.menuItem1,
																					  this.menuInfos});
			// 
			// menuSaveLibrary
			// 
			this.menuSaveLibrary.Index = 1;
			this.menuSaveLibrary.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.saveLibMenuOK});
			this.menuSaveLibrary.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuSaveLibrary.Text = "Save Library";
			this.menuSaveLibrary.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// saveLibMenuOK
			// 
			this.saveLibMenuOK.Index = 0;
			this.saveLibMenuOK.Text = "ok";
			this.saveLibMenuOK.Click += new System.EventHandler(this.saveLibMenuOK_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2});
			this.menuItem1.Text = "Tools";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "Refresh Lists";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// loadLibraryDialog
			// 
			this.loadLibraryDialog.Filter = "PoRoBa-Library-Files | *.pol";
			this.loadLibraryDialog.Title = "Select Library-File";
			// 
			// saveLibraryDialog
			// 
			this.saveLibraryDialog.DefaultExt = "pol";
			this.saveLibraryDialog.Filter = "PoRoBa-Library-Files |*.pol";
			this.saveLibraryDialog.Title = "Select Library-Store-Destination";
			// 
			// actionsTab
			// 
			this.actionsTab.Controls.Add(this.butSetTeStatToAction);
			this.actionsTab.Controls.Add(this.tempEffexGroup);
			this.actionsTab.Controls.Add(this.actionsGroup);
			this.actionsTab.Location = new System.Drawing.Point(4, 22);
			this.actionsTab.Name = "actionsTab";
			this.actionsTab.Size = new System.Drawing.Size(960, 806);
			this.actionsTab.TabIndex = 6;
			this.actionsTab.Text = "Actions";
			// 
			// butSetTeStatToAction
			// 
			this.butSetTeStatToAction.Location = new System.Drawing.Point(568, 720);
			this.butSetTeStatToAction.Name = "butSetTeStatToAction";
			this.butSetTeStatToAction.Size = new System.Drawing.Size(56, 24);
			this.butSetTeStatToAction.TabIndex = 3;
			this.butSetTeStatToAction.Text = "<- set";
			this.butSetTeStatToAction.Click += new System.EventHandler(this.butSetTeStatToAction_Click);
			// 
			// tempEffexGroup
			// 
			this.tempEffexGroup.Controls.Add(this.teRoundlySpChange);
			this.tempEffexGroup.Controls.Add(this.teRoundlyHpChange);
			this.tempEffexGroup.Controls.Add(this.labTeRoundlySpChange);
			this.tempEffexGroup.Controls.Add(this.labTeRoundlyHpChange);
			this.tempEffexGroup.Controls.Add(this.teStatSpRegChange);
			this.tempEffexGroup.Controls.Add(this.teStatHpRegChange);
			this.tempEffexGroup.Controls.Add(this.teStatSeeRangeChange);
			this.tempEffexGroup.Controls.Add(this.teStatSpeedChange);
			this.tempEffexGroup.Controls.Add(this.teStatMaxSpChange);
			this.tempEffexGroup.Controls.Add(this.teStatMaxApChange);
			this.tempEffexGroup.Controls.Add(this.teStatMaxHpChange);
			this.tempEffexGroup.Controls.Add(this.teStatEpChange);
			this.tempEffexGroup.Controls.Add(this.teStatArmorChange);
			this.tempEffexGroup.Controls.Add(this.teStatDuration);
			this.tempEffexGroup.Controls.Add(this.labTeStatSeeRangeChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatSpeedChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatSpRegChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatHpRegChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatMaxApChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatMaxSpChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatMaxHpChange);
			this.tempEffexGroup.Controls.Add(this.teStatChangesTeam);
			this.tempEffexGroup.Controls.Add(this.teStatName);
			this.tempEffexGroup.Controls.Add(this.butTeStatAddAsNew);
			this.tempEffexGroup.Controls.Add(this.butTeStatModify);
			this.tempEffexGroup.Controls.Add(this.butTeStatDelete);
			this.tempEffexGroup.Controls.Add(this.teStatDescription);
			this.tempEffexGroup.Controls.Add(this.labTeStatName);
			this.tempEffexGroup.Controls.Add(this.labTeStatEpChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatDuration);
			this.tempEffexGroup.Controls.Add(this.labTeStatArmorChange);
			this.tempEffexGroup.Controls.Add(this.labTeStatDescription);
			this.tempEffexGroup.Controls.Add(this.teStatListBox);
			this.tempEffexGroup.Location = new System.Drawing.Point(608, 8);
			this.tempEffexGroup.Name = "tempEffexGroup";
			this.tempEffexGroup.Size = new System.Drawing.Size(344, 792);
			this.tempEffexGroup.TabIndex = 1;
			this.tempEffexGroup.TabStop = false;
			this.tempEffexGroup.Text = "Temporary Effects";
			// 
			// teRoundlySpChange
			// 
			this.teRoundlySpChange.Location = new System.Drawing.Point(280, 304);
			this.teRoundlySpChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teRoundlySpChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teRoundlySpChange.Name = "teRoundlySpChange";
			this.teRoundlySpChange.Size = new System.Drawing.Size(56, 20);
			this.teRoundlySpChange.TabIndex = 105;
			this.teRoundlySpChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teRoundlySpChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teRoundlyHpChange
			// 
			this.teRoundlyHpChange.Location = new System.Drawing.Point(280, 280);
			this.teRoundlyHpChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teRoundlyHpChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teRoundlyHpChange.Name = "teRoundlyHpChange";
			this.teRoundlyHpChange.Size = new System.Drawing.Size(56, 20);
			this.teRoundlyHpChange.TabIndex = 104;
			this.teRoundlyHpChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teRoundlyHpChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// labTeRoundlySpChange
			// 
			this.labTeRoundlySpChange.Location = new System.Drawing.Point(144, 304);
			this.labTeRoundlySpChange.Name = "labTeRoundlySpChange";
			this.labTeRoundlySpChange.Size = new System.Drawing.Size(120, 24);
			this.labTeRoundlySpChange.TabIndex = 103;
			this.labTeRoundlySpChange.Text = "Roundly SP-change:";
			this.labTeRoundlySpChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeRoundlyHpChange
			// 
			this.labTeRoundlyHpChange.Location = new System.Drawing.Point(144, 280);
			this.labTeRoundlyHpChange.Name = "labTeRoundlyHpChange";
			this.labTeRoundlyHpChange.Size = new System.Drawing.Size(120, 24);
			this.labTeRoundlyHpChange.TabIndex = 102;
			this.labTeRoundlyHpChange.Text = "Roundly HP-change:";
			this.labTeRoundlyHpChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// teStatSpRegChange
			// 
			this.teStatSpRegChange.DecimalPlaces = 1;
			this.teStatSpRegChange.Increment = new System.Decimal(new int[] {
                                                                                1,
                                                                                0,
                                                                                0,
                                                                                65536});
			this.teStatSpRegChange.Location = new System.Drawing.Point(288, 688);
			this.teStatSpRegChange.Maximum = new System.Decimal(new int[] {
                                                                              5,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatSpRegChange.Minimum = new System.Decimal(new int[] {
                                                                              5,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatSpRegChange.Name = "teStatSpRegChange";
			this.teStatSpRegChange.Size = new System.Drawing.Size(48, 20);
			this.teStatSpRegChange.TabIndex = 101;
			this.teStatSpRegChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatSpRegChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatHpRegChange
			// 
			this.teStatHpRegChange.DecimalPlaces = 1;
			this.teStatHpRegChange.Increment = new System.Decimal(new int[] {
                                                                                1,
                                                                                0,
                                                                                0,
                                                                                65536});
			this.teStatHpRegChange.Location = new System.Drawing.Point(288, 664);
			this.teStatHpRegChange.Maximum = new System.Decimal(new int[] {
                                                                              5,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatHpRegChange.Minimum = new System.Decimal(new int[] {
                                                                              5,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatHpRegChange.Name = "teStatHpRegChange";
			this.teStatHpRegChange.Size = new System.Drawing.Size(48, 20);
			this.teStatHpRegChange.TabIndex = 100;
			this.teStatHpRegChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatHpRegChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatSeeRangeChange
			// 
			this.teStatSeeRangeChange.Location = new System.Drawing.Point(280, 536);
			this.teStatSeeRangeChange.Maximum = new System.Decimal(new int[] {
                                                                                 32000,
                                                                                 0,
                                                                                 0,
                                                                                 0});
			this.teStatSeeRangeChange.Minimum = new System.Decimal(new int[] {
                                                                                 32000,
                                                                                 0,
                                                                                 0,
                                                                                 -2147483648});
			this.teStatSeeRangeChange.Name = "teStatSeeRangeChange";
			this.teStatSeeRangeChange.Size = new System.Drawing.Size(56, 20);
			this.teStatSeeRangeChange.TabIndex = 99;
			this.teStatSeeRangeChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatSeeRangeChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatSpeedChange
			// 
			this.teStatSpeedChange.Location = new System.Drawing.Point(280, 512);
			this.teStatSpeedChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatSpeedChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatSpeedChange.Name = "teStatSpeedChange";
			this.teStatSpeedChange.Size = new System.Drawing.Size(56, 20);
			this.teStatSpeedChange.TabIndex = 98;
			this.teStatSpeedChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatSpeedChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatMaxSpChange
			// 
			this.teStatMaxSpChange.Location = new System.Drawing.Point(280, 488);
			this.teStatMaxSpChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatMaxSpChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatMaxSpChange.Name = "teStatMaxSpChange";
			this.teStatMaxSpChange.Size = new System.Drawing.Size(56, 20);
			this.teStatMaxSpChange.TabIndex = 97;
			this.teStatMaxSpChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatMaxSpChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatMaxApChange
			// 
			this.teStatMaxApChange.Location = new System.Drawing.Point(280, 464);
			this.teStatMaxApChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatMaxApChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatMaxApChange.Name = "teStatMaxApChange";
			this.teStatMaxApChange.Size = new System.Drawing.Size(56, 20);
			this.teStatMaxApChange.TabIndex = 96;
			this.teStatMaxApChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatMaxApChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatMaxHpChange
			// 
			this.teStatMaxHpChange.Location = new System.Drawing.Point(280, 440);
			this.teStatMaxHpChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatMaxHpChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatMaxHpChange.Name = "teStatMaxHpChange";
			this.teStatMaxHpChange.Size = new System.Drawing.Size(56, 20);
			this.teStatMaxHpChange.TabIndex = 95;
			this.teStatMaxHpChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatMaxHpChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatEpChange
			// 
			this.teStatEpChange.Location = new System.Drawing.Point(280, 416);
			this.teStatEpChange.Maximum = new System.Decimal(new int[] {
                                                                           32000,
                                                                           0,
                                                                           0,
                                                                           0});
			this.teStatEpChange.Minimum = new System.Decimal(new int[] {
                                                                           32000,
                                                                           0,
                                                                           0,
                                                                           -2147483648});
			this.teStatEpChange.Name = "teStatEpChange";
			this.teStatEpChange.Size = new System.Drawing.Size(56, 20);
			this.teStatEpChange.TabIndex = 94;
			this.teStatEpChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatEpChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatArmorChange
			// 
			this.teStatArmorChange.Location = new System.Drawing.Point(280, 392);
			this.teStatArmorChange.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
			this.teStatArmorChange.Minimum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              -2147483648});
			this.teStatArmorChange.Name = "teStatArmorChange";
			this.teStatArmorChange.Size = new System.Drawing.Size(56, 20);
			this.teStatArmorChange.TabIndex = 93;
			this.teStatArmorChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatArmorChange.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// teStatDuration
			// 
			this.teStatDuration.Location = new System.Drawing.Point(280, 216);
			this.teStatDuration.Maximum = new System.Decimal(new int[] {
                                                                           50000,
                                                                           0,
                                                                           0,
                                                                           0});
			this.teStatDuration.Minimum = new System.Decimal(new int[] {
                                                                           1,
                                                                           0,
                                                                           0,
                                                                           0});
			this.teStatDuration.Name = "teStatDuration";
			this.teStatDuration.Size = new System.Drawing.Size(56, 20);
			this.teStatDuration.TabIndex = 92;
			this.teStatDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.teStatDuration.Value = new System.Decimal(new int[] {
                                                                         1,
                                                                         0,
                                                                         0,
                                                                         0});
			this.teStatDuration.ValueChanged += new System.EventHandler(this.tempEffectModified);
			// 
			// labTeStatSeeRangeChange
			// 
			this.labTeStatSeeRangeChange.Location = new System.Drawing.Point(144, 536);
			this.labTeStatSeeRangeChange.Name = "labTeStatSeeRangeChange";
			this.labTeStatSeeRangeChange.Size = new System.Drawing.Size(112, 24);
			this.labTeStatSeeRangeChange.TabIndex = 91;
			this.labTeStatSeeRangeChange.Text = "seeRange-change:";
			this.labTeStatSeeRangeChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatSpeedChange
			// 
			this.labTeStatSpeedChange.Location = new System.Drawing.Point(144, 512);
			this.labTeStatSpeedChange.Name = "labTeStatSpeedChange";
			this.labTeStatSpeedChange.Size = new System.Drawing.Size(88, 24);
			this.labTeStatSpeedChange.TabIndex = 90;
			this.labTeStatSpeedChange.Text = "speed-change:";
			this.labTeStatSpeedChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatSpRegChange
			// 
			this.labTeStatSpRegChange.Location = new System.Drawing.Point(144, 688);
			this.labTeStatSpRegChange.Name = "labTeStatSpRegChange";
			this.labTeStatSpRegChange.Size = new System.Drawing.Size(136, 20);
			this.labTeStatSpRegChange.TabIndex = 89;
			this.labTeStatSpRegChange.Text = "SP-Regeneration-change:";
			this.labTeStatSpRegChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatHpRegChange
			// 
			this.labTeStatHpRegChange.Location = new System.Drawing.Point(144, 664);
			this.labTeStatHpRegChange.Name = "labTeStatHpRegChange";
			this.labTeStatHpRegChange.Size = new System.Drawing.Size(136, 20);
			this.labTeStatHpRegChange.TabIndex = 88;
			this.labTeStatHpRegChange.Text = "HP-Regeneration-change:";
			this.labTeStatHpRegChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatMaxApChange
			// 
			this.labTeStatMaxApChange.Location = new System.Drawing.Point(144, 464);
			this.labTeStatMaxApChange.Name = "labTeStatMaxApChange";
			this.labTeStatMaxApChange.Size = new System.Drawing.Size(88, 20);
			this.labTeStatMaxApChange.TabIndex = 87;
			this.labTeStatMaxApChange.Text = "MaxAP-change:";
			this.labTeStatMaxApChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatMaxSpChange
			// 
			this.labTeStatMaxSpChange.Location = new System.Drawing.Point(144, 488);
			this.labTeStatMaxSpChange.Name = "labTeStatMaxSpChange";
			this.labTeStatMaxSpChange.Size = new System.Drawing.Size(96, 20);
			this.labTeStatMaxSpChange.TabIndex = 86;
			this.labTeStatMaxSpChange.Text = "MaxSP-change:";
			this.labTeStatMaxSpChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTeStatMaxHpChange
			// 
			this.labTeStatMaxHpChange.Location = new System.Drawing.Point(144, 440);
			this.labTeStatMaxHpChange.Name = "labTeStatMaxHpChange";
			this.labTeStatMaxHpChange.Size = new System.Drawing.Size(88, 20);
			this.labTeStatMaxHpChange.TabIndex = 85;
			this.labTeStatMaxHpChange.Text = "MaxHP-change:";
			this.labTeStatMaxHpChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// teStatChangesTeam
			// 
			this.teStatChangesTeam.Location = new System.Drawing.Point(184, 600);
			this.teStatChangesTeam.Name = "teStatChangesTeam";
			this.teStatChangesTeam.Size = new System.Drawing.Size(120, 20);
			this.teStatChangesTeam.TabIndex = 84;
			this.teStatChangesTeam.Text = "assimilating";
			InitializeComponentPart2();	
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
		#endregion

		#endregion

	}
}
