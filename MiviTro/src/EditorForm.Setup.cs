/*
 * Builds the editor window's state and extra controls. The constructor runs the designer setup,
 * creates the library and a tile grid sized from two count fields, fills four start coordinates,
 * then calls myInitialize. That method adds the map painter, the hit-zone selector and two picture
 * showers with their change handlers. It also hooks every NumericUpDown in the form, picks default
 * list entries and zeroes the change counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiviTro
{
	public partial class EditorForm : System.Windows.Forms.Form
	{
		public EditorForm()
		{
			InitializeComponent();
			library = new Library();
			currentlyAssignedTempEffect = null;
			// The grid is indexed [horizontal, vertical] and sized from the count fields' text, so
			// InitializeComponent must run first. Int16.Parse throws if either text is not a whole
			// number. Each cell then gets its own TileSaver, so no cell is left null.
			tiles = new TileSaver[Int16.Parse(mapsHTilesCount.Text), Int16.Parse(mapsVTilesCount.Text)];
			for(int i=0; i<tiles.GetLength(1); i++)
			{
				for(int j=0; j<tiles.GetLength(0); j++)
				{
					tiles[j,i] = new TileSaver();
				}
			}
			// The four start entries take first arguments 0 to 3, each with 0 as the second
			// argument.
			currentStartCoords = new CoordinateSaver[4];
			currentStartCoords[0] = new CoordinateSaver(0,0);
			currentStartCoords[1] = new CoordinateSaver(1,0);
			currentStartCoords[2] = new CoordinateSaver(2,0);
			currentStartCoords[3] = new CoordinateSaver(3,0);
			myInitialize();
		}

		private void myInitialize()
		{

			imageCreator = new GAPIimageCreator();

			Location = new Point(0,0);

			mapPainter = new MapPainter(this, null, 520, 424);
			mapPainter.Location = new Point(440, 8);
			mapTab.Controls.Add(mapPainter);			

			hitZoneSelector = new HitZoneSelector();
			hitZoneSelector.Location = new Point(8, 352);
			hitZoneSelector.HitZoneChanged += new HitZoneChangedHandler(hitZoneSelector_HitZoneChanged);
			actionsGeneralStatsGroup.Controls.Add(hitZoneSelector);

			tileTypesPicShower = new TilePicShower(344,272,true);
			tileTypesPicShower.Location = new Point(8, 16);
			tileTypesPicShower.PixChanged += new PixChangedHandler(tileTypesPicShower_PixChanged);
			BoundTilePixGroup.Controls.Add(tileTypesPicShower);

			graphicObjectsPicShower = new TilePicShower(544, 400, true);
			graphicObjectsPicShower.Location = new Point(8, 16);
			graphicObjectsPicShower.PixChanged += new PixChangedHandler(graphicObjectsPicShower_PixChanged);
			graphicObjectGroup.Controls.Add(graphicObjectsPicShower);

			mapCreator = new MapCreator(this);
			// This runs after the custom controls are added, so the recursive walk also reaches
			// any controls nested inside them.
			takeTypedValues(this);

			actionsTeType.SelectedIndex = 0;
			heroItemType.SelectedIndex = 0;
			heroItemVirtueType.SelectedIndex = 0;
			heroItemEnhanceTimes.SelectedIndex = 0;
			campaignTeamSelector.SelectedIndex = 0;
			mapEventCreateForTeam.SelectedIndex = 3;			

			// Mono draws no caption on a button too low for a line of the default font.
			butDeleteDecoLiving.Font = butDeleteAction.Font = butTeStatDelete.Font = butCharakterDeleteSelected.Font = butTileTypeDelete.Font;
			butDeleteCampaign.Font = butCampaignsRemoveHero.Font = butCampaignsRemoveStartCharakter.Font = butCampaignsRemoveStartAction.Font = butTileTypeDelete.Font;

			changedTileType = 0;
			changedDecoLiving = 0;
			changedAction = 0;
			changedTempEffect = 0;
			changedCharakter = 0;
			changedMapEvent = 0;
			changedHeroAbility = 0;
			changedMap = 0;
			changedHero = 0;
			changedHeroItem = 0;
			changedCampaign = 0;
		}

		// Mono drops a one-keystroke edit of a NumericUpDown made after its text was last set, so
		// the Value is taken from the text when the field is left (on Windows they agree already).
		internal static void takeTypedValues(Control parent)
		{
			foreach(Control c in parent.Controls)
			{
				// Recursion reaches controls nested in tabs and groups. Walking the same parent
				// twice would attach the handler twice.
				if(c is NumericUpDown) c.Leave += new EventHandler(takeTypedValue);
				takeTypedValues(c);
			}
		}

		private static void takeTypedValue(object sender, System.EventArgs e)
		{
			NumericUpDown n = (NumericUpDown)sender;
			decimal v;
			// Text that fails to parse leaves Value unchanged. Parsed text is clamped to the
			// allowed range, so typing 250 with a Maximum of 100 sets 100.
			if(decimal.TryParse(n.Text, out v)) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
		}

		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal; a finalizer call passes straight
			// to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
