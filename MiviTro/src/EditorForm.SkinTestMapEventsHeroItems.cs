/*
 * Event handlers of the editor form for several tabs: exporting a campaign with its matching .dat
 * file, picking the images, fonts and text color of a skin and exporting it, loading a campaign
 * file and starting a test game on one of its maps, and editing map events, hero items and hero
 * abilities. The editing handlers copy form controls into saver objects held in the library's
 * lists. Each list box holds the same objects in the same order as its library list, so one
 * selected index addresses both. Control Tags carry the picked objects: images, fonts, actions,
 * characters and the entry the form was loaded from. The fields changedMapEvent, changedHeroItem
 * and changedHeroAbility use 0 for no unsaved edits, 1 for unsaved edits and, for the first two, 2
 * just before the code moves the selection itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiviTro{
    public partial class EditorForm : Form{
        /// <summary>
        /// Writes the campaign selected in campaignsListBox to the chosen file, then has
        /// DataHandler write a .dat file beside it. DataHandler is cleared before the campaign's
        /// export, and its own export runs only after the campaign writer and stream are closed.
        /// </summary>
        private void butExportCampaign_Click(object sender, EventArgs e) {
            if (campaignsListBox.SelectedIndex < 0) {
                MessageBox.Show("please select a campaign first!");
                return;
            }
            // A value of 1 in changedCampaign means form edits are not yet stored in the library
            // entry. The export writes only that stored entry, so the user may cancel here before
            // any file dialog opens.
            if (changedCampaign == 1)
            {
                if (MessageBox.Show(this, "There were unsafed (and thus not exported) modifications to this campaign! Export anyway?", "confirm", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }
            if(exportFileSelector.ShowDialog()!=DialogResult.OK)
                return;
            DataHandler.clear();
            Stream campStr = exportFileSelector.OpenFile();
            BinaryWriter camWriter = new BinaryWriter(campStr);
            // The list box index is used directly on library.campaigns, relying on both lists
            // having the same order.
            CampaignSaver camS = (CampaignSaver)library.campaigns[campaignsListBox.SelectedIndex];
            camS.export(camWriter);
            // The writer is closed before the stream it wraps, so its buffered output reaches the
            // file before the .dat export starts.
            camWriter.Close();
            campStr.Close();
            String samePathJustDatFile = exportFileSelector.FileName;
            // Drops the last four characters, taken to be the extension, and appends ".dat". For
            // example, "C:\games\war.cam" becomes "C:\games\war" and then "C:\games\war.dat", the
            // same name that butLoadCampaign_Click and btnStart_Click derive.
            samePathJustDatFile = samePathJustDatFile.Substring(0, samePathJustDatFile.Length - 4);
            samePathJustDatFile += ".dat";
            Console.WriteLine(samePathJustDatFile);
            DataHandler.export(samePathJustDatFile);
        }
        private void teStatGroup_Enter(object sender, EventArgs e) {

        }
        /// <summary>
        /// All six mini button previews show one image. It is picked into skinMiniButton1, and its
        /// Tag is copied to the other five, which are then redrawn. Only skinMiniButton1.Tag is
        /// passed to the skin export.
        /// </summary>
        private void skinMiniButton_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinMiniButton1, 23, 12);
            skinMiniButton2.Tag = skinMiniButton1.Tag;
            skinMiniButton3.Tag = skinMiniButton1.Tag;
            skinMiniButton4.Tag = skinMiniButton1.Tag;
            skinMiniButton5.Tag = skinMiniButton1.Tag;
            skinMiniButton6.Tag = skinMiniButton1.Tag;
            updatePic(skinMiniButton2);
            updatePic(skinMiniButton3);
            updatePic(skinMiniButton4);
            updatePic(skinMiniButton5);
            updatePic(skinMiniButton6);
        }
        /// <summary>
        /// Each of these handlers picks the image of one skin element into the clicked control,
        /// passing that element's two size numbers. getStaticGapiImage and getGapiImage are chosen
        /// per element, and the export later reads each control's Tag.
        /// </summary>
        private void skinSnook_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinSnook, 240, 10);
        }
        private void skinMenu_Click(object sender, EventArgs e) {
            getGapiImage(skinMenu, 40, 40);
        }
        private void skinMove_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinMove, 30, 20);
        }
        private void skinAct1_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinAct1, 30, 20);
        }
        private void skinAct2_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinAct2, 30, 20);
        }
        private void skinEndTurn_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinEndTurn, 30, 20);
        }
        private void skinMovePressed_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinMovePressed, 30, 20);
        }
        private void skinAct1Pressed_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinAct1Pressed, 30, 20);
        }
        private void skinAct2Pressed_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinAct2Pressed, 30, 20);
        }
        private void skinEndTurnPressed_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinEndTurnPressed, 30, 20);
        }
        private void skinGlowMove_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowMove, 24, 24);
        }
        private void skinGlowAct1_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowAct1, 24, 24);
        }
        private void skinGlowAct2_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowAct2, 24, 24);
        }
        private void skinGlowBoth_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowBoth, 24, 24);
        }
        private void skinGlowPossibleTarget_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowPossibleTarget, 24, 24);
        }
        private void skinGlowHitZone_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowHitZone, 24, 24);
        }
        private void skinGlowPath_Click(object sender, EventArgs e) {
            getGapiImage(skinGlowPath, 24, 24);
        }
        private void skinActiveCharCursor_Click(object sender, EventArgs e) {
            getGapiImage(skinActiveCharCursor, 30, 30);
        }
        private void skinSelectionCursor_Click(object sender, EventArgs e) {
            getGapiImage(skinSelectionCursor, 30, 30);
        }
        /// <summary>
        /// Each font is picked into its control. The skin export casts that control's Tag to
        /// GAPIfontSaver.
        /// </summary>
        private void skinSmallFont_Click(object sender, EventArgs e) {
            getGapiFont(skinSmallFont);
        }
        private void skinMediumFont_Click(object sender, EventArgs e) {
            getGapiFont(skinMediumFont);
        }
        private void skinBigFont_Click(object sender, EventArgs e) {
            getGapiFont(skinBigFont);
        }
        /// <summary>
        /// The text color is applied to the color button and to all three font previews, so they
        /// show the color that will be exported.
        /// </summary>
        private void btnSkinTextColor_Click(object sender, EventArgs e) {
            if(tileTypeColorChooser.ShowDialog()==DialogResult.OK){
                // Converting to the raw form and back gives the color as the 16-bit value can hold
                // it. The export later reads btnSkinTextColor.BackColor, so it saves the reduced
                // color the user sees, not the one chosen in the dialog.
                Color c = GAPIcolorSaver.rawToColor(GAPIcolorSaver.colorToRaw(tileTypeColorChooser.Color)); //do not unite both; mind the 16bit color!
                btnSkinTextColor.BackColor=c;
                skinMediumFont.ForeColor = c;
                skinSmallFont.ForeColor = c;
                skinBigFont.ForeColor = c;
            }            
        }
        private void skinMiniButtonPressed_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinMiniButtonPressed, 23, 12);
        }
        private void skinBackGround_Click(object sender, EventArgs e) {
            getStaticGapiImage(skinBackGround, 240, 80);
        }
        /// <summary>
        /// Builds a SkinSaver from the Tags of all font and image controls and the text color, then
        /// saves it. The shared saveLibraryDialog gets a skin filter and title only for this call,
        /// and both are restored on the abort path and on the normal path. A control with no Tag
        /// yet passes null to the setter.
        /// </summary>
        private void btnExportSkin_Click(object sender, EventArgs e) {
            String oldfilter=saveLibraryDialog.Filter;
            String oldTitle=saveLibraryDialog.Title;
                    saveLibraryDialog.Filter = "PoRoBa-Skin-Files | *.skn";
                    saveLibraryDialog.Title = "Save PoRoBa-Skin-File";
                //initializing SkinSaver
                    SkinSaver ss = new SkinSaver();
                //skin fonts
                    ss.setSkinFont(enmSkinFont.smallFont, (GAPIfontSaver)skinSmallFont.Tag);
                    ss.setSkinFont(enmSkinFont.mediumFont, (GAPIfontSaver)skinMediumFont.Tag);
                    ss.setSkinFont(enmSkinFont.bigFont, (GAPIfontSaver)skinBigFont.Tag);
                //Text color
                    ss.setTextColor(new GAPIcolorSaver(new Color[1]{btnSkinTextColor.BackColor}));
                //skin images
                    ss.setSkinImage(enmSkinImage.Background, (GAPIimageSaver)skinBackGround.Tag);
                    ss.setSkinImage(enmSkinImage.snook, (GAPIimageSaver)skinSnook.Tag);
                    ss.setSkinImage(enmSkinImage.btnMenu, (GAPIimageSaver)skinMenu.Tag);
                    ss.setSkinImage(enmSkinImage.btnMove, (GAPIimageSaver)skinMove.Tag);
                    ss.setSkinImage(enmSkinImage.btnMovePressed, (GAPIimageSaver)skinMovePressed.Tag);
                    ss.setSkinImage(enmSkinImage.btnAct1, (GAPIimageSaver)skinAct1.Tag);
                    ss.setSkinImage(enmSkinImage.btnAct1Pressed, (GAPIimageSaver)skinAct1Pressed.Tag);
                    ss.setSkinImage(enmSkinImage.btnAct2, (GAPIimageSaver)skinAct2.Tag);
                    ss.setSkinImage(enmSkinImage.btnAct2Pressed, (GAPIimageSaver)skinAct2Pressed.Tag);
                    ss.setSkinImage(enmSkinImage.btnEndTurn, (GAPIimageSaver)skinEndTurn.Tag);
                    ss.setSkinImage(enmSkinImage.btnEndTurnPressed, (GAPIimageSaver)skinEndTurnPressed.Tag);
                    // Only the first mini button's image is stored, because the other five
                    // previews share its Tag.
                    ss.setSkinImage(enmSkinImage.btnMini, (GAPIimageSaver)skinMiniButton1.Tag);
                    ss.setSkinImage(enmSkinImage.btnMiniPressed, (GAPIimageSaver)skinMiniButtonPressed.Tag);
                    ss.setSkinImage(enmSkinImage.glowMove, (GAPIimageSaver)skinGlowMove.Tag);
                    ss.setSkinImage(enmSkinImage.glowAct1, (GAPIimageSaver)skinGlowAct1.Tag);
                    ss.setSkinImage(enmSkinImage.glowAct2, (GAPIimageSaver)skinGlowAct2.Tag);
                    ss.setSkinImage(enmSkinImage.glowBoth, (GAPIimageSaver)skinGlowBoth.Tag);
                    ss.setSkinImage(enmSkinImage.glowPossibleTargets, (GAPIimageSaver)skinGlowPossibleTarget.Tag);
                    ss.setSkinImage(enmSkinImage.glowHitZone, (GAPIimageSaver)skinGlowHitZone.Tag);
                    ss.setSkinImage(enmSkinImage.glowPath, (GAPIimageSaver)skinGlowPath.Tag);
                    ss.setSkinImage(enmSkinImage.cursorActiveCharakter, (GAPIimageSaver)skinActiveCharCursor.Tag);
                    ss.setSkinImage(enmSkinImage.cursorSelection, (GAPIimageSaver)skinSelectionCursor.Tag);
                // checkForCompleteness gives null when every required piece is set, or otherwise a
                // text naming the missing piece. An incomplete skin never reaches the save dialog.
                String missing = ss.checkForCompleteness();
                if (missing != null)
                {
                    MessageBox.Show("This skin is not sufficiently defined:\n   " + missing + "  is missing!\n\n\n... aborted!","WARNING");
                    saveLibraryDialog.Filter = oldfilter;
                    saveLibraryDialog.Title = oldTitle;
                    return;
                }
                // If the dialog is cancelled, nothing is written, and the dialog settings below
                // are still restored.
                if (saveLibraryDialog.ShowDialog() == DialogResult.OK)
                {
                    ss.exportSkin(saveLibraryDialog.FileName);
                }
                saveLibraryDialog.Filter = oldfilter;
                saveLibraryDialog.Title = oldTitle;
        }
        /// <summary>
        /// Lets the user pick a campaign file and keeps it only when a .dat file with the same base
        /// name exists in the same folder. For example, "D:\c\war.cam" needs "D:\c\war.dat". The
        /// short name goes into txtCamPath.Text and the full path into its Tag, which
        /// btnStart_Click reads.
        /// </summary>
        private void butLoadCampaign_Click(object sender, EventArgs e) {
            String oldfilter = loadLibraryDialog.Filter;
            String oldTitle = loadLibraryDialog.Title;
            try{
                loadLibraryDialog.Filter = "PoRoBa Campaign | *.cam";
                loadLibraryDialog.Title = "Select PoRoBa-Campaign";
                if (loadLibraryDialog.ShowDialog() == DialogResult.OK)
                {
                    // The .dat path is rebuilt from the folder, the separator and the name without
                    // extension, so any extension of the chosen file is replaced.
                    String dataPath = Path.GetDirectoryName(loadLibraryDialog.FileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(loadLibraryDialog.FileName) + ".dat";
                    if (File.Exists(dataPath))
                    {
                        txtCamPath.Text = Path.GetFileName(loadLibraryDialog.FileName);
                        txtCamPath.Tag = loadLibraryDialog.FileName;
                    }
                    else{
                        Console.WriteLine("dat-file does not exist");
                    }
                }
            }catch(Exception exc){
                Console.WriteLine("Error while trying to load a campiagn");
                Console.WriteLine(exc.Message + "\n" + exc.StackTrace);
            }finally{
                loadLibraryDialog.Filter = oldfilter;
                loadLibraryDialog.Title = oldTitle;
            }
            
        }
        private void btnStart_Click(object sender, EventArgs e) {
            // Depends on butLoadCampaign_Click having stored a full path in the Tag. If no
            // campaign was loaded, Tag is null and there is nothing to start.
            if (txtCamPath.Tag == null) {
                MessageBox.Show("please select a campaign first!");
                return;
            }
            // The .dat path is derived the same way as when the campaign was loaded. The file may
            // have been removed since then, so both files are checked again below.
            CAMPAIGN_FILE_PATH=txtCamPath.Tag.ToString();
            DATA_FILE_PATH = Path.GetDirectoryName(txtCamPath.Tag.ToString()) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(txtCamPath.Tag.ToString()) + ".dat";
            // The selector value counts maps from 1. The loop below reads that many maps after the
            // campaign header and keeps the last one, so a value of 3 reads maps 1, 2 and 3 and
            // builds map 3.
            LOAD_MAP_NUMBER = (int)testMapSelector.Value;
            if(File.Exists(CAMPAIGN_FILE_PATH) && File.Exists(DATA_FILE_PATH)){
                // The default skin is loaded and the data path set before any campaign data is
                // read from the stream.
                PoRoBaDLLPC.SkinLoader.loadSkin(PoRoBaDLLPC.Constants.DEFAULT_SKIN_PATH);
                Console.WriteLine("Loading DataObject was successfull: " + PoRoBaDLLPC.DataExtractor.setNewPath(DATA_FILE_PATH));
                Stream fs= File.OpenRead(CAMPAIGN_FILE_PATH);
                BinaryReader br = new BinaryReader(fs);
                try {
                    PoRoBaDLLPC.Campaign c = PoRoBaDLLPC.Loader.loadCampaign(br);
                    Console.WriteLine(c.getDescription());
                    PoRoBaDLLPC.Map m=null;
                    // Maps are read one after another from the same reader. If the file holds
                    // fewer maps than requested, a read throws EndOfStreamException, which the
                    // catch below turns into a message.
                    for(int i=0;i<LOAD_MAP_NUMBER;i++){
                        m = PoRoBaDLLPC.Loader.loadMap(br);
                    }
                    m.buildUp(null, null, null, null);
                    Console.WriteLine("Loading map is finished!");
                    // All four teams are enabled, and the game gets every character of the map.
                    bool[] teams = new bool[4] { true, true, true, true };
                    m.getAllCharakters();
                    game = new PoRoBaDLLPC.Game(m, m.getAllCharakters(), teams, PoRoBaTest);
                } catch (EndOfStreamException) {
                    // the campaign ends before the map chosen
                    MessageBox.Show("the campaign has no map with this number!");
                    return;
                } finally {
                    br.Close();
                    fs.Close();
                }
                // The game starts only after both streams are closed, and only when loading did
                // not throw.
                game.start();
            }else{
                // Each missing file is reported separately, so both messages can appear.
                if(!File.Exists(DATA_FILE_PATH))
                    Console.WriteLine("Data-file was not found!");
                if(!File.Exists(CAMPAIGN_FILE_PATH))
                    Console.WriteLine("Campaign-file was not found!");
            }
        }
        /// <summary>
        /// Shows the description of the highlighted library action. The index is used directly on
        /// library.actions, which the list box follows in order.
        /// </summary>
        private void mapEventAvailableActions_SelectedIndexChanged(object sender, EventArgs e) {
            if (mapEventAvailableActions.SelectedIndex < 0)
                return;
            mapEventDescriptor.Text = ((ActionSaver)library.actions[mapEventAvailableActions.SelectedIndex]).getDescription();
        }
        /// <summary>
        /// Same as for actions, using library.charakters.
        /// </summary>
        private void mapEventAvailableCharakters_SelectedIndexChanged(object sender, EventArgs e) {
            if (mapEventAvailableCharakters.SelectedIndex < 0)
                return;
            mapEventDescriptor.Text = ((CharakterSaver)library.charakters[mapEventAvailableCharakters.SelectedIndex]).getDescription();
        }

        /// <summary>
        /// The chosen ActionSaver is kept in the label's Tag, where add and modify read it. The
        /// name is shown in the label's text. Setting changedMapEvent to 1 makes a later change of
        /// selection ask before the form is overwritten.
        /// </summary>
        private void butMapEventTakeThisAction_Click(object sender, EventArgs e) {
            if (mapEventAvailableActions.SelectedIndex < 0)
            {
                MessageBox.Show("Select an action first");
                return;
            }
            mapEventSelectedAction.Text = ((ActionSaver)library.actions[mapEventAvailableActions.SelectedIndex]).name;
            mapEventSelectedAction.Tag = library.actions[mapEventAvailableActions.SelectedIndex];
            changedMapEvent = 1;
        }
        /// <summary>
        /// Same as for the action, storing a CharakterSaver in mapEventSelectedCharakter.Tag.
        /// </summary>
        private void butMapEventTakeThisCharakter_Click(object sender, EventArgs e) {
            if (mapEventAvailableCharakters.SelectedIndex < 0)
            {
                MessageBox.Show("Select a charakter first");
                return;
            }
            mapEventSelectedCharakter.Text = ((CharakterSaver)library.charakters[mapEventAvailableCharakters.SelectedIndex]).name;
            mapEventSelectedCharakter.Tag = library.charakters[mapEventAvailableCharakters.SelectedIndex];
            changedMapEvent = 1;
        }
        /// <summary>
        /// The library entry is removed first, while SelectedIndex still points at it. Removing the
        /// list item clears or moves the selection, so the reverse order would delete the wrong
        /// library entry.
        /// </summary>
        private void butMenuEventDelete_Click(object sender, EventArgs e) {
            if (mapEventsListbox.SelectedIndex < 0)
                return;
            library.mapEvents.RemoveAt(mapEventsListbox.SelectedIndex);
            mapEventsListbox.Items.RemoveAt(mapEventsListbox.SelectedIndex);
        }
        /// <summary>
        /// add and modify read the picked image from mapEventShow.Tag. Picking it counts as an
        /// unsaved edit.
        /// </summary>
        private void butMapEventImage_Click(object sender, EventArgs e) {
            getGapiImage(mapEventShow, Constants.TILE_SIZE, Constants.TILE_SIZE);
            changedMapEvent = 1;
        }
        private void mapEventShow_Click(object sender, EventArgs e) {
            showGapiImage(mapEventShow);
        }
        private void mapEventsListbox_SelectedIndexChanged(object sender, EventArgs e) {
            if (mapEventsListbox.SelectedIndex < 0)
                return;

            // Unsaved edits: if the user cancels, the selection is moved back to the entry the
            // form was loaded from, which the list's Tag keeps, or to none if it is no longer
            // listed. Setting the state to 2 tells the re-entrant call that this programmatic
            // change must not reload the form.
            if (changedMapEvent == 1)
            {
                if (MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    for(int i=0;i<mapEventsListbox.Items.Count;i++){
                        if(mapEventsListbox.Items[i] == mapEventsListbox.Tag){
                            changedMapEvent = 2;
                            mapEventsListbox.SelectedIndex=i;
                            return;
                        }
                    }
                    mapEventsListbox.SelectedIndex = -1;
                    return;
                }
            }
            // This is the re-entrant call raised by setting SelectedIndex above. The flag goes
            // back to 1 and the form is left untouched. For example: an edit sets the flag to 1,
            // the user clicks another entry and cancels, the flag becomes 2 and the old index is
            // selected again, and this call turns it back to 1, so the unsaved edits stay and are
            // still flagged.
            if (changedMapEvent == 2)
            {
                changedMapEvent = 1;
                return;
            }
            // Fills the form from the library entry at the selected index. Prefixing "" turns a
            // null string into an empty text instead of passing null to the control.
            MapEventSaver mes = (MapEventSaver)library.mapEvents[mapEventsListbox.SelectedIndex];
            mapEventName.Text = "" + mes.name;
            mapEventDescription.Text = "" + mes.description;
            mapEventHidden.Checked = mes.hidden;
            mapEventShow.Tag = mes.image;
            updatePic(mapEventShow);
            mapEventPauseTicks.Text = "" + mes.pauseRounds;
            mapEventRandom.Checked = mes.random;
            mapEventKeepSeen.Checked = mes.showForever;
            mapEventRange.Text  = ""+mes.range;
            mapEventThruVision.Checked = mes.seeThru;
            mapEventOnceOnly.Checked = mes.onceOnly;
            mapEventStartTime.Text = ""+mes.startTime;
            mapEventEndTime.Text = "" +mes.endTime;
            mapEventSelectedAction.Tag=mes.action;
            if (mes.action != null)
            {
                mapEventSelectedAction.Text = mes.action.name;
            }
            else
            {
                mapEventSelectedAction.Text = "- none selected -";
            }
            mapEventSelectedCharakter.Tag = mes.charakter;
            if (mes.charakter != null)
            {
                mapEventSelectedCharakter.Text = mes.charakter.name;
            }
            else
            {
                mapEventSelectedCharakter.Text = "- none selected -";
            }
            // The team and level come back as the combo index and the numeric value that add and
            // modify stored.
            mapEventCreateForTeam.SelectedIndex = mes.createForTeam;
            mapEventRelativeLevel.Value = mes.relativeLevel;
            // Three radio buttons encode two flags. showArea wins, otherwise executeOnStep picks
            // step, and with neither the period button is checked. add and modify read showArea
            // and executeOnStep straight from their buttons.
            if (mes.showArea)
                mapEventShowArea.Checked = true;
            else{
                if(mes.executeOnStep)
                    mapEventStep.Checked=true;
                else{
                    mapEventPeriod.Checked = true;
                }
            }
            // executeAction selects the action button, otherwise the character button, so exactly
            // one of the two is checked.
            if(mes.executeAction)
                mapEventAction.Checked=true;
            else{
                mapEventCharakter.Checked = true;
            }
            // The list's Tag records the entry the form now shows, so a cancelled change of
            // selection can find it again. The flag is reset last, after the control updates
            // above.
            mapEventsListbox.Tag = mes;

            changedMapEvent = 0;
        }
        /// <summary>
        /// Builds a new MapEventSaver from the form. ushort.Parse and byte.Parse throw on text such
        /// as "abc" or, for the range, "256". The handler then stops before anything is added.
        /// </summary>
        private void butAddNewMapEvent_Click(object sender, EventArgs e) {
            MapEventSaver mes = new MapEventSaver();
            mes.name = mapEventName.Text;
            mes.description = mapEventDescription.Text;
            mes.hidden = mapEventHidden.Checked;
            mes.image = (GAPIimageSaver)mapEventShow.Tag;
            mes.pauseRounds = ushort.Parse(mapEventPauseTicks.Text);
            mes.random = mapEventRandom.Checked;
            mes.showForever = mapEventKeepSeen.Checked;
            mes.range = byte.Parse(mapEventRange.Text);
            mes.seeThru = mapEventThruVision.Checked;
            mes.onceOnly = mapEventOnceOnly.Checked;
            mes.startTime = ushort.Parse(mapEventStartTime.Text);
            // The end time is parsed as int, while the start time is parsed as ushort.
            mes.endTime = int.Parse(mapEventEndTime.Text);
            mes.action = (ActionSaver)mapEventSelectedAction.Tag;
            mes.charakter = (CharakterSaver)mapEventSelectedCharakter.Tag;
            mes.createForTeam = (byte)mapEventCreateForTeam.SelectedIndex;
            mes.relativeLevel = (short)mapEventRelativeLevel.Value;
            mes.showArea = mapEventShowArea.Checked;
            mes.executeOnStep = mapEventStep.Checked;
            mes.executeAction = mapEventAction.Checked;
            // Unless the event only shows an area, an action-type event needs an action and a
            // character-type event needs a character. A rejected event adds nothing and leaves the
            // flag unchanged.
            if (!mes.showArea && mes.action == null && mes.executeAction)
            {
                MessageBox.Show("Warning: no action assigned! aborted...");
                return;
            }
            if (!mes.showArea && mes.charakter == null && !mes.executeAction)
            {
                MessageBox.Show("Warning:\n-no charakter assigned!\n\naborted...!");
                return;
            }
            // The same object goes into the library and the list box, which keeps both in the same
            // order for index lookups.
            changedMapEvent = 0;
            library.mapEvents.Add(mes);
            mapEventsListbox.Items.Add(mes);
        }
        /// <summary>
        /// Overwrites the selected library entry in place from the form. It runs the same checks as
        /// add, but only warns and still keeps the changes.
        /// </summary>
        private void butModifyMapEvent_Click(object sender, EventArgs e) {
            if (mapEventsListbox.SelectedIndex < 0)
                return;
            MapEventSaver mes = (MapEventSaver)library.mapEvents[mapEventsListbox.SelectedIndex];
            mes.name = mapEventName.Text;
            mes.description = mapEventDescription.Text;
            mes.hidden = mapEventHidden.Checked;
            mes.image = (GAPIimageSaver)mapEventShow.Tag;
            mes.pauseRounds = ushort.Parse(mapEventPauseTicks.Text);
            mes.random = mapEventRandom.Checked;
            mes.showForever = mapEventKeepSeen.Checked;
            mes.range = byte.Parse(mapEventRange.Text);
            mes.seeThru = mapEventThruVision.Checked;
            mes.onceOnly = mapEventOnceOnly.Checked;
            mes.startTime = ushort.Parse(mapEventStartTime.Text);
            mes.endTime = int.Parse(mapEventEndTime.Text);
            mes.action = (ActionSaver)mapEventSelectedAction.Tag;
            mes.charakter = (CharakterSaver)mapEventSelectedCharakter.Tag;
            mes.createForTeam = (byte)mapEventCreateForTeam.SelectedIndex;
            mes.relativeLevel = (short)mapEventRelativeLevel.Value;
            mes.showArea = mapEventShowArea.Checked;
            mes.executeOnStep = mapEventStep.Checked;
            mes.executeAction = mapEventAction.Checked;
            if (!mes.showArea && mes.action == null && mes.executeAction)
            {
                MessageBox.Show("Warning:\n no action assigned! modified anyway!");
            }
            if (!mes.showArea && mes.charakter == null && !mes.executeAction)
            {
                MessageBox.Show("Warning:\n no charakter assigned! modified anyway!");
            }

            // The list is rebuilt from the library so the entries show changed names, and the old
            // index is selected again. With the flag already 0, that selection raises
            // SelectedIndexChanged and reloads the form and the list's Tag from the saved entry.
            changedMapEvent = 0;
            //update list 
            int lastSelectedIndex = mapEventsListbox.SelectedIndex;
            mapEventsListbox.Items.Clear();
            for (int i = 0; i < library.mapEvents.Count; i++)
            {
                mapEventsListbox.Items.Add(library.mapEvents[i]);
            }
            mapEventsListbox.SelectedIndex = lastSelectedIndex;
        }

        /// <summary>
        /// Adds a virtue to the item being edited, allowing at most one per effect. The effect
        /// value is the type combo's index, so picking index 2 when a virtue with effect 2 is
        /// listed is refused. short.Parse throws on amount text that is not a number or lies
        /// outside -32768 to 32767.
        /// </summary>
        private void butAddVirtue_Click(object sender, EventArgs e) {
            if (heroItemVirtueType.SelectedIndex < 0 || heroItemEnhanceTimes.SelectedIndex < 0)
                return;
            for (int i = 0; i < heroItemVirtues.Items.Count; i++)
            {
                if ((byte)((HeroItemSaver.HeroItemVirtue)heroItemVirtues.Items[i]).itemEffect == (byte)heroItemVirtueType.SelectedIndex)
                {
                    MessageBox.Show("A virtue of this kind is already assigned to this item!\n\n...aborted");
                    return;
                }
            }
            HeroItemSaver.HeroItemVirtue virt = new HeroItemSaver.HeroItemVirtue();
            virt.itemEffect = (ItemEffect)(byte)heroItemVirtueType.SelectedIndex;
            virt.amount = short.Parse(heroItemAmount.Text);
            // The number of enhancements is the index of heroItemEnhanceTimes, so the first entry
            // stores 0.
            virt.enhancables = (byte)heroItemEnhanceTimes.SelectedIndex;
            heroItemVirtues.Items.Add(virt);
            changedHeroItem = 1;
        }
        /// <summary>
        /// Removes the virtue only from the form's list. The library item changes only when add or
        /// modify runs.
        /// </summary>
        private void butHeroItemRemoveVirtue_Click(object sender, EventArgs e) {
            if (heroItemVirtues.SelectedIndex < 0)
                return;
            heroItemVirtues.Items.RemoveAt(heroItemVirtues.SelectedIndex);
            heroItemVirtues.Invalidate();
            changedHeroItem = 1;
        }
        /// <summary>
        /// Copies the selected virtue into the editor controls for viewing, without marking the
        /// item as changed.
        /// </summary>
        private void heroItemVirtues_SelectedIndexChanged(object sender, EventArgs e) {
            if (heroItemVirtues.SelectedIndex < 0)
                return;
            HeroItemSaver.HeroItemVirtue virt = (HeroItemSaver.HeroItemVirtue)heroItemVirtues.SelectedItem;
            heroItemVirtueType.SelectedIndex = (byte)virt.itemEffect;
            heroItemAmount.Text = "" + virt.amount;
            heroItemEnhanceTimes.SelectedIndex = virt.enhancables;
        }

        /// <summary>
        /// Creates a hero item from the form with no checks. The virtues are copied into a new
        /// ArrayList, so the item does not hold the list box's own collection.
        /// </summary>
        private void butHeroItemAdd_Click(object sender, EventArgs e) {
            HeroItemSaver his = new HeroItemSaver();
            his.name = heroItemName.Text;
            his.description = heroItemDescription.Text;
            // The item type is stored as the combo index. The load handler sets the combo back
            // from this value.
            his.type = (HeroItemType)(byte)heroItemType.SelectedIndex;
            his.image = (GAPIimageSaver)heroItemImage.Tag;
            his.virtues = new System.Collections.ArrayList();
            for (int i = 0; i < heroItemVirtues.Items.Count; i++)
            {
                his.virtues.Add(heroItemVirtues.Items[i]);
            }
            library.heroItems.Add(his);
            heroItemsListBox.Items.Add(his);
            changedHeroItem = 0;
        }
        /// <summary>
        /// Edits the selected object in place. It is also the library entry, because add puts the
        /// same instance in both lists. The virtue list is replaced by a fresh copy of the list box
        /// items.
        /// </summary>
        private void butHeroItemModify_Click(object sender, EventArgs e) {
            if (heroItemsListBox.SelectedItem == null)
                return;
            HeroItemSaver his = (HeroItemSaver)heroItemsListBox.SelectedItem;
            his.name = heroItemName.Text;
            his.description = heroItemDescription.Text;
            his.type = (HeroItemType)(byte)heroItemType.SelectedIndex;
            his.image = (GAPIimageSaver)heroItemImage.Tag;
            his.virtues = new System.Collections.ArrayList();
            for (int i = 0; i < heroItemVirtues.Items.Count; i++)
            {
                his.virtues.Add(heroItemVirtues.Items[i]);
            }
            changedHeroItem = 0;
            // set again, so the list shows a changed name
            heroItemsListBox.Items[heroItemsListBox.SelectedIndex] = his;
        }
        /// <summary>
        /// As with map events, the library entry is removed first, while SelectedIndex still points
        /// at it.
        /// </summary>
        private void butDeleteHeroItem_Click(object sender, EventArgs e) {
            if (heroItemsListBox.SelectedItem == null)
                return;
            library.heroItems.RemoveAt(heroItemsListBox.SelectedIndex);
            heroItemsListBox.Items.RemoveAt(heroItemsListBox.SelectedIndex);
            heroItemsListBox.Invalidate();
        }

        private void heroItemsListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (heroItemsListBox.SelectedIndex < 0)
                return;
            // This is the same cancel-and-revert handshake as for map events. The revert finds the
            // item the form was loaded from by the list's Tag.
            if (changedHeroItem == 1)
            {
                if (MessageBox.Show(this, "all changes will be lost!\nok?", "warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    for (int i = 0; i < heroItemsListBox.Items.Count; i++)
                    {
                        if (heroItemsListBox.Items[i] == heroItemsListBox.Tag)
                        {
                            changedHeroItem = 2;
                            heroItemsListBox.SelectedIndex = i;
                            return;
                        }
                    }
                    heroItemsListBox.SelectedIndex = -1;
                    return;
                }
            }
            // This catches the re-entrant call from the revert above. The flag goes back to 1 and
            // the form keeps the unsaved virtues and fields.
            if (changedHeroItem == 2)
            {
                changedHeroItem = 1;
                return;
            }

            // Loads the item into the form. Its virtues are added to the list box by reference,
            // and add or modify copies them into a new list again.
            HeroItemSaver his = (HeroItemSaver)library.heroItems[heroItemsListBox.SelectedIndex];
            heroItemName.Text = his.name;
            heroItemDescription.Text = his.description;
            heroItemType.SelectedIndex = (byte)his.type;
            heroItemImage.Tag = his.image;
            updatePic(heroItemImage);
            heroItemVirtues.Items.Clear();
            for (int i = 0; i < his.virtues.Count; i++)
            {
                heroItemVirtues.Items.Add(his.virtues[i]);
            }
            heroItemVirtues.Invalidate();
            // The list's Tag records the loaded item for a later revert, and the flag is reset
            // last.
            heroItemsListBox.Tag = his;
            changedHeroItem = 0;
        }
        /// <summary>
        /// Picks the item image with the item image size constants and marks the item as changed.
        /// </summary>
        private void heroItemImage_Click(object sender, EventArgs e) {
            getGapiImage(heroItemImage, Constants.ITEM_IMAGE_SIZE_H, Constants.ITEM_IMAGE_SIZE_V);
            changedHeroItem = 1;
        }
        /// <summary>
        /// Picks the initiator effect image at tile size. add and modify read it from
        /// heroAbilityImageShow.Tag.
        /// </summary>
        private void butHeroAbilitySetImage_Click(object sender, EventArgs e) {
            getGapiImage(heroAbilityImageShow, Constants.TILE_SIZE, Constants.TILE_SIZE);
            changedHeroAbility = 1;
        }
        private void heroAbilityImageShow_Click(object sender, EventArgs e) {
            showGapiImage(heroAbilityImageShow);
        }

        /// <summary>
        /// The library entry is removed first, while SelectedIndex still points at it, as in the
        /// other delete handlers.
        /// </summary>
        private void butHeroAbilityDelete_Click(object sender, EventArgs e) {
            if (heroAbilityListBox.SelectedIndex < 0)
                return;
            library.heroAbilities.RemoveAt(heroAbilityListBox.SelectedIndex);
            heroAbilityListBox.Items.RemoveAt(heroAbilityListBox.SelectedIndex);
            heroAbilityListBox.Invalidate();
        }
        /// <summary>
        /// Builds a new HeroAbilitySaver from the form. The numeric controls' decimal values are
        /// cast to byte or ushort.
        /// </summary>
        private void butHeroAbilityAdd_Click(object sender, EventArgs e) {
            HeroAbilitySaver ab = new HeroAbilitySaver();
            ab.action = (ActionSaver)heroAbilitySelectedAction.Tag;
            ab.charakter = (CharakterSaver)heroAbilitySelectedCharakter.Tag;
            ab.description = heroAbilityDescription.Text;
            ab.farSee = heroAbilityFarSee.Checked;
            ab.initiatorEffect = (GAPIimageSaver)heroAbilityImageShow.Tag;
            ab.name = heroAbilityName.Text;
            ab.numberOfSummons = (byte)heroAbilityCharsCount.Value;
            ab.range = (byte)heroAbilityRange.Value;
            ab.recoveryTime = (ushort)heroAbilityRecoveryTurns.Value;
            ab.seeThru = heroAbilitySeeThru.Checked;
            ab.summoning = heroAbilitySummon.Checked;
            ab.summoningDuration = (ushort)heroAbilityDuration.Value;
            ab.unleashing = heroAbilityAction.Checked;
            // checkForCorrectness returns an empty string when the ability is acceptable, or
            // otherwise a message, which is shown. A rejected ability is added to neither the
            // library nor the list.
            if (!ab.checkForCorrectness().Equals(""))
            {
                MessageBox.Show("Warning:\n" + ab.checkForCorrectness() + "\n...aborted", "Warning");
                return;
            }
            library.heroAbilities.Add(ab);
            heroAbilityListBox.Items.Add(ab);
            heroAbilityListBox.Invalidate();
            changedHeroAbility = 0;
        }
        private void butHeroAbilityModify_Click(object sender, EventArgs e) {
            if (heroAbilityListBox.SelectedIndex < 0)
                return;
            // The library entry is edited in place. The list box holds the same object, which is
            // set again at the end so the list shows a changed name.
            HeroAbilitySaver ab = (HeroAbilitySaver)library.heroAbilities[heroAbilityListBox.SelectedIndex];
            ab.action = (ActionSaver)heroAbilitySelectedAction.Tag;
            ab.charakter = (CharakterSaver)heroAbilitySelectedCharakter.Tag;
            ab.description = heroAbilityDescription.Text;
            ab.farSee = heroAbilityFarSee.Checked;
            ab.initiatorEffect = (GAPIimageSaver)heroAbilityImageShow.Tag;
            ab.name = heroAbilityName.Text;
            ab.numberOfSummons = (byte)heroAbilityCharsCount.Value;
            ab.range = (byte)heroAbilityRange.Value;
            ab.recoveryTime = (ushort)heroAbilityRecoveryTurns.Value;
            ab.seeThru = heroAbilitySeeThru.Checked;
            ab.summoning = heroAbilitySummon.Checked;
            ab.summoningDuration = (ushort)heroAbilityDuration.Value;
            ab.unleashing = heroAbilityAction.Checked;
            // Unlike add, a failed check only warns, and the edited ability stays in the library.
            if (!ab.checkForCorrectness().Equals(""))
            {
                MessageBox.Show("Warning:\n" + ab.checkForCorrectness() + "\nchanged anyway!", "Warning");
            }
            changedHeroAbility = 0;
            heroAbilityListBox.Items[heroAbilityListBox.SelectedIndex] = ab;
        }
    }
}
