/*
 * A map editor window that edits the TileSaver grid in dataSource.tiles. It places tile types and
 * images, graphic objects, deco livings, characters, map events and team start coordinates, all
 * taken from dataSource.library, and it builds per-team objectives in a side panel. Each time the
 * form becomes visible it refills the library lists and showers and restarts the undo history from
 * a deep copy of the current map. tileSelected takes map coordinates and applies the checked tool
 * to the tiles that getSelectedTiles picks for the checked brush; selectingEnded then stores a
 * deep copy of the map in a ring buffer that performUndo and performRedo walk. Objectives sit as
 * ObjectiveSaver items in four team list boxes, filled by setObjectives and read back as clones by
 * getObjectives.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiviTro {

	/// <summary>
	/// Shows a map built from the resourceLib.  By selecting
	/// various tiletypes, and putting them to the map, a 
	/// map can be created...and modified(ugly), of course.
	/// </summary>
	public class MapCreator : System.Windows.Forms.Form {
		#region " winforms crap "
		/// <summary>
		/// WinForms groups radio buttons by container, so there are three separate choices. The rb
		/// buttons added straight to the form pick the action tileSelected performs. The ones
		/// inside brushPanel pick the brush shape for getSelectedTiles. The ones inside
		/// objectivesPanel pick an objective's type.
		/// </summary>
		private System.Windows.Forms.ListBox tileTypesListBox;
		private System.Windows.Forms.ListBox charaktersListBox;
		private System.Windows.Forms.RichTextBox descriptor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel brushPanel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox teamSelector;
		private System.Windows.Forms.RadioButton rbGraphicObject;
		private System.Windows.Forms.RadioButton rbCharakter;
		private System.Windows.Forms.RadioButton rbStartCoordinate;
		private System.Windows.Forms.RadioButton rbFill;
		private System.Windows.Forms.RadioButton rbBigBlock;
		private System.Windows.Forms.RadioButton rbSmallBlock;
		private System.Windows.Forms.RadioButton rbHColumn;
		private System.Windows.Forms.RadioButton rbVColumn;
		private System.Windows.Forms.RadioButton rbSingle;
		private System.Windows.Forms.RadioButton rbSelectedTile;
		private System.Windows.Forms.RadioButton rbRandomTile;
		private System.Windows.Forms.RadioButton rbSelect;
		private System.Windows.Forms.RadioButton rbErase;
		private System.Windows.Forms.Label labErase;
		private System.Windows.Forms.Label labWithBrush;
		private System.Windows.Forms.Label mapOverview;
		private System.Windows.Forms.Panel objectivesPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel objectiveAssignPanel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox objectiveTeamSelector;
		private System.Windows.Forms.Button butDeleteTeam1Objective;
		private System.Windows.Forms.Button butDeleteTeam2Objective;
		private System.Windows.Forms.Button butDeleteTeam3Objective;
		private System.Windows.Forms.Button butDeleteTeam4Objective;
		private System.Windows.Forms.Button butAssignObjectiveToTeam;
		private System.Windows.Forms.RadioButton rbEraseGraphicObject;
		private System.Windows.Forms.TextBox objectiveBriefing;
		private System.Windows.Forms.TextBox objectiveFinishedMessage;
		private System.Windows.Forms.Label labObjectiveBriefing;
		private System.Windows.Forms.Label labObjectiveFinishedMessage;
		private System.Windows.Forms.CheckBox objectiveSufficient;
		private System.Windows.Forms.CheckBox objectiveHidden;
		private System.Windows.Forms.RadioButton rbObjectiveKillCharak;
		private System.Windows.Forms.RadioButton rbObjectiveKillTeam;
		private System.Windows.Forms.RadioButton rbObjectiveReachCoordinate;
		private System.Windows.Forms.RadioButton rbObjectiveSurvive;
		private System.Windows.Forms.Label labObjectiveKillCharakAt;
		private System.Windows.Forms.Label labObjectiveKillCharakAtY;
		private System.Windows.Forms.ComboBox objectiveKillTeamSelector;
		private System.Windows.Forms.Label labObjectiveReachTileY;
		private System.Windows.Forms.Label labObjectiveReachTileAt;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox objectiveKillCharakX;
		private System.Windows.Forms.TextBox objectiveKillCharakY;
		private System.Windows.Forms.TextBox objectiveReachTileY;
		private System.Windows.Forms.TextBox objectiveReachTileX;
		private System.Windows.Forms.TextBox objectiveSurviveTime;
		private System.Windows.Forms.ListBox team1ObjectivesListBox;
		private System.Windows.Forms.ListBox team2ObjectivesListBox;
		private System.Windows.Forms.ListBox team3ObjectivesListBox;
		private System.Windows.Forms.ListBox team4ObjectivesListBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ListBox mapEventsListBox;
		private System.Windows.Forms.RadioButton rbMapEvent;
		private System.Windows.Forms.RadioButton rbDecoLiving;
		private System.Windows.Forms.Label labRelativeLevel;
		private System.Windows.Forms.TextBox relativeLevel;
		private System.Windows.Forms.Button butUndo;
		private System.Windows.Forms.Button butRedo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion
		#region " data "
		/// <summary>
		/// The map view, given this form and dataSource. Undo and redo call its repaint because
		/// they replace dataSource.tiles with a new array.
		/// </summary>
		private MapPainter mapPainter;
		/// <summary>
		/// Holds the edited map: tiles indexed [x,y], currentStartCoords indexed by zero-based
		/// team, and the library that every list and shower here is filled from.
		/// </summary>
		private EditorForm dataSource;
		
		/// <summary>
		/// Shows the bound images of the tile type chosen in tileTypesListBox. Its selected image
		/// is what selected-tile mode paints, and random mode draws from all of its images.
		/// </summary>
		private TilePicShower boundPixShower;
		/// <summary>
		/// Shows one entry per library graphic object, in library order, so its selected index is
		/// also an index into library.graphicObjects.
		/// </summary>
		private TilePicShower graphicObjectsShower;
		/// <summary>
		/// Shows the first stand image of each library deco living, in library order, so its
		/// selected index indexes library.decoLivings.
		/// </summary>
		private TilePicShower decoLivingsShower;
		#endregion

		#region " undo/redo - stuff "
		/// <summary>
		/// Ring of map snapshots, each a TileSaver[,] deep copy made by copyTiles.
		/// </summary>
		private object[] undoBuffer;
		/// <summary>
		/// Marks which ring slots hold a usable snapshot. An invalid slot ends the undo chain going
		/// back and the redo chain going forward.
		/// </summary>
		private bool[] validBuffer;
		/// <summary>
		/// The slot the next snapshot is written to. The slot just before it holds the state now
		/// shown.
		/// </summary>
		private int next;
		#endregion
		#region " construction & co. "

		/// <summary>
		/// custom constructor.
		/// </summary>
		/// <param name="dataSource"></param>
		public MapCreator(EditorForm dataSource) {
			// Stored first because myInitialize reads dataSource.library and hands dataSource to
			// the MapPainter.
			this.dataSource = dataSource;

			// Must run before myInitialize, which sets SelectedIndex on combo boxes and adds
			// handlers to controls created here.
			InitializeComponent();
			
			myInitialize();
		}

		/// <summary>
		/// initialise the controls.
		/// </summary>
		private void myInitialize() {
			// Every team combo box holds the items "1" to "4", so a selected index is the
			// zero-based team number.
			teamSelector.SelectedIndex = 0;
			// The kill-team selector starts on the fourth team, index 3.
			objectiveKillTeamSelector.SelectedIndex = 3;
			objectiveTeamSelector.SelectedIndex = 0;

			// create the undo buffer...
			undoBuffer = new object[Constants.MAX_UNDOS];
			// Both arrays start all false and null. The handler that runs when the form becomes
			// visible seeds slot 0 before any undo can run.
			validBuffer = new bool[Constants.MAX_UNDOS];

			// create the map painter
			mapPainter = new MapPainter(dataSource, this, 760, 596);
			// The painter sits right of the 160 pixel wide left column, which holds the tile type
			// list and the three showers.
			mapPainter.Location = new Point(160, 0);
			Controls.Add(mapPainter);

			// create the tile shower and controls.
			boundPixShower = new TilePicShower(160, 95, false);
			// The showers are stacked below the 160 pixel high tile type list: 161, then 161+95+1
			// = 257, then 257+127+1 = 385.
			boundPixShower.Location = new Point(0, 161);
			boundPixShower.Click += new EventHandler(boundPixShower_Click);
			Controls.Add(boundPixShower);

			// create the graphicObject shower and controls.
			graphicObjectsShower = new TilePicShower(160, 127, false);
			graphicObjectsShower.Location = new Point(0, 257);
			graphicObjectsShower.Click += new EventHandler(graphicObjectsShower_Click);
			Controls.Add(graphicObjectsShower);
			// The library list is cloned here; on becoming visible the showers are refilled from
			// the live list.
			graphicObjectsShower.setPicPathListsbyGraphicObjectSavers((ArrayList)dataSource.library.graphicObjects.Clone());

			// create the decoliving shower...
			decoLivingsShower = new TilePicShower(160, 127, false);
			decoLivingsShower.Location = new Point(0, 385);
			decoLivingsShower.Click += new EventHandler(decoLivingsShower_Click);
			Controls.Add(decoLivingsShower);

			// All filling and the undo reset happen in this handler, so they repeat each time the
			// hidden window is shown again.
			VisibleChanged += new EventHandler(MapCreator_VisibleChanged);
		}

		/// <summary>
		/// sets the created objectives to this creator.
		/// </summary>
		/// <param name="team1Objs"></param>
		/// <param name="team2Objs"></param>
		/// <param name="team3Objs"></param>
		/// <param name="team4Objs"></param>
		public void setObjectives(ListBox.ObjectCollection team1Objs, ListBox.ObjectCollection team2Objs, ListBox.ObjectCollection team3Objs, ListBox.ObjectCollection team4Objs) {
			// Each team list is emptied before its new items are added, so calling this twice does
			// not duplicate objectives.
			team1ObjectivesListBox.Items.Clear();
			team1ObjectivesListBox.Items.AddRange(team1Objs);
			team2ObjectivesListBox.Items.Clear();
			team2ObjectivesListBox.Items.AddRange(team2Objs);
			team3ObjectivesListBox.Items.Clear();
			team3ObjectivesListBox.Items.AddRange(team3Objs);
			team4ObjectivesListBox.Items.Clear();
			team4ObjectivesListBox.Items.AddRange(team4Objs);
		}

		/// <summary>
		/// otherwis the tile-graphic-representatives wont be 
		/// loaded at startup up, as the library is empty at
		/// initialization time.
		/// </summary>
		private void MapCreator_VisibleChanged(object sender, System.EventArgs e) {
			// Hiding fires this event too. Returning here leaves the lists and undo history as
			// they are until the next show.
			if(!Visible) {
				// nothing to do
				return;
			}

			// clear the undo buffer
			for(int i = 0; i < validBuffer.Length; i++) {
				// History from an earlier showing is dropped, so only the new slot 0 counts.
				validBuffer[i] = false;
			}
			// and initialize the first spot.
			undoBuffer[0] = copyTiles(dataSource.tiles);
			validBuffer[0] = true;
			butUndo.Enabled = false;
			butRedo.Enabled = false;
			// With slot 0 holding the shown state, the first edit's snapshot goes into slot 1.
			next = 1;

			// fill the tile types...
			tileTypesListBox.Items.Clear();
			// Items are added in library order, so tileTypesListBox.SelectedIndex doubles as an
			// index into library.tileTypes in tileSelected and the handlers.
			for(int i = 0; i < dataSource.library.tileTypes.Count; i++) {
				tileTypesListBox.Items.Add(dataSource.library.tileTypes[i]);
			}
			// no tile type is selected now, so none of its pictures may stay to paint with
			boundPixShower.clear();

			// fill the graphic objects...
			graphicObjectsShower.clear();
			// The live library list replaces the clone set at construction, so types added to the
			// library since then show up.
			graphicObjectsShower.setPicPathListsbyGraphicObjectSavers(dataSource.library.graphicObjects);
			graphicObjectsShower.setSelection(0);

			// fill the chracters...
			charaktersListBox.Items.Clear();
			for(int i = 0; i < dataSource.library.charakters.Count; i++) {
				charaktersListBox.Items.Add(dataSource.library.charakters[i]);
			}
			if(dataSource.library.charakters.Count > 0) {
				// Setting index 0 changes the selection from -1, so
				// charaktersListBox_SelectedIndexChanged runs: it checks rbCharakter and writes
				// the character's description.
				charaktersListBox.SelectedIndex = 0;
			}

			// fill the mapEvents...
			mapEventsListBox.Items.Clear();
			for(int i = 0; i < dataSource.library.mapEvents.Count; i++) {
				mapEventsListBox.Items.Add(dataSource.library.mapEvents[i]);
			}

			// fill the decoLivings...
			decoLivingsShower.clear();
			ArrayList lds = new ArrayList();
			for(int i = 0; i < dataSource.library.decoLivings.Count; i++) {
				// Only the first stand image of each decoLiving is shown, so each entry needs at
				// least one stand image.
				lds.Add(((DecoLivingSaver)dataSource.library.decoLivings[i]).standImages[0]);
			}
			decoLivingsShower.setImages(lds);

			if(dataSource.library.mapEvents.Count > 0) {
				// This fires mapEventsListBox_SelectedIndexChanged, which checks rbMapEvent.
				// Because it runs after the character selection, map-event mode ends up checked
				// when both lists are non-empty.
				mapEventsListBox.SelectedIndex = 0;
			}

			// fill the descriptors
			midSelected(0,0);

			// update the overview..
			updateOverview();
		}

		/// <summary>
		/// only hides the form instead of disposing it.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// Dispose only hides the window, so base.Dispose is never called and the same
			// instance, with its undo history reset on the next show, can be opened again.
			Hide();
		}
		#endregion
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapCreator));
			this.tileTypesListBox = new System.Windows.Forms.ListBox();
			this.charaktersListBox = new System.Windows.Forms.ListBox();
			this.mapOverview = new System.Windows.Forms.Label();
			this.descriptor = new System.Windows.Forms.RichTextBox();
			this.team1ObjectivesListBox = new System.Windows.Forms.ListBox();
			this.team2ObjectivesListBox = new System.Windows.Forms.ListBox();
			this.team3ObjectivesListBox = new System.Windows.Forms.ListBox();
			this.team4ObjectivesListBox = new System.Windows.Forms.ListBox();
			this.teamSelector = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.rbGraphicObject = new System.Windows.Forms.RadioButton();
			this.rbCharakter = new System.Windows.Forms.RadioButton();
			this.rbStartCoordinate = new System.Windows.Forms.RadioButton();
			this.brushPanel = new System.Windows.Forms.Panel();
			this.rbFill = new System.Windows.Forms.RadioButton();
			this.rbBigBlock = new System.Windows.Forms.RadioButton();
			this.rbSmallBlock = new System.Windows.Forms.RadioButton();
			this.rbHColumn = new System.Windows.Forms.RadioButton();
			this.rbVColumn = new System.Windows.Forms.RadioButton();
			this.rbSingle = new System.Windows.Forms.RadioButton();
			this.rbSelectedTile = new System.Windows.Forms.RadioButton();
			this.rbRandomTile = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.rbSelect = new System.Windows.Forms.RadioButton();
			this.rbErase = new System.Windows.Forms.RadioButton();
			this.labErase = new System.Windows.Forms.Label();
			this.labWithBrush = new System.Windows.Forms.Label();
			this.objectivesPanel = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.objectiveSurviveTime = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.labObjectiveReachTileY = new System.Windows.Forms.Label();
			this.labObjectiveReachTileAt = new System.Windows.Forms.Label();
			this.objectiveReachTileY = new System.Windows.Forms.TextBox();
			this.objectiveReachTileX = new System.Windows.Forms.TextBox();
			this.objectiveKillTeamSelector = new System.Windows.Forms.ComboBox();
			this.labObjectiveKillCharakAtY = new System.Windows.Forms.Label();
			this.labObjectiveKillCharakAt = new System.Windows.Forms.Label();
			this.objectiveKillCharakY = new System.Windows.Forms.TextBox();
			this.objectiveKillCharakX = new System.Windows.Forms.TextBox();
			this.rbObjectiveSurvive = new System.Windows.Forms.RadioButton();
			this.rbObjectiveReachCoordinate = new System.Windows.Forms.RadioButton();
			this.rbObjectiveKillTeam = new System.Windows.Forms.RadioButton();
			this.rbObjectiveKillCharak = new System.Windows.Forms.RadioButton();
			this.objectiveHidden = new System.Windows.Forms.CheckBox();
			this.objectiveSufficient = new System.Windows.Forms.CheckBox();
			this.labObjectiveFinishedMessage = new System.Windows.Forms.Label();
			this.labObjectiveBriefing = new System.Windows.Forms.Label();
			this.objectiveFinishedMessage = new System.Windows.Forms.TextBox();
			this.objectiveBriefing = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.objectiveAssignPanel = new System.Windows.Forms.Panel();
			this.butAssignObjectiveToTeam = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.objectiveTeamSelector = new System.Windows.Forms.ComboBox();
			this.butDeleteTeam1Objective = new System.Windows.Forms.Button();
			this.butDeleteTeam2Objective = new System.Windows.Forms.Button();
			this.butDeleteTeam3Objective = new System.Windows.Forms.Button();
			this.butDeleteTeam4Objective = new System.Windows.Forms.Button();
			this.rbEraseGraphicObject = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.mapEventsListBox = new System.Windows.Forms.ListBox();
			this.rbMapEvent = new System.Windows.Forms.RadioButton();
			this.rbDecoLiving = new System.Windows.Forms.RadioButton();
			this.labRelativeLevel = new System.Windows.Forms.Label();
			this.relativeLevel = new System.Windows.Forms.TextBox();
			this.butUndo = new System.Windows.Forms.Button();
			this.butRedo = new System.Windows.Forms.Button();
			this.brushPanel.SuspendLayout();
			this.objectivesPanel.SuspendLayout();
			this.objectiveAssignPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tileTypesListBox
			// 
			this.tileTypesListBox.Location = new System.Drawing.Point(0, 0);
			this.tileTypesListBox.Name = "tileTypesListBox";
			this.tileTypesListBox.Size = new System.Drawing.Size(160, 160);
			this.tileTypesListBox.TabIndex = 0;
			this.tileTypesListBox.SelectedIndexChanged += new EventHandler(tileTypesListBox_SelectedIndexChanged);
			// 
			// charaktersListBox
			// 
			this.charaktersListBox.Location = new System.Drawing.Point(0, 0);
			this.charaktersListBox.Name = "charaktersListBox";
			this.charaktersListBox.Size = new System.Drawing.Size(160, 355);
			this.charaktersListBox.TabIndex = 3;
			this.charaktersListBox.SelectedIndexChanged += new EventHandler(charaktersListBox_SelectedIndexChanged);
			// 
			// mapOverview
			// 
			this.mapOverview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mapOverview.Location = new System.Drawing.Point(920, 0);
			this.mapOverview.Name = "mapOverview";
			this.mapOverview.Size = new System.Drawing.Size(168, 192);
			this.mapOverview.TabIndex = 4;
			this.mapOverview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mapOverview.Click += new EventHandler(label1_Click);
			// 
			// descriptor
			// 
			this.descriptor.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.descriptor.Location = new System.Drawing.Point(160, 600);
			this.descriptor.Name = "descriptor";
			this.descriptor.ReadOnly = true;
			this.descriptor.Size = new System.Drawing.Size(288, 264);
			this.descriptor.TabIndex = 5;
			this.descriptor.TabStop = false;
			this.descriptor.Text = "";
			// 
			// team1ObjectivesListBox
			// 
			this.team1ObjectivesListBox.Location = new System.Drawing.Point(920, 208);
			this.team1ObjectivesListBox.Name = "team1ObjectivesListBox";
			this.team1ObjectivesListBox.Size = new System.Drawing.Size(152, 69);
			this.team1ObjectivesListBox.TabIndex = 7;
			this.team1ObjectivesListBox.SelectedIndexChanged += new EventHandler(team1ObjectivesListBox_SelectedIndexChanged);
			// 
			// team2ObjectivesListBox
			// 
			this.team2ObjectivesListBox.Location = new System.Drawing.Point(920, 296);
			this.team2ObjectivesListBox.Name = "team2ObjectivesListBox";
			this.team2ObjectivesListBox.Size = new System.Drawing.Size(152, 69);
			this.team2ObjectivesListBox.TabIndex = 8;
			this.team2ObjectivesListBox.SelectedIndexChanged += new EventHandler(team2ObjectivesListBox_SelectedIndexChanged);
			// 
			// team3ObjectivesListBox
			// 
			this.team3ObjectivesListBox.Location = new System.Drawing.Point(920, 384);
			this.team3ObjectivesListBox.Name = "team3ObjectivesListBox";
			this.team3ObjectivesListBox.Size = new System.Drawing.Size(152, 69);
			this.team3ObjectivesListBox.TabIndex = 9;
			this.team3ObjectivesListBox.SelectedIndexChanged += new EventHandler(team3ObjectivesListBox_SelectedIndexChanged);
			// 
			// team4ObjectivesListBox
			// 
			this.team4ObjectivesListBox.Location = new System.Drawing.Point(920, 472);
			this.team4ObjectivesListBox.Name = "team4ObjectivesListBox";
			this.team4ObjectivesListBox.Size = new System.Drawing.Size(152, 69);
			this.team4ObjectivesListBox.TabIndex = 10;
			this.team4ObjectivesListBox.SelectedIndexChanged += new EventHandler(team4ObjectivesListBox_SelectedIndexChanged);
			// 
			// teamSelector
			// 
			this.teamSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.teamSelector.Items.AddRange(new object[4] {"1", "2", "3", "4"});
			this.teamSelector.Location = new System.Drawing.Point(712, 824);
			this.teamSelector.Name = "teamSelector";
			this.teamSelector.Size = new System.Drawing.Size(40, 21);
			this.teamSelector.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(632, 824);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 17;
			this.label2.Text = "for team:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(448, 656);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 23);
			this.label3.TabIndex = 18;
			this.label3.Text = "place";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbGraphicObject
			// 
			this.rbGraphicObject.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbGraphicObject.Image = ((System.Drawing.Image)(resources.GetObject("rbGraphicObject.Image")));
			this.rbGraphicObject.Location = new System.Drawing.Point(544, 680);
			this.rbGraphicObject.Name = "rbGraphicObject";
			this.rbGraphicObject.Size = new System.Drawing.Size(40, 40);
			this.rbGraphicObject.TabIndex = 27;
			// 
			// rbCharakter
			// 
			this.rbCharakter.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbCharakter.Image = ((System.Drawing.Image)(resources.GetObject("rbCharakter.Image")));
			this.rbCharakter.Location = new System.Drawing.Point(584, 784);
			this.rbCharakter.Name = "rbCharakter";
			this.rbCharakter.Size = new System.Drawing.Size(40, 40);
			this.rbCharakter.TabIndex = 28;
			// 
			// rbStartCoordinate
			// 
			this.rbStartCoordinate.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbStartCoordinate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbStartCoordinate.Location = new System.Drawing.Point(584, 824);
			this.rbStartCoordinate.Name = "rbStartCoordinate";
			this.rbStartCoordinate.Size = new System.Drawing.Size(40, 40);
			this.rbStartCoordinate.TabIndex = 29;
			this.rbStartCoordinate.Text = "start- Coordinate";
			this.rbStartCoordinate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// brushPanel
			// 
			this.brushPanel.Controls.Add(this.rbFill);
			this.brushPanel.Controls.Add(this.rbBigBlock);
			this.brushPanel.Controls.Add(this.rbSmallBlock);
			this.brushPanel.Controls.Add(this.rbHColumn);
			this.brushPanel.Controls.Add(this.rbVColumn);
			this.brushPanel.Controls.Add(this.rbSingle);
			this.brushPanel.Location = new System.Drawing.Point(504, 728);
			this.brushPanel.Name = "brushPanel";
			this.brushPanel.Size = new System.Drawing.Size(240, 40);
			this.brushPanel.TabIndex = 30;
			// 
			// rbFill
			// 
			this.rbFill.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbFill.Image = ((System.Drawing.Image)(resources.GetObject("rbFill.Image")));
			this.rbFill.Location = new System.Drawing.Point(200, 0);
			this.rbFill.Name = "rbFill";
			this.rbFill.Size = new System.Drawing.Size(40, 40);
			this.rbFill.TabIndex = 33;
			this.rbFill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbBigBlock
			// 
			this.rbBigBlock.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbBigBlock.Image = ((System.Drawing.Image)(resources.GetObject("rbBigBlock.Image")));
			this.rbBigBlock.Location = new System.Drawing.Point(160, 0);
			this.rbBigBlock.Name = "rbBigBlock";
			this.rbBigBlock.Size = new System.Drawing.Size(40, 40);
			this.rbBigBlock.TabIndex = 32;
			this.rbBigBlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbSmallBlock
			// 
			this.rbSmallBlock.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSmallBlock.Image = ((System.Drawing.Image)(resources.GetObject("rbSmallBlock.Image")));
			this.rbSmallBlock.Location = new System.Drawing.Point(120, 0);
			this.rbSmallBlock.Name = "rbSmallBlock";
			this.rbSmallBlock.Size = new System.Drawing.Size(40, 40);
			this.rbSmallBlock.TabIndex = 31;
			this.rbSmallBlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbHColumn
			// 
			this.rbHColumn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbHColumn.Image = ((System.Drawing.Image)(resources.GetObject("rbHColumn.Image")));
			this.rbHColumn.Location = new System.Drawing.Point(80, 0);
			this.rbHColumn.Name = "rbHColumn";
			this.rbHColumn.Size = new System.Drawing.Size(40, 40);
			this.rbHColumn.TabIndex = 30;
			this.rbHColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbVColumn
			// 
			this.rbVColumn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbVColumn.Image = ((System.Drawing.Image)(resources.GetObject("rbVColumn.Image")));
			this.rbVColumn.Location = new System.Drawing.Point(40, 0);
			this.rbVColumn.Name = "rbVColumn";
			this.rbVColumn.Size = new System.Drawing.Size(40, 40);
			this.rbVColumn.TabIndex = 29;
			this.rbVColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbSingle
			// 
			this.rbSingle.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSingle.Checked = true;
			this.rbSingle.Image = ((System.Drawing.Image)(resources.GetObject("rbSingle.Image")));
			this.rbSingle.Location = new System.Drawing.Point(0, 0);
			this.rbSingle.Name = "rbSingle";
			this.rbSingle.Size = new System.Drawing.Size(40, 40);
			this.rbSingle.TabIndex = 28;
			this.rbSingle.TabStop = true;
			this.rbSingle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbSelectedTile
			// 
			this.rbSelectedTile.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSelectedTile.Image = ((System.Drawing.Image)(resources.GetObject("rbSelectedTile.Image")));
			this.rbSelectedTile.Location = new System.Drawing.Point(464, 680);
			this.rbSelectedTile.Name = "rbSelectedTile";
			this.rbSelectedTile.Size = new System.Drawing.Size(40, 40);
			this.rbSelectedTile.TabIndex = 32;
			// 
			// rbRandomTile
			// 
			this.rbRandomTile.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbRandomTile.Image = ((System.Drawing.Image)(resources.GetObject("rbRandomTile.Image")));
			this.rbRandomTile.Location = new System.Drawing.Point(504, 680);
			this.rbRandomTile.Name = "rbRandomTile";
			this.rbRandomTile.Size = new System.Drawing.Size(40, 40);
			this.rbRandomTile.TabIndex = 33;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label5.Location = new System.Drawing.Point(448, 776);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(312, 3);
			this.label5.TabIndex = 34;
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(560, 656);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 36;
			this.label7.Text = "map-painting:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(456, 784);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 37;
			this.label8.Text = "other placements";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbSelect
			// 
			this.rbSelect.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbSelect.Checked = true;
			this.rbSelect.Image = ((System.Drawing.Image)(resources.GetObject("rbSelect.Image")));
			this.rbSelect.Location = new System.Drawing.Point(488, 600);
			this.rbSelect.Name = "rbSelect";
			this.rbSelect.Size = new System.Drawing.Size(40, 40);
			this.rbSelect.TabIndex = 38;
			this.rbSelect.TabStop = true;
			// 
			// rbErase
			// 
			this.rbErase.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbErase.Image = ((System.Drawing.Image)(resources.GetObject("rbErase.Image")));
			this.rbErase.Location = new System.Drawing.Point(664, 680);
			this.rbErase.Name = "rbErase";
			this.rbErase.Size = new System.Drawing.Size(40, 40);
			this.rbErase.TabIndex = 39;
			// 
			// labErase
			// 
			this.labErase.Location = new System.Drawing.Point(720, 656);
			this.labErase.Name = "labErase";
			this.labErase.Size = new System.Drawing.Size(32, 24);
			this.labErase.TabIndex = 40;
			this.labErase.Text = "erase";
			this.labErase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labWithBrush
			// 
			this.labWithBrush.Location = new System.Drawing.Point(448, 728);
			this.labWithBrush.Name = "labWithBrush";
			this.labWithBrush.Size = new System.Drawing.Size(48, 40);
			this.labWithBrush.TabIndex = 41;
			this.labWithBrush.Text = "with brush";
			this.labWithBrush.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// objectivesPanel
			// 
			this.objectivesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.objectivesPanel.Controls.Add(this.label13);
			this.objectivesPanel.Controls.Add(this.objectiveSurviveTime);
			this.objectivesPanel.Controls.Add(this.label12);
			this.objectivesPanel.Controls.Add(this.labObjectiveReachTileY);
			this.objectivesPanel.Controls.Add(this.labObjectiveReachTileAt);
			this.objectivesPanel.Controls.Add(this.objectiveReachTileY);
			this.objectivesPanel.Controls.Add(this.objectiveReachTileX);
			this.objectivesPanel.Controls.Add(this.objectiveKillTeamSelector);
			this.objectivesPanel.Controls.Add(this.labObjectiveKillCharakAtY);
			this.objectivesPanel.Controls.Add(this.labObjectiveKillCharakAt);
			this.objectivesPanel.Controls.Add(this.objectiveKillCharakY);
			this.objectivesPanel.Controls.Add(this.objectiveKillCharakX);
			this.objectivesPanel.Controls.Add(this.rbObjectiveSurvive);
			this.objectivesPanel.Controls.Add(this.rbObjectiveReachCoordinate);
			this.objectivesPanel.Controls.Add(this.rbObjectiveKillTeam);
			this.objectivesPanel.Controls.Add(this.rbObjectiveKillCharak);
			this.objectivesPanel.Controls.Add(this.objectiveHidden);
			this.objectivesPanel.Controls.Add(this.objectiveSufficient);
			this.objectivesPanel.Controls.Add(this.labObjectiveFinishedMessage);
			this.objectivesPanel.Controls.Add(this.labObjectiveBriefing);
			this.objectivesPanel.Controls.Add(this.objectiveFinishedMessage);
			this.objectivesPanel.Controls.Add(this.objectiveBriefing);
			this.objectivesPanel.Location = new System.Drawing.Point(760, 600);
			this.objectivesPanel.Name = "objectivesPanel";
			this.objectivesPanel.Size = new System.Drawing.Size(328, 264);
			this.objectivesPanel.TabIndex = 42;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(264, 228);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 18);
			this.label13.TabIndex = 67;
			this.label13.Text = "world - tix";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// objectiveSurviveTime
			// 
			this.objectiveSurviveTime.Location = new System.Drawing.Point(232, 228);
			this.objectiveSurviveTime.Name = "objectiveSurviveTime";
			this.objectiveSurviveTime.Size = new System.Drawing.Size(32, 18);
			this.objectiveSurviveTime.TabIndex = 66;
			this.objectiveSurviveTime.Text = "0";
			this.objectiveSurviveTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(200, 228);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(24, 18);
			this.label12.TabIndex = 65;
			this.label12.Text = "for ";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labObjectiveReachTileY
			// 
			this.labObjectiveReachTileY.Location = new System.Drawing.Point(272, 168);
			this.labObjectiveReachTileY.Name = "labObjectiveReachTileY";
			this.labObjectiveReachTileY.Size = new System.Drawing.Size(16, 18);
			this.labObjectiveReachTileY.TabIndex = 64;
			this.labObjectiveReachTileY.Text = "y:";
			this.labObjectiveReachTileY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labObjectiveReachTileAt
			// 
			this.labObjectiveReachTileAt.Location = new System.Drawing.Point(176, 168);
			this.labObjectiveReachTileAt.Name = "labObjectiveReachTileAt";
			this.labObjectiveReachTileAt.Size = new System.Drawing.Size(56, 18);
			this.labObjectiveReachTileAt.TabIndex = 63;
			this.labObjectiveReachTileAt.Text = "at      x:";
			this.labObjectiveReachTileAt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// objectiveReachTileY
			// 
			this.objectiveReachTileY.Location = new System.Drawing.Point(288, 168);
			this.objectiveReachTileY.Name = "objectiveReachTileY";
			this.objectiveReachTileY.Size = new System.Drawing.Size(32, 18);
			this.objectiveReachTileY.TabIndex = 62;
			this.objectiveReachTileY.Text = "0";
			this.objectiveReachTileY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// objectiveReachTileX
			// 
			this.objectiveReachTileX.Location = new System.Drawing.Point(232, 168);
			this.objectiveReachTileX.Name = "objectiveReachTileX";
			this.objectiveReachTileX.Size = new System.Drawing.Size(32, 18);
			this.objectiveReachTileX.TabIndex = 61;
			this.objectiveReachTileX.Text = "0";
			this.objectiveReachTileX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// objectiveKillTeamSelector
			// 
			this.objectiveKillTeamSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.objectiveKillTeamSelector.Items.AddRange(new object[4] {"1", "2", "3", "4"});
			this.objectiveKillTeamSelector.Location = new System.Drawing.Point(232, 100);
			this.objectiveKillTeamSelector.Name = "objectiveKillTeamSelector";
			this.objectiveKillTeamSelector.Size = new System.Drawing.Size(40, 21);
			this.objectiveKillTeamSelector.TabIndex = 60;
			// 
			// labObjectiveKillCharakAtY
			// 
			this.labObjectiveKillCharakAtY.Location = new System.Drawing.Point(272, 40);
			this.labObjectiveKillCharakAtY.Name = "labObjectiveKillCharakAtY";
			this.labObjectiveKillCharakAtY.Size = new System.Drawing.Size(16, 18);
			this.labObjectiveKillCharakAtY.TabIndex = 59;
			this.labObjectiveKillCharakAtY.Text = "y:";
			this.labObjectiveKillCharakAtY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labObjectiveKillCharakAt
			// 
			this.labObjectiveKillCharakAt.Location = new System.Drawing.Point(192, 40);
			this.labObjectiveKillCharakAt.Name = "labObjectiveKillCharakAt";
			this.labObjectiveKillCharakAt.Size = new System.Drawing.Size(40, 18);
			this.labObjectiveKillCharakAt.TabIndex = 58;
			this.labObjectiveKillCharakAt.Text = "at      x:";
			this.labObjectiveKillCharakAt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// objectiveKillCharakY
			// 
			this.objectiveKillCharakY.Location = new System.Drawing.Point(288, 40);
			this.objectiveKillCharakY.Name = "objectiveKillCharakY";
			this.objectiveKillCharakY.Size = new System.Drawing.Size(32, 18);
			this.objectiveKillCharakY.TabIndex = 57;
			this.objectiveKillCharakY.Text = "0";
			this.objectiveKillCharakY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// objectiveKillCharakX
			// 
			this.objectiveKillCharakX.Location = new System.Drawing.Point(232, 40);
			this.objectiveKillCharakX.Name = "objectiveKillCharakX";
			this.objectiveKillCharakX.Size = new System.Drawing.Size(32, 18);
			this.objectiveKillCharakX.TabIndex = 56;
			this.objectiveKillCharakX.Text = "0";
			this.objectiveKillCharakX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.objectiveKillCharakX.Validating += new CancelEventHandler(checkShortAndNotNegative);
			// 
			// rbObjectiveSurvive
			// 
			this.rbObjectiveSurvive.Location = new System.Drawing.Point(176, 200);
			this.rbObjectiveSurvive.Name = "rbObjectiveSurvive";
			this.rbObjectiveSurvive.TabIndex = 55;
			this.rbObjectiveSurvive.Text = "survive";
			// 
			// rbObjectiveReachCoordinate
			// 
			this.rbObjectiveReachCoordinate.Location = new System.Drawing.Point(176, 136);
			this.rbObjectiveReachCoordinate.Name = "rbObjectiveReachCoordinate";
			this.rbObjectiveReachCoordinate.TabIndex = 54;
			this.rbObjectiveReachCoordinate.Text = "reach tile";
			// 
			// rbObjectiveKillTeam
			// 
			this.rbObjectiveKillTeam.Location = new System.Drawing.Point(176, 72);
			this.rbObjectiveKillTeam.Name = "rbObjectiveKillTeam";
			this.rbObjectiveKillTeam.TabIndex = 53;
			this.rbObjectiveKillTeam.Text = "kill team:";
			// 
			// rbObjectiveKillCharak
			// 
			this.rbObjectiveKillCharak.Checked = true;
			this.rbObjectiveKillCharak.Location = new System.Drawing.Point(176, 8);
			this.rbObjectiveKillCharak.Name = "rbObjectiveKillCharak";
			this.rbObjectiveKillCharak.TabIndex = 52;
			this.rbObjectiveKillCharak.TabStop = true;
			this.rbObjectiveKillCharak.Text = "kill charakter";
			// 
			// objectiveHidden
			// 
			this.objectiveHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.objectiveHidden.Location = new System.Drawing.Point(8, 240);
			this.objectiveHidden.Name = "objectiveHidden";
			this.objectiveHidden.Size = new System.Drawing.Size(136, 16);
			this.objectiveHidden.TabIndex = 51;
			this.objectiveHidden.Text = "   hidden";
			// 
			// objectiveSufficient
			// 
			this.objectiveSufficient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.objectiveSufficient.Location = new System.Drawing.Point(8, 216);
			this.objectiveSufficient.Name = "objectiveSufficient";
			this.objectiveSufficient.Size = new System.Drawing.Size(136, 16);
			this.objectiveSufficient.TabIndex = 50;
			this.objectiveSufficient.Text = "   sufficient";
			// 
			// labObjectiveFinishedMessage
			// 
			this.labObjectiveFinishedMessage.Location = new System.Drawing.Point(8, 112);
			this.labObjectiveFinishedMessage.Name = "labObjectiveFinishedMessage";
			this.labObjectiveFinishedMessage.Size = new System.Drawing.Size(144, 16);
			this.labObjectiveFinishedMessage.TabIndex = 49;
			this.labObjectiveFinishedMessage.Text = "Message when accomplished:";
			// 
			// labObjectiveBriefing
			// 
			this.labObjectiveBriefing.Location = new System.Drawing.Point(8, 8);
			this.labObjectiveBriefing.Name = "labObjectiveBriefing";
			this.labObjectiveBriefing.Size = new System.Drawing.Size(128, 16);
			this.labObjectiveBriefing.TabIndex = 48;
			this.labObjectiveBriefing.Text = "Description / Briefing:";
			// 
			// objectiveFinishedMessage
			// 
			this.objectiveFinishedMessage.Location = new System.Drawing.Point(8, 128);
			this.objectiveFinishedMessage.Multiline = true;
			this.objectiveFinishedMessage.Name = "objectiveFinishedMessage";
			this.objectiveFinishedMessage.Size = new System.Drawing.Size(152, 80);
			this.objectiveFinishedMessage.TabIndex = 1;
			this.objectiveFinishedMessage.Text = "";
			// 
			// objectiveBriefing
			// 
			this.objectiveBriefing.Location = new System.Drawing.Point(8, 24);
			this.objectiveBriefing.Multiline = true;
			this.objectiveBriefing.Name = "objectiveBriefing";
			this.objectiveBriefing.Size = new System.Drawing.Size(152, 80);
			this.objectiveBriefing.TabIndex = 0;
			this.objectiveBriefing.Text = "";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label1.Location = new System.Drawing.Point(448, 648);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(312, 3);
			this.label1.TabIndex = 43;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(920, 192);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(128, 16);
			this.label6.TabIndex = 44;
			this.label6.Text = "Team1 - Objectives:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(920, 280);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(128, 16);
			this.label9.TabIndex = 45;
			this.label9.Text = "Team2 - Objectives:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(920, 368);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(128, 16);
			this.label10.TabIndex = 46;
			this.label10.Text = "Team3 - Objectives:";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(920, 456);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(128, 16);
			this.label14.TabIndex = 47;
			this.label14.Text = "Team4 - Objectives:";
			// 
			// objectiveAssignPanel
			// 
			this.objectiveAssignPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.objectiveAssignPanel.Controls.Add(this.butAssignObjectiveToTeam);
			this.objectiveAssignPanel.Controls.Add(this.label11);
			this.objectiveAssignPanel.Controls.Add(this.objectiveTeamSelector);
			this.objectiveAssignPanel.Location = new System.Drawing.Point(920, 544);
			this.objectiveAssignPanel.Name = "objectiveAssignPanel";
			this.objectiveAssignPanel.Size = new System.Drawing.Size(168, 56);
			this.objectiveAssignPanel.TabIndex = 48;
			// 
			// butAssignObjectiveToTeam
			// 
			this.butAssignObjectiveToTeam.Location = new System.Drawing.Point(8, 8);
			this.butAssignObjectiveToTeam.Name = "butAssignObjectiveToTeam";
			this.butAssignObjectiveToTeam.Size = new System.Drawing.Size(96, 40);
			this.butAssignObjectiveToTeam.TabIndex = 20;
			this.butAssignObjectiveToTeam.Text = "Assign this objective as new";
			this.butAssignObjectiveToTeam.Click += new EventHandler(butAssignObjectiveToTeam_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(104, 8);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 16);
			this.label11.TabIndex = 19;
			this.label11.Text = "for team:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// objectiveTeamSelector
			// 
			this.objectiveTeamSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.objectiveTeamSelector.Items.AddRange(new object[4] {"1", "2", "3", "4"});
			this.objectiveTeamSelector.Location = new System.Drawing.Point(112, 24);
			this.objectiveTeamSelector.Name = "objectiveTeamSelector";
			this.objectiveTeamSelector.Size = new System.Drawing.Size(40, 21);
			this.objectiveTeamSelector.TabIndex = 18;
			// 
			// butDeleteTeam1Objective
			// 
			this.butDeleteTeam1Objective.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDeleteTeam1Objective.Location = new System.Drawing.Point(1072, 208);
			this.butDeleteTeam1Objective.Name = "butDeleteTeam1Objective";
			this.butDeleteTeam1Objective.Size = new System.Drawing.Size(18, 70);
			this.butDeleteTeam1Objective.TabIndex = 49;
			this.butDeleteTeam1Objective.Text = "delete";
			this.butDeleteTeam1Objective.Click += new EventHandler(butDeleteTeam1Objective_Click);
			// 
			// butDeleteTeam2Objective
			// 
			this.butDeleteTeam2Objective.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDeleteTeam2Objective.Location = new System.Drawing.Point(1072, 296);
			this.butDeleteTeam2Objective.Name = "butDeleteTeam2Objective";
			this.butDeleteTeam2Objective.Size = new System.Drawing.Size(18, 70);
			this.butDeleteTeam2Objective.TabIndex = 50;
			this.butDeleteTeam2Objective.Text = "delete";
			this.butDeleteTeam2Objective.Click += new EventHandler(butDeleteTeam2Objective_Click);
			// 
			// butDeleteTeam3Objective
			// 
			this.butDeleteTeam3Objective.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDeleteTeam3Objective.Location = new System.Drawing.Point(1072, 384);
			this.butDeleteTeam3Objective.Name = "butDeleteTeam3Objective";
			this.butDeleteTeam3Objective.Size = new System.Drawing.Size(18, 70);
			this.butDeleteTeam3Objective.TabIndex = 51;
			this.butDeleteTeam3Objective.Text = "delete";
			this.butDeleteTeam3Objective.Click += new EventHandler(butDeleteTeam3Objective_Click);
			// 
			// butDeleteTeam4Objective
			// 
			this.butDeleteTeam4Objective.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butDeleteTeam4Objective.Location = new System.Drawing.Point(1072, 472);
			this.butDeleteTeam4Objective.Name = "butDeleteTeam4Objective";
			this.butDeleteTeam4Objective.Size = new System.Drawing.Size(18, 70);
			this.butDeleteTeam4Objective.TabIndex = 52;
			this.butDeleteTeam4Objective.Text = "delete";
			this.butDeleteTeam4Objective.Click += new EventHandler(butDeleteTeam4Objective_Click);
			// 
			// rbEraseGraphicObject
			// 
			this.rbEraseGraphicObject.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbEraseGraphicObject.Image = ((System.Drawing.Image)(resources.GetObject("rbEraseGraphicObject.Image")));
			this.rbEraseGraphicObject.Location = new System.Drawing.Point(704, 680);
			this.rbEraseGraphicObject.Name = "rbEraseGraphicObject";
			this.rbEraseGraphicObject.Size = new System.Drawing.Size(40, 40);
			this.rbEraseGraphicObject.TabIndex = 53;
			this.rbEraseGraphicObject.CheckedChanged += new EventHandler(rbEraseGraphicObject_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.charaktersListBox);
			this.panel1.Location = new System.Drawing.Point(0, 512);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(160, 352);
			this.panel1.TabIndex = 54;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 176);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(160, 8);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.mapEventsListBox);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 184);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(160, 168);
			this.panel2.TabIndex = 0;
			// 
			// mapEventsListBox
			// 
			this.mapEventsListBox.Location = new System.Drawing.Point(0, 0);
			this.mapEventsListBox.Name = "mapEventsListBox";
			this.mapEventsListBox.Size = new System.Drawing.Size(160, 355);
			this.mapEventsListBox.TabIndex = 55;
			this.mapEventsListBox.SelectedIndexChanged += new EventHandler(mapEventsListBox_SelectedIndexChanged);
			// 
			// rbMapEvent
			// 
			this.rbMapEvent.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbMapEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbMapEvent.Location = new System.Drawing.Point(464, 816);
			this.rbMapEvent.Name = "rbMapEvent";
			this.rbMapEvent.Size = new System.Drawing.Size(40, 40);
			this.rbMapEvent.TabIndex = 55;
			this.rbMapEvent.Text = "map- event";
			this.rbMapEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbDecoLiving
			// 
			this.rbDecoLiving.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbDecoLiving.Image = ((System.Drawing.Image)(resources.GetObject("rbDecoLiving.Image")));
			this.rbDecoLiving.Location = new System.Drawing.Point(584, 680);
			this.rbDecoLiving.Name = "rbDecoLiving";
			this.rbDecoLiving.Size = new System.Drawing.Size(40, 40);
			this.rbDecoLiving.TabIndex = 56;
			// 
			// labRelativeLevel
			// 
			this.labRelativeLevel.Location = new System.Drawing.Point(632, 800);
			this.labRelativeLevel.Name = "labRelativeLevel";
			this.labRelativeLevel.Size = new System.Drawing.Size(64, 16);
			this.labRelativeLevel.TabIndex = 57;
			this.labRelativeLevel.Text = "relative level";
			// 
			// relativeLevel
			// 
			this.relativeLevel.Location = new System.Drawing.Point(712, 800);
			this.relativeLevel.Name = "relativeLevel";
			this.relativeLevel.Size = new System.Drawing.Size(40, 18);
			this.relativeLevel.TabIndex = 58;
			this.relativeLevel.Text = "0";
			this.relativeLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.relativeLevel.Validating += new CancelEventHandler(checkShort);
			// 
			// butUndo
			// 
			this.butUndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butUndo.Location = new System.Drawing.Point(624, 600);
			this.butUndo.Name = "butUndo";
			this.butUndo.Size = new System.Drawing.Size(64, 40);
			this.butUndo.TabIndex = 59;
			this.butUndo.Text = "<- undo";
			this.butUndo.Click += new EventHandler(butUndo_Click);
			// 
			// butRedo
			// 
			this.butRedo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butRedo.Location = new System.Drawing.Point(688, 600);
			this.butRedo.Name = "butRedo";
			this.butRedo.Size = new System.Drawing.Size(64, 40);
			this.butRedo.TabIndex = 60;
			this.butRedo.Text = "redo ->";
			this.butRedo.Click += new EventHandler(butRedo_Click);
			// 
			// MapCreator
			//
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 11);
			this.ClientSize = new System.Drawing.Size(1092, 866);
			this.Controls.Add(this.butRedo);
			this.Controls.Add(this.butUndo);
			this.Controls.Add(this.relativeLevel);
			this.Controls.Add(this.labRelativeLevel);
			this.Controls.Add(this.rbDecoLiving);
			this.Controls.Add(this.rbMapEvent);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.rbEraseGraphicObject);
			this.Controls.Add(this.butDeleteTeam4Objective);
			this.Controls.Add(this.butDeleteTeam3Objective);
			this.Controls.Add(this.butDeleteTeam2Objective);
			this.Controls.Add(this.butDeleteTeam1Objective);
			this.Controls.Add(this.objectiveAssignPanel);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.objectivesPanel);
			this.Controls.Add(this.labWithBrush);
			this.Controls.Add(this.labErase);
			this.Controls.Add(this.rbErase);
			this.Controls.Add(this.rbSelect);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.rbRandomTile);
			this.Controls.Add(this.rbSelectedTile);
			this.Controls.Add(this.brushPanel);
			this.Controls.Add(this.rbStartCoordinate);
			this.Controls.Add(this.rbCharakter);
			this.Controls.Add(this.rbGraphicObject);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.teamSelector);
			this.Controls.Add(this.team4ObjectivesListBox);
			this.Controls.Add(this.team3ObjectivesListBox);
			this.Controls.Add(this.team2ObjectivesListBox);
			this.Controls.Add(this.team1ObjectivesListBox);
			this.Controls.Add(this.descriptor);
			this.Controls.Add(this.mapOverview);
			this.Controls.Add(this.tileTypesListBox);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MapCreator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MapCreator (when you are done, just exit!)";
			this.KeyUp += new KeyEventHandler(MapCreator_KeyUp);
			this.brushPanel.ResumeLayout(false);
			this.objectivesPanel.ResumeLayout(false);
			this.objectiveAssignPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region " undo/ redo reactions "
		private void button10_Click(object sender, EventArgs e) {
			
		}


		/// <summary>
		/// ! Assumes that a validated change wass made and must
		/// be registered to the undo-buffer.
		/// </summary>
		private void updateUndoBuffer() {
			// Writes the state after the change into slot next, then clears the following slot,
			// which cuts off any redo chain. The ring holds Constants.MAX_UNDOS states, so the
			// oldest one is overwritten once next wraps around.
			undoBuffer[next] = copyTiles(dataSource.tiles);
			// The slot now holds the state after the change, which is the state shown.
			validBuffer[next] = true;
			// some cosmetic stuff for the user...
			next = bound(next+1);
			// An invalid slot marks the end of the redo chain, and performRedo stops there.
			validBuffer[next] = false;
			// Undo is possible because slot next-2 now holds the state before the change. Redo is
			// off because the chain ahead was just cut.
			butUndo.Enabled = true;
			butRedo.Enabled = false;
		}

		/// <summary>
		/// Undo steps back one slot: the slot before next holds the state now shown, the one before
		/// that is restored. Undo is disabled once the slot three back is invalid, which means this
		/// undo will be the last available one.
		/// </summary>
		private void performUndo() {
			// Example after a show and one edit: next is 2, slot 1 holds the edit and slot 0 the
			// start. next-3 wraps to MAX_UNDOS-1, which is invalid, so undo is disabled. next-2 is
			// 0 and valid, so next becomes 1 and slot 0 is restored.
			if(!validBuffer[bound(next-3)]) {
				butUndo.Enabled = false;
			}

			// no undo at all possible?
			if(!validBuffer[bound(next-2)]) {
				return;
			}

			// Moving next back leaves the undone state in slot next, where performRedo finds it.
			next = bound(next-1);

			// do an undo...
			dataSource.tiles = copyTiles((TileSaver[,])undoBuffer[bound(next-1)]);
			// The slot is copied, not assigned, so later edits to the live map cannot change the
			// stored snapshot.
			butRedo.Enabled = true;
			mapPainter.repaint();
			updateOverview();
		}


		/// <summary>
		/// fixes index overflow stuff like -1 (=MAX-1)
		/// or MAX (=0).  The static index is overflow
		/// safe.
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		private int bound(int i) {
			// Wraps by one turn of the ring, enough for the callers' next-3 to next+1: for example
			// -1 becomes MAX_UNDOS-1, -3 becomes MAX_UNDOS-3 and MAX_UNDOS becomes 0.
			if(i < 0) {
				return i + Constants.MAX_UNDOS;
			}
			// Larger offsets would not be wrapped back into range, but callers only pass next-3 to
			// next+1.
			if(i >= Constants.MAX_UNDOS) {
				return i - Constants.MAX_UNDOS;
			}
			return i;
		}

		/// <summary>
		/// dito for performUndo().
		/// </summary>
		private void performRedo() {
			// no redo possible?
			if(!validBuffer[next]) {
				// Reached when no undo has stepped back, or after an edit cut the chain.
				butRedo.Enabled = false;
				return;
			}

			// do a redo...
			dataSource.tiles = copyTiles((TileSaver[,])undoBuffer[next]);
			mapPainter.repaint();
			updateOverview();
			// Continuing the example from performUndo: next is 1 and slot 1 is valid, so slot 1 is
			// restored and next becomes 2. Slot 2 was cleared by updateUndoBuffer, so redo is
			// disabled.
			butUndo.Enabled = true;

			// After a redo the restored slot becomes the current one, so next moves past it.
			next = bound(next+1);
			// last state in redo-queue?
			if(!validBuffer[next]) {
				butRedo.Enabled = false;
			}
		}

		/// <summary>
		/// utility, creates a different instance...
		/// </summary>
		private TileSaver[,] copyTiles(TileSaver[,] toCopy) {
			// Deep copy: each tile is cloned, so the buffer and the live map share no TileSaver
			// instances. An entry must never be null, because clone is called on every cell.
			TileSaver[,] cop = new TileSaver[toCopy.GetLength(0), toCopy.GetLength(1)];
			// The result has the same dimensions as the source; x runs over dimension 0 and y over
			// dimension 1, matching the [x,y] indexing used everywhere here.
			for(int y = 0; y < toCopy.GetLength(1); y++) {
				for(int x = 0; x < toCopy.GetLength(0); x++) {
					// different instance...
					cop[x,y] = toCopy[x,y].clone();
				}
			}
			return cop;
		}
		#endregion
		#region " crap "
		/// <summary>
		/// clones all created objectives of a team and returns the team...
		/// </summary>
		/// <param name="team"></param>
		/// <returns></returns>
		public ObjectiveSaver[] getObjectives(byte team) {
			// ArrayList.AddRange takes the list box item collection, so resList holds the listed
			// objectives in display order.
			ArrayList resList = new ArrayList();

			switch (team){
				// Team numbers here are zero-based, 0 to 3, matching the list boxes for teams 1 to
				// 4.
				case 0 : 
					resList.AddRange(team1ObjectivesListBox.Items);
					break;
				case 1 :
					resList.AddRange(team2ObjectivesListBox.Items);
					break;
				case 2 :
					resList.AddRange(team3ObjectivesListBox.Items);
					break;
				case 3 :
					resList.AddRange(team4ObjectivesListBox.Items);
					break;
				default:// the error will shortly show up...
					return null;
			}

			// An empty team list gives an empty array, not null; null comes only from a team
			// number outside 0 to 3.
			ObjectiveSaver[] resObjArr = new ObjectiveSaver[resList.Count];

			for(int i = 0; i < resList.Count; i++) {
				// Returns clones, so the caller can change them without touching the listed
				// objectives.
				resObjArr[i] = ((ObjectiveSaver)resList[i]).clone();
			}
			return resObjArr;
		}
		#endregion
		#region " begin mouse handling "

		/// <summary>
		/// updates the undo buffer.
		/// </summary>
		public void selectingEnded() {
			// select mode changes nothing, so there is no new state to keep
			if(!rbSelect.Checked) {
				// Runs once per finished map gesture, so a whole brush stroke or fill becomes a
				// single undo step.
				updateUndoBuffer();
			}
		}

		/// <summary>
		/// called when the user has selected some coordinates
		/// in the map painter...
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public void tileSelected(short x, short y) {
			if(rbSelect.Checked) {
				// show some information...
				string descriptor = "At selection:\n\n";

				// Select mode only describes the tile and changes nothing, so selectingEnded keeps
				// no undo state for it.
				if(dataSource.tiles[x,y].tileType != null) {
					// The description is built from whichever parts the tile has, in the fixed
					// order tile type, map event, deco living, character.
					descriptor = descriptor + "TileType:\n--------------\n" + dataSource.tiles[x,y].tileType.getDescription();
				}
				if(dataSource.tiles[x,y].mapEvent != null) {
					descriptor = descriptor + "\n\n" + dataSource.tiles[x,y].mapEvent.getDescription() + "\n";
				}
				if(dataSource.tiles[x,y].decoLiving != null) {
					descriptor = descriptor + "\n\nDecoLiving: " + dataSource.tiles[x,y].decoLiving;
				}
				if(dataSource.tiles[x,y].charakter != null) {
					// charakterHereForTeam is zero-based, so a stored 0 is shown as team 1.
					descriptor = descriptor + "\n\nCharakter of team " + (dataSource.tiles[x,y].charakterHereForTeam + 1) + "\n-------------------\n" + dataSource.tiles[x,y].charakter.getDescription();
				}

				this.descriptor.Text = descriptor;
			} else if(rbSelectedTile.Checked) {
				// This checks the shower's image, not the list selection: a tile type with no
				// image selected in the shower cannot be painted.
				if(boundPixShower.getSelectedImage() == null) {
					MessageBox.Show("please select an image first!");
					return;
				}
				// change the tile...
				// first get all selected tiles..
				CoordinateSaver[] selected = getSelectedTiles(x,y);
				// then, iterate threw the tiles, checking out
				// if the coordinate is valid...
				for(int i = 0; i < selected.Length; i++) {
					// Brush shapes can reach past the map edge, and those coordinates are skipped
					// here instead of being clipped earlier.
					if(coordinateIsValid(selected[i])) {
						// The tile type comes from the list box index, which has to stay in step
						// with library.tileTypes.
						dataSource.tiles[selected[i].x, selected[i].y].tileType =(TileTypeSaver)dataSource.library.tileTypes[tileTypesListBox.SelectedIndex];
						// Type and image are set together so the tile's image belongs to its tile
						// type, which midSelected relies on when it looks the image up among the
						// type's bound images.
						dataSource.tiles[selected[i].x, selected[i].y].image = boundPixShower.getSelectedImage();
					}
				}
			} else if(rbRandomTile.Checked) {
				if(tileTypesListBox.SelectedIndex < 0) {
					MessageBox.Show("please select a tile type first!");
					return;
				}
				CoordinateSaver[] selected = getSelectedTiles(x,y);
				// then, iterate threw the tiles, checking out
				// if the coordinate is valid...
				for(int i = 0; i < selected.Length; i++) {
					if(coordinateIsValid(selected[i])) {
						dataSource.tiles[selected[i].x, selected[i].y].tileType =(TileTypeSaver)dataSource.library.tileTypes[tileTypesListBox.SelectedIndex];
						// getAnyImage is called once per tile, so each tile under the brush can
						// get a different picture from the type's bound images.
						dataSource.tiles[selected[i].x, selected[i].y].image = boundPixShower.getAnyImage();
					}
				}

			} else if(rbGraphicObject.Checked) {
				if(graphicObjectsShower.getSelectedIndex() < 0) {
					MessageBox.Show("please select a grpahicObject first!");
					return;
				}
				// works like selectetd tiles...
				CoordinateSaver[] selected = getSelectedTiles(x,y);
				for(int i = 0; i < selected.Length; i++) {
					if(coordinateIsValid(selected[i])) {
						// Only the graphic object is set; the tile's type and image stay as they
						// were.
						dataSource.tiles[selected[i].x, selected[i].y].graphicObject = (GraphicObjectSaver)dataSource.library.graphicObjects[graphicObjectsShower.getSelectedIndex()];
					}
				}
			} else if(rbDecoLiving.Checked) {
				if(decoLivingsShower.getSelectedIndex() < 0) {
					MessageBox.Show("please select decoLiving first!");
					return;
				}
				// DecoLivings, characters and map events are placed on the clicked tile only,
				// whatever brush is selected.
				dataSource.tiles[x,y].decoLiving = (DecoLivingSaver)dataSource.library.decoLivings[decoLivingsShower.getSelectedIndex()];
			} else if(rbErase.Checked) {
				// all erase it...
				CoordinateSaver[] toReset = getSelectedTiles(x,y);
				for(int i = 0; i < toReset.Length; i++) {
					if(coordinateIsValid(toReset[i])) {
						// Full erase clears all six placed parts, leaving an empty tile that the
						// overview draws black.
						dataSource.tiles[toReset[i].x, toReset[i].y].image = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].graphicObject = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].tileType = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].charakter = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].mapEvent = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].decoLiving = null;
					}
				}
			} else if(rbEraseGraphicObject.Checked) {
				// all erase it...
				CoordinateSaver[] toReset = getSelectedTiles(x,y);
				for(int i = 0; i < toReset.Length; i++) {
					if(coordinateIsValid(toReset[i])) {
						// This erase keeps the ground, tileType and image, and removes everything
						// placed on top of it.
						dataSource.tiles[toReset[i].x, toReset[i].y].graphicObject = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].charakter = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].mapEvent = null;
						dataSource.tiles[toReset[i].x, toReset[i].y].decoLiving = null;
					}
				}
			} else if(rbCharakter.Checked) {
				// no other painting support at the moment...
				if(charaktersListBox.SelectedIndex < 0) {
					// shouldn't happen at all...
					return;
				}
				// The library object itself is stored on the tile, and the list box index selects
				// it.
				dataSource.tiles[x,y].charakter = (CharakterSaver)dataSource.library.charakters[charaktersListBox.SelectedIndex];
				// The team combo's index, 0 to 3, is stored directly as the zero-based team.
				dataSource.tiles[x,y].charakterHereForTeam = (byte)teamSelector.SelectedIndex;
				// relativeLevel is kept numeric by checkShort, so this parse is expected to
				// succeed.
				dataSource.tiles[x,y].charakterRelativeLevel = short.Parse(relativeLevel.Text);
			} else if(rbStartCoordinate.Checked) {
				// Start coordinates are not bounds-checked, but x and y come from a click on the
				// map.
				dataSource.currentStartCoords[teamSelector.SelectedIndex] = new CoordinateSaver(x,y);
			} else if(rbMapEvent.Checked) {
				if(mapEventsListBox.SelectedIndex < 0) {
					return;
				}
				// A tile holds at most one map event, so this replaces any event already there.
				dataSource.tiles[x,y].mapEvent = (MapEventSaver)dataSource.library.mapEvents[mapEventsListBox.SelectedIndex];
			}
			// The overview is redrawn after every action; the undo snapshot is taken separately in
			// selectingEnded.
			updateOverview();
		}

		/// <summary>
		/// returns the selected tiles by custum selection button.
		/// if single is selected, the specified tile will be
		/// returned uneffected in the array.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private CoordinateSaver[] getSelectedTiles(short x, short y) {
			// the default valid result.
			CoordinateSaver[] res = new CoordinateSaver[]{new CoordinateSaver(x,y)};
			// Single brush: clicking (4,7) returns just (4,7).
			if(rbSingle.Checked) {
				// nothing to do...
			} else if(rbHColumn.Checked){
				res = new CoordinateSaver[3];
				// Example: a horizontal column at (0,5) gives (-1,5), (0,5) and (1,5); the first
				// is dropped later by coordinateIsValid.
				res[0] = new CoordinateSaver((short)(x-1),y);
				res[1] = new CoordinateSaver(x,y);
				res[2] = new CoordinateSaver((short)(x+1),y);
			} else if(rbVColumn.Checked){
				res = new CoordinateSaver[3];
				res[0] = new CoordinateSaver(x,(short)(y-1));
				res[1] = new CoordinateSaver(x,y);
				res[2] = new CoordinateSaver(x,(short)(y+1));
			} else if(rbSmallBlock.Checked){
				res = new CoordinateSaver[9];
				int i = 0;
				// Here by runs over rows and bx over columns, so the 3x3 block is listed row by
				// row around x,y. Coordinates outside the map are kept and filtered later by
				// coordinateIsValid.
				for(int by = y-1; by < y+2; by++) {
					// Example: a small block at (0,0) lists nine coordinates from (-1,-1) to
					// (1,1), of which four lie on the map.
					for(int bx = x-1; bx < x+2; bx++) {
						res[i] = new CoordinateSaver((short)bx, (short)by);
						i++;
					}
				}
			} else if(rbBigBlock.Checked){
				res = new CoordinateSaver[25];
				int i = 0;
				// The 5x5 block is centred on x,y and is also listed row by row.
				for(int by = y-2; by < y+3; by++) {
					for(int bx = x-2; bx < x+3; bx++) {
						res[i] = new CoordinateSaver((short)bx, (short)by);
						i++;
					}
				}
			} else if(rbFill.Checked){
				// the tricky part...
				ArrayList l = new ArrayList();
				// Floods from the clicked tile over the 4-connected area whose image equals the
				// clicked tile's image, including an area of empty tiles.
				fillHelper(l, new CoordinateSaver(x,y), dataSource.tiles[x,y].image);
				// Unlike the other brushes, a fill only returns coordinates on the map, because
				// fillHelper checks bounds before adding.
				res = new CoordinateSaver[l.Count];
				for(int i = 0; i < l.Count; i++) {
					res[i] = (CoordinateSaver)l[i];
				}
			}
			return res;
		}

		/// <summary>
		/// utility for getSelectedTiles().  The result is collected
		/// in alreadyFound.
		/// </summary>
		/// <param name="alreadyFound"></param>
		/// <param name="myCoord"></param>
		/// <param name="toReplace"></param>
		/// <returns></returns>
		private void fillHelper(ArrayList alreadyFound, CoordinateSaver myCoord, GAPIimageSaver toReplace) {
			// out of bounds of the map?
			if(myCoord.x < 0 || myCoord.x >= dataSource.tiles.GetLength(0)
				|| myCoord.y < 0 || myCoord.y >= dataSource.tiles.GetLength(1)) {
				// The bounds check comes first so the tile lookups below never index outside the
				// array.
				return;
			}

			// different image?
			// 1) If we replace nothing...
			//    check if the new image is also null.
			if(toReplace == null && dataSource.tiles[myCoord.x, myCoord.y].image != null) {
				// Filling from an empty tile spreads only over other empty tiles.
				return;
			}
			// 2) if we replace something...
			//    compare the images (an empty tile is different, too)..
			if(toReplace != null
				&& (dataSource.tiles[myCoord.x, myCoord.y].image == null || !dataSource.tiles[myCoord.x, myCoord.y].image.equals(toReplace))) {
					// Filling from a painted tile spreads only over tiles whose image equals it,
					// using the image type's equals method, and stops at empty tiles.
					return;
			}

			// get out if we allready found that guy...
			for(int i = 0; i < alreadyFound.Count; i++) {
				// The visited check is a linear scan, so a fill of n tiles takes on the order of n
				// squared comparisons.
				if(myCoord.equals((CoordinateSaver)alreadyFound[i])) {
					return;
				}
			}

			// if not: found him/her...
			alreadyFound.Add(myCoord);

			// find his four neighbours and search recursively...
			fillHelper(alreadyFound, new CoordinateSaver(myCoord.x, (short)(myCoord.y-1)), toReplace);
			// Neighbours are visited up, right, down, left. The order does not change the
			// resulting set, only the order of the list.
			fillHelper(alreadyFound, new CoordinateSaver((short)(myCoord.x+1), myCoord.y), toReplace);
			fillHelper(alreadyFound, new CoordinateSaver(myCoord.x, (short)(myCoord.y+1)), toReplace);
			fillHelper(alreadyFound, new CoordinateSaver((short)(myCoord.x-1), myCoord.y), toReplace);
		}

		/// <summary>
		/// returns if the specified coordinate is within
		/// the bounds of the map..
		/// </summary>
		/// <param name="coord"></param>
		/// <returns></returns>
		private bool coordinateIsValid(CoordinateSaver coord) {
			// Dimension 0 is the map width and dimension 1 its height, as with the tiles array
			// everywhere else.
			return coord.x >= 0 && coord.x < dataSource.tiles.GetLength(0) && coord.y >= 0 && coord.y < dataSource.tiles.GetLength(1);
		}
		#endregion

		#region " widget - reactions"
		private void tileTypesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Clearing the list on show sets the index to -1 and fires this handler, which returns
			// here.
			if(tileTypesListBox.SelectedIndex < 0) {
				return;
			}
			// fill the shower..
			boundPixShower.setImages(((TileTypeSaver)dataSource.library.tileTypes[tileTypesListBox.SelectedIndex]).boundImages);
			// A newly chosen type starts with its first bound image selected, so selected-tile
			// mode can paint at once.
			boundPixShower.setSelection(0);

			descriptor.Text = ((TileTypeSaver)dataSource.library.tileTypes[tileTypesListBox.SelectedIndex]).getDescription();
		}

		/// <summary>
		/// called when the user mid-selects somewhere...
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public void midSelected(short x, short y) {
			// Mid-selecting copies the tile's contents back into the pickers, so the next
			// placement reuses them, and then describes the tile.
			TileSaver t = dataSource.tiles[x,y];

			bool found = false;
			int i;

			if(t.tileType != null) {
				// finding the right tiletype...
				found = false;
				// Tile types are matched with their own equals method, not by reference, to find
				// the library index.
				for(i = 0; i < dataSource.library.tileTypes.Count; i++) {
					if(((TileTypeSaver)dataSource.library.tileTypes[i]).equals(t.tileType)) {
						found = true;
						break;
					}
				}

				// select the tile type...
				if(found) {
					// Changing the index fires tileTypesListBox_SelectedIndexChanged, which
					// selects the first image; the lines below set the shower again and then
					// select the tile's own image.
					tileTypesListBox.SelectedIndex = i;
					boundPixShower.setImages(((TileTypeSaver)dataSource.library.tileTypes[i]).boundImages);
				}

				// finding the right tile...
				found = false;
				// Assumes a tile with a tile type also has an image; a null image would throw
				// here.
				for(i = 0; i < t.tileType.boundImages.Count; i++) {
					if(t.image.equals((GAPIimageSaver)t.tileType.boundImages[i])) {
						found = true;
						break;
					}
				}

				// select the tile...
				if(found) {
					// If the image is not among the type's bound images, the shower keeps whatever
					// was selected before.
					boundPixShower.setSelection(i);
				}
			}

			if(t.charakter != null) {
				// finding the right charakter...
				found = false;
				for(i = 0; i < dataSource.library.charakters.Count; i++) {
					// Characters are compared with object Equals, unlike the other parts, which
					// use their own equals method.
					if(t.charakter.Equals(dataSource.library.charakters[i])) {
						found = true;
						break;
					}
				}

				// select the charakter...
				if(found) {
					// This fires charaktersListBox_SelectedIndexChanged when the index changes,
					// which also switches the mode to character placement.
					charaktersListBox.SelectedIndex = i;
				}				

				// Character team and level are copied into the widgets, so the next placement
				// reuses them.
				teamSelector.SelectedIndex = t.charakterHereForTeam;
				// The level is written as plain digits, so checkShort leaves it as it is.
				relativeLevel.Text = ""+t.charakterRelativeLevel;
			}

			if(t.graphicObject != null) {
				// finding the right graphicsObject...
				found = false;
				for(i = 0; i < dataSource.library.graphicObjects.Count; i++) {
					if(t.graphicObject.equals((GraphicObjectSaver)dataSource.library.graphicObjects[i])) {
						found = true;
						break;
					}
				}

				// select the graphicObject...
				if(found) {
					// Only the shower selection changes; the placement mode is left as it is.
					graphicObjectsShower.setSelection(i);
				}				
			}

			if(t.mapEvent != null) {
				// finding the right mapEvent...
				found = false;
				for(i = 0; i < dataSource.library.mapEvents.Count; i++) {
					if(t.mapEvent.equals((MapEventSaver)dataSource.library.mapEvents[i])) {
						found = true;
						break;
					}
				}

				// select the mapEvent...
				if(found) {
					// A changed index fires mapEventsListBox_SelectedIndexChanged, which checks
					// rbMapEvent. Since this runs after the character step, a tile with both ends
					// in map-event mode.
					mapEventsListBox.SelectedIndex = i;
				}				
			}

			if(t.decoLiving != null) {
				// finding the right decoLiving...
				found = false;
				for(i = 0; i < dataSource.library.decoLivings.Count; i++) {
					if(t.decoLiving.equals((DecoLivingSaver)dataSource.library.decoLivings[i])) {
						found = true;
						break;
					}
				}

				// select the decoLiving...
				if(found) {
					decoLivingsShower.setSelection(i);
				}				
			}

				// show some information...
				string descriptor = "At selection:\n\n";

				// Written last, this replaces any description the list box handlers set during the
				// selections above.
				if(dataSource.tiles[x,y].tileType != null) {
					descriptor = descriptor + "TileType:\n--------------\n" + dataSource.tiles[x,y].tileType.getDescription();
				}
				if(dataSource.tiles[x,y].mapEvent != null) {
					descriptor = descriptor + "\n\n" + dataSource.tiles[x,y].mapEvent.getDescription() + "\n";
				}
				if(dataSource.tiles[x,y].decoLiving != null) {
					descriptor = descriptor + "\n\nDecoLiving: " + dataSource.tiles[x,y].decoLiving;
				}
				if(dataSource.tiles[x,y].charakter != null) {
					descriptor = descriptor + "\n\nCharakter of team " + (dataSource.tiles[x,y].charakterHereForTeam + 1) + "\n-------------------\n" + dataSource.tiles[x,y].charakter.getDescription();
				}

				this.descriptor.Text = descriptor;
		}
		#endregion

		#region " more crap "
		private void label1_Click(object sender, System.EventArgs e) {
			// Clicking the overview redraws it from the current map.
			updateOverview();
		}

		/// <summary>
		/// updates the overview image.
		/// </summary>
		private void updateOverview() {
			// One pixel per tile, clipped to the 168x192 overview label. For example, a 200x100
			// map gives a 168x100 image.
			Bitmap image = new Bitmap(Math.Min(168, dataSource.tiles.GetLength(0)),
				Math.Min(192, dataSource.tiles.GetLength(1)));

			// Tiles with x or y beyond the image size, 168 by 192, are not drawn at all.
			for(int y = 0; y < image.Height; y++) {
				for(int x = 0; x < image.Width; x++) {
					if(dataSource.tiles[x,y].tileType != null) {
						// tileType.color is an ARGB int, which Color.FromArgb expects.
						image.SetPixel(x, y, Color.FromArgb(dataSource.tiles[x,y].tileType.color));
					} else {
						// Tiles without a type are drawn black, whatever else they hold.
						image.SetPixel(x ,y, Color.Black);
					}
				}
			}
			// The previous bitmap is disposed only after the label shows the new one, so the label
			// never points at a disposed image.
			Image old = mapOverview.Image;
			mapOverview.Image = image;
			if(old != null) {
				old.Dispose();
			}
		}
		#endregion

		#region " input checking stuff "
		private void checkShort(object sender, System.ComponentModel.CancelEventArgs e) {
			// Trimmed, so surrounding blanks are dropped from the rewritten text.
			string s = ((TextBox)sender).Text.Trim();
			// An empty or unparsable entry becomes "0". A value outside short range, such as
			// 40000, throws in Parse and is reset to 0 as well.
			if(s.Equals("")) {
				((TextBox)sender).Text = "0";
			}
			try {
				// Writing the parsed value back normalises the text, for example "+007" becomes
				// "7".
				short x = Int16.Parse(s);
				((TextBox)sender).Text = "" + x;
			} catch {
				((TextBox)sender).Text = "0";
			}
		}

		private void checkShortAndNotNegative(object sender, System.ComponentModel.CancelEventArgs e) {
			string s = ((TextBox)sender).Text.Trim();
			if(s.Equals("")) {
				((TextBox)sender).Text = "0";
			}
			try {
				// Example: "12" stays "12", "abc" becomes "0" through the catch.
				short x = Int16.Parse(s);
				// Negative values are clamped to 0, for example "-5" becomes "0".
				if(x < 0) {
					x = 0;
				}
				((TextBox)sender).Text = "" + x;
			} catch {
				((TextBox)sender).Text = "0";
			}
		}
		#endregion

		#region " objective reactions "
		private void butAssignObjectiveToTeam_Click(object sender, System.EventArgs e) {
			// A new objective is built on every click, so clicking twice adds two separate
			// objectives.
			ObjectiveSaver o = new ObjectiveSaver();
			o.description = objectiveBriefing.Text;
			o.finishedMessage = objectiveFinishedMessage.Text;
			// The team stored in the objective is zero-based and is also the list it is added to
			// below.
			o.team = (byte)objectiveTeamSelector.SelectedIndex;
			o.sufficient = objectiveSufficient.Checked;
			o.hidden = objectiveHidden.Checked;
			// Only objectiveKillCharakX has a validating handler. The other number fields are
			// parsed as typed, so a non-numeric or too large entry is refused here.
			try {
				// Every field is filled whatever type is chosen, so each objective carries the
				// values of all four types; only type says which counts.
				o.moriturusPlace = new CoordinateSaver(Int16.Parse(objectiveKillCharakX.Text), Int16.Parse(objectiveKillCharakY.Text));
				o.morituriTeam = (byte)objectiveKillTeamSelector.SelectedIndex;
				o.goal = new CoordinateSaver(Int16.Parse(objectiveReachTileX.Text), Int16.Parse(objectiveReachTileY.Text));
				// Survive time is parsed as a 32-bit int, unlike the 16-bit coordinates.
				o.surviveTime = Int32.Parse(objectiveSurviveTime.Text);
			} catch {
				MessageBox.Show("please enter whole numbers only!");
				return;
			}
			// The type codes are 0 kill character, 1 kill team, 2 reach tile and 3 survive.
			// updateObjectiveWidgets maps them back the same way.
			if(rbObjectiveKillCharak.Checked) {
				o.type = 0;
			} else if(rbObjectiveKillTeam.Checked) {
				o.type = 1;
			} else if(rbObjectiveReachCoordinate.Checked) {
				o.type = 2;
			} else if(rbObjectiveSurvive.Checked) {
				o.type = 3;
			}

			// The switch uses the same zero-based team index as o.team, so team 0 goes into
			// team1ObjectivesListBox.
			switch(objectiveTeamSelector.SelectedIndex) {
				case 0 : 
					team1ObjectivesListBox.Items.Add(o);
					break;
				case 1 :
					team2ObjectivesListBox.Items.Add(o);
					break;
				case 2 :
					team3ObjectivesListBox.Items.Add(o);
					break;
				case 3 :
					team4ObjectivesListBox.Items.Add(o);
					break;
				default : 
					break;
			}
		}

		private void butDeleteTeam1Objective_Click(object sender, System.EventArgs e) {
			if(team1ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			// Removing the selected item resets the selection to none. The selection handler
			// returns early then, and the editing widgets keep the removed objective's values.
			team1ObjectivesListBox.Items.RemoveAt(team1ObjectivesListBox.SelectedIndex);
		}

		private void butDeleteTeam2Objective_Click(object sender, System.EventArgs e) {
			if(team2ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team2ObjectivesListBox.Items.RemoveAt(team2ObjectivesListBox.SelectedIndex);			
		}

		private void butDeleteTeam3Objective_Click(object sender, System.EventArgs e) {
			if(team3ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team3ObjectivesListBox.Items.RemoveAt(team3ObjectivesListBox.SelectedIndex);			
		}

		private void butDeleteTeam4Objective_Click(object sender, System.EventArgs e) {
			if(team4ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team4ObjectivesListBox.Items.RemoveAt(team4ObjectivesListBox.SelectedIndex);			
		}

		/// <summary>
		/// The three other team handlers below work the same way, each for its own list.
		/// </summary>
		private void team1ObjectivesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(team1ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			// Only one team list keeps a selection, so the objective widgets always show a single
			// objective. Setting the other lists to -1 re-enters their handlers, which return
			// early.
			team2ObjectivesListBox.SelectedIndex = -1;
			team3ObjectivesListBox.SelectedIndex = -1;
			team4ObjectivesListBox.SelectedIndex = -1;
			
			// The objective shown in the widgets is the stored item itself; editing the widgets
			// does not change it until it is assigned again as a new one.
			updateObjectiveWidgets((ObjectiveSaver)team1ObjectivesListBox.SelectedItem);
		}

		private void team2ObjectivesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(team2ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team1ObjectivesListBox.SelectedIndex = -1;
			team3ObjectivesListBox.SelectedIndex = -1;
			team4ObjectivesListBox.SelectedIndex = -1;
			
			updateObjectiveWidgets((ObjectiveSaver)team2ObjectivesListBox.SelectedItem);
		}

		private void team3ObjectivesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(team3ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team1ObjectivesListBox.SelectedIndex = -1;
			team2ObjectivesListBox.SelectedIndex = -1;
			team4ObjectivesListBox.SelectedIndex = -1;
			
			updateObjectiveWidgets((ObjectiveSaver)team3ObjectivesListBox.SelectedItem);
		}

		private void team4ObjectivesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(team4ObjectivesListBox.SelectedIndex < 0) {
				return;
			}
			team1ObjectivesListBox.SelectedIndex = -1;
			team2ObjectivesListBox.SelectedIndex = -1;
			team3ObjectivesListBox.SelectedIndex = -1;
			
			updateObjectiveWidgets((ObjectiveSaver)team4ObjectivesListBox.SelectedItem);
		}

		private void updateObjectiveWidgets(ObjectiveSaver updateFrom) {
			objectiveBriefing.Text = updateFrom.description;
			objectiveFinishedMessage.Text = updateFrom.finishedMessage;
			// The team selector is set to the objective's team, so pressing assign right after
			// this adds a copy to the same team.
			objectiveTeamSelector.SelectedIndex = updateFrom.team;
			objectiveSufficient.Checked = updateFrom.sufficient;
			objectiveHidden.Checked = updateFrom.hidden;
			objectiveKillCharakX.Text = ""+updateFrom.moriturusPlace.x;
			objectiveKillCharakY.Text = ""+updateFrom.moriturusPlace.y;
			objectiveKillTeamSelector.SelectedIndex = updateFrom.morituriTeam;
			objectiveReachTileX.Text = ""+updateFrom.goal.x;
			objectiveReachTileY.Text = ""+updateFrom.goal.y;
			objectiveSurviveTime.Text = ""+updateFrom.surviveTime;

			// A type outside 0 to 3 leaves the radio buttons as they were.
			switch (updateFrom.type) {
				case 0 :
					rbObjectiveKillCharak.Checked = true;
					break;
				case 1 :
					rbObjectiveKillTeam.Checked = true;
					break;
				case 2 :
					rbObjectiveReachCoordinate.Checked = true;
					break;
				case 3 :
					rbObjectiveSurvive.Checked = true;
					break;
			}
		}
		#endregion

		private void rbEraseGraphicObject_CheckedChanged(object sender, System.EventArgs e) {
		
		}

		#region " more widget reactions "
		private void charaktersListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(charaktersListBox.SelectedIndex < 0) {
				return;
			}
			// Picking a character switches the placement mode to characters. The shower clicks
			// below do the same for their own modes.
			rbCharakter.Checked = true;
			// The selected item is a library character, because the list is filled from
			// library.charakters.
			descriptor.Text = ((CharakterSaver)charaktersListBox.SelectedItem).getDescription();
		}

		private void mapEventsListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(mapEventsListBox.SelectedIndex < 0) {
				return;
			}
			rbMapEvent.Checked = true;
			// Picking an event switches the mode to map-event placement, as picking a character
			// does for characters.
			descriptor.Text = ((MapEventSaver)mapEventsListBox.SelectedItem).getDescription();
		}

		private void boundPixShower_Click(object sender, System.EventArgs e) {
			if(boundPixShower.getSelectedIndex() < 0) {
				return;
			}
			// A tile-image click keeps random mode if it is already on; otherwise it switches to
			// placing the selected tile.
			if(!rbSelectedTile.Checked && !rbRandomTile.Checked) {
				// Only a selected index of 0 or more gets here, so a click that selects nothing
				// leaves the mode alone.
				rbSelectedTile.Checked = true;
			}			
		}

		private void graphicObjectsShower_Click(object sender, System.EventArgs e) {
			if(graphicObjectsShower.getSelectedIndex() < 0) {
				return;
			}
			// Choosing an object switches to graphic-object placement even from select or erase
			// mode.
			rbGraphicObject.Checked = true;	
		}

		private void decoLivingsShower_Click(object sender, System.EventArgs e) {
			if(decoLivingsShower.getSelectedIndex() < 0) {
				return;
			}
			// Choosing a deco living switches to its placement mode, which places on the clicked
			// tile only.
			rbDecoLiving.Checked = true;	
		}
		#endregion

		private void butUndo_Click(object sender, System.EventArgs e) {
			// The button and Ctrl+Z share performUndo, which also keeps both buttons' enabled
			// state up to date.
			performUndo();
		}

		/// <summary>
		/// Key-up is used, so each release of the shortcut gives exactly one undo or redo step.
		/// </summary>
		private void MapCreator_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			// KeyPreview is on, so Ctrl+Z and Ctrl+Y work whichever control has focus.
			if(e.Control && e.KeyCode == Keys.Z) {
				performUndo();
			}
			if(e.Control && e.KeyCode == Keys.Y) {
				performRedo();
			}
		}

		// Escape closes the window too, for when no window manager gives it a close box.
		protected override bool ProcessDialogKey(Keys keyData) {
			if(keyData == Keys.Escape) {
				// Returning true marks the key as handled, so Escape is not passed on to the
				// focused control.
				Close();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		private void butRedo_Click(object sender, System.EventArgs e) {
			// Ctrl+Y in MapCreator_KeyUp runs the same method.
			performRedo();
		}
	}
}
