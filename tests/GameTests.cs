/*
 * xUnit tests that build small games from solid-colour bitmaps and check loading, geometry, fog of
 * war, skins, temporary effects and painting. The Driver helpers field and call reach private
 * fields and invoke non-public handlers by reflection. Most tests call library methods directly.
 * The play helper runs a game's blocking turn loop and feeds it scripted steps from a WinForms
 * timer, one step per tick, while the loop waits for input. SkinLoader is loaded statically, so
 * tests that build a Painter load a skin first, and one test loads its own skin from a temporary
 * file.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PoRoBaDLLPC;
using Xunit;
using static Driver;
using GameAction = PoRoBaDLLPC.Action;

public class GameTests
{
    /// <summary>
    /// Builds a w by h bitmap filled with one colour; the Graphics is disposed before the bitmap is
    /// returned, and the caller owns the bitmap.
    /// </summary>
    static Bitmap pic(int w, int h, Color c)
    {
        Bitmap b = new Bitmap(w, h);
        using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
        return b;
    }

    // Hit: 2 AP, next tile, exactly 5 blunt damage; Heal: 3 AP, next tile, exactly 4 HP to team mates.
    static Charakter charakter(string name, byte team, Color c)
    {
        // A hit zone of the single offset (0,0) means each action affects only the target tile.
        Coordinate[] zone = { new Coordinate(0, 0) };
        // The arguments follow the getter order checked in the load test: name, description, AP
        // cost 2, SP cost 0, range 1, two ignore flags, zone, hits enemies, hits team mates.
        GameAction hit = new GameAction("Hit", "", 2, 0, 1, false, false, zone, true, false, 0);
        // Equal minimum and maximum make the damage fixed, so the play test can expect 20 HP to
        // drop to exactly 15.
        hit.setAttack(enmActionTypes.blunt, 5, 5);
        GameAction heal = new GameAction("Heal", "", 3, 0, 1, false, false, zone, false, true, 0);
        // HP healing of 4 to 4 and no SP healing, so the heal test expects 10 HP to become 14.
        heal.setHealing(4, 4, 0, 0);
        Bitmap p = pic(20, 20, c);
        // The 4 is the sight range, 20 the HP and 10 the action points, as the tests assert; the
        // same picture is passed four times and a 30x30 one after it.
        Charakter ch = new Charakter(name, 4, 20, 1, 10, 5, 0, 0, new float[] { 1, 1, 1, 1, 1, 1 }, 0, 0, hit, heal,
            new Bitmap[] { p, p, p, p }, pic(30, 30, c));
        // Sets the base team; the charm test shows that an effect can switch the team temporarily.
        ch.setTeamPermanently(team);
        return ch;
    }

    // 12x12 grass with fog of war, a at (2,2) for team 0 (goal: stand on (6,2)), b at (5,5) for team 1 (goal: kill team 0).
    static Map smallMap(Charakter a, Charakter b)
    {
        Tile[,] tiles = new Tile[12, 12];
        Bitmap grass = pic(20, 20, Color.DarkGreen);
        for (int x = 0; x < 12; x++)
            for (int y = 0; y < 12; y++)
                tiles[x, y] = new Tile(0, grass, null);
        // Each character is put into the tile array and then placed through place, both before
        // buildUp runs on the finished map.
        tiles[2, 2].charakter = a;
        tiles[5, 5].charakter = b;
        // Tile type 0 is grass with cost 1, which makes a move cost one AP per step. The first
        // objective list holds team 0's goal of reaching (6,2), and the second holds team 1's goal
        // of killing team 0.
        Map m = new Map("test", "", "", tiles, new TileType[] { new TileType("grass", 1, 0, 0, Color.Green) },
            new Coordinate[4], new byte[4],
            new Objective[] { new TileObjective("reach (6,2)", "reached", null, new Coordinate(6, 2), 0, false, false) },
            new Objective[] { new KillTeamObjective("kill team 0", "killed", null, 0, false, false) }, null, null);
        a.place(m, new Coordinate(2, 2));
        b.place(m, new Coordinate(5, 5));
        m.buildUp(null, null, null, null);
        return m;
    }

    static Game newGame(Map m, Control parent)
    {
        // The characters come from the map itself, and parent becomes the painter's Parent, as the
        // skin test asserts.
        return new Game(m, m.getAllCharakters(), new bool[] { true, true, true, true }, parent);
    }

    internal static void press(Painter p, string button)
    {
        // Reads the painter's private iface, then the named button inside it, and calls its
        // protected OnClick, so the button's handlers run without a real mouse.
        call(field(field(p, "iface"), button), "OnClick", EventArgs.Empty);
    }

    // the view of a 12x12 map always starts at tile (0,0)
    internal static void clickTile(Painter p, int x, int y)
    {
        // Each tile is 20 pixels square, so +10 targets the centre; tile (5,4) is clicked at (110,
        // 90).
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x * 20 + 10, y * 20 + 10, 0);
        // Both mouse-down and mouse-up are sent with the same arguments, so the painter receives a
        // complete click.
        call(p, "OnMouseDown", e);
        call(p, "OnMouseUp", e);
    }

    static void play(Game game, params Action<Painter>[] steps)
    {
        // The painter is read again on each tick, not once, so every step gets the painter the
        // game holds when that step runs.
        play(game.start, () => (Painter)field(game, "painter"), steps);
    }

    // Runs start (a game's turn loop) in a shown form; a WinForms timer does one step per tick inside the turn loop,
    // while a turn waits for the player (a tick that comes after a turn ended, before the next began, waits).
    internal static void play(System.Action start, Func<Painter> painter, params Action<Painter>[] steps)
    {
        // next counts the steps already started, and error keeps the failure that stopped the run.
        int next = 0;
        Exception error = null;
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate {
            Painter p = painter();
            // Once the game has finished, the remaining ticks do nothing, which lets start return.
            if (p.finished)
                return;
            try {
                if (next == steps.Length)
                    throw new Exception("the game still runs after the last step");
                // next is increased before the step runs, so a failure in the first step is
                // reported as "step 1".
                steps[next++](p);
            } catch (Exception ex) {
                error = ex;
                timer.Stop();
                // Stopping the game lets start() return; otherwise the turn loop would wait
                // forever for input.
                p.stopGame();
            }
        };
        timer.Start();
        // Blocks until the game ends; the timer's ticks are handled inside this call.
        start();
        timer.Stop();
        if (error != null)
            throw new Exception("step " + next + ": " + error.Message, error);
        // Fails if the game ended before every step had run.
        Assert.Equal(steps.Length, next);
    }

    static Form shownForm()
    {
        // The 240x320 client area matches the painter bounds asserted in the skin test.
        SkinLoader.loadSkin(PoRoBaDLLPC.Constants.DEFAULT_SKIN_PATH);
        Form f = new Form();
        f.ClientSize = new Size(240, 320);
        f.Show();
        return f;
    }

    [Fact]
    public void ActionRecordReadByLoadCampaignKeepsItsValues()
    {
        MemoryStream s = new MemoryStream();
        BinaryWriter w = new BinaryWriter(s);
        // The bytes are written in the exact order the loader reads them; only the single start
        // action is inspected afterwards.
        w.Write((byte)1); w.Write("camp"); w.Write("long"); w.Write("brief");
        w.Write((byte)0);                                   // heroes
        w.Write((byte)1);                                   // start actions
        w.Write("Fire"); w.Write("burns"); w.Write((short)3); w.Write((short)2); w.Write((byte)4);
        w.Write(true); w.Write(false);
        // 2 is the hit-zone count, followed by the coordinate pairs (0,0) and (1,-1), and then the
        // two hit flags.
        w.Write((byte)2); w.Write((short)0); w.Write((short)0); w.Write((short)1); w.Write((short)-1);
        w.Write(true); w.Write(false); w.Write((short)7);
        w.Write(true);                                      // damages: blunt, sharp, elemental, magic
        // The four min/max pairs follow the order blunt, sharp, elemental, magic; only the second
        // pair (2,6) is non-zero, so the test expects sharp with 2 to 6 damage.
        w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)2); w.Write((ushort)6);
        w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0);
        // HP healing 1 to 5 and SP healing 0 to 0, matching hasHpHealing true and hasSpHealing
        // false.
        w.Write(true); w.Write((short)1); w.Write((short)5); w.Write((short)0); w.Write((short)0);
        w.Write(true); w.Write((byte)enmActionTypes.elemental);
        w.Write((byte)0); w.Write("burning"); w.Write("hurts"); w.Write((byte)3); w.Write((short)-2); w.Write((short)0);
        w.Write((byte)0); w.Write((byte)1); w.Write(false); w.Write((byte)0);
        s.Position = 0;

        Campaign c = Loader.loadCampaign(new BinaryReader(s));
        GameAction a = ((GameAction[])field(c, "startActions"))[0];

        // The position must reach the end of the stream, so the reader consumed exactly the bytes
        // written, no more and no fewer.
        Assert.Equal(s.Length, s.Position);
        Assert.Equal("Fire|burns|3|2|4|True|False|True|False", string.Join("|", a.getName(), a.getDescription(), a.getApCost(),
            a.getSpCost(), a.getRange(), a.getIgnoresCharakters(), a.getIgnoresLandscape(), a.getHitsEnemies(), a.getHitsTeamMates()));
        Assert.Equal("(0, 0)(1, -1)", a.getRelativeHitZone()[0].toString() + a.getRelativeHitZone()[1].toString());
        Assert.Equal(7, (int)field(a, "attackPoints"));
        Assert.Equal(enmActionTypes.sharp, a.getAttackType());
        Assert.Equal("2 6 1 5", field(a, "minDamage") + " " + field(a, "maxDamage") + " " + field(a, "hpHealMin") + " " + field(a, "hpHealMax"));
        Assert.True(a.hasAttack() && a.hasHpHealing() && !a.hasSpHealing() && a.hasTemporaryEffect());
        TemporaryEffect te = (TemporaryEffect)field(a, "tempEffect");
        Assert.Equal("burning 3", te.getName() + " " + te.getDuration());
        Assert.Equal(enmActionTypes.elemental, (enmActionTypes)field(a, "tempEffectType"));
    }

    [Fact]
    public void HitZoneTurnsWithTheDirectionOfTheAttack()
    {
        // (0,0) is the target; (0,-1) lies behind it and (1,0) to its right, seen from an attacker below.
        GameAction a = new GameAction("a", "", 0, 0, 3, false, false, new Coordinate[] { new Coordinate(0, -1), new Coordinate(1, 0) }, true, true, 0);
        Coordinate t = new Coordinate(5, 5);
        // Offsets are written for an attacker below and rotated with the attack direction. From
        // the left at (3,5), the offset (0,-1) turns into (+1,0), giving (6,5), and (1,0) turns
        // into (0,+1), giving (5,6).
        Func<int, int, string> hits = (x, y) => {
            Coordinate[] c = a.getHitCoords(new Coordinate(x, y), t);
            return c[0].toString() + c[1].toString();
        };
        Assert.Equal("(5, 4)(6, 5)", hits(5, 7));   // from below: facing up
        Assert.Equal("(6, 5)(5, 6)", hits(3, 5));   // from the left: facing right
        Assert.Equal("(5, 6)(4, 5)", hits(5, 3));   // from above: facing down
        Assert.Equal("(4, 5)(5, 4)", hits(7, 5));   // from the right: facing left
        Assert.Equal("(5, 4)(6, 5)", hits(5, 5));   // on the target itself: as facing up
    }

    [Fact]
    public void BlowBetweenLeftAndUpIsASideHit()
    {
        Charakter a = charakter("a", 0, Color.Red), b = charakter("b", 1, Color.Blue);
        Map m = smallMap(a, b);
        // setCharakter moves a on the map without spending AP, and performAction is given the
        // attacker's tile explicitly.
        m.setCharakter(new Coordinate(2, 2), null);
        m.setCharakter(new Coordinate(6, 5), a);
        Assert.Equal(HitType.SIDE_HIT, a.getAction(0).performAction(m, new Coordinate(6, 5), new Coordinate(5, 5)).hitType[0]);   // struck leftwards, b faces up
        m.setCharakter(new Coordinate(6, 5), null);
        m.setCharakter(new Coordinate(5, 6), a);
        b.setDirection((byte)Charakter.CharDirection.left);
        Assert.Equal(HitType.SIDE_HIT, a.getAction(0).performAction(m, new Coordinate(5, 6), new Coordinate(5, 5)).hitType[0]);   // struck upwards, b faces left
    }

    [Fact]
    public void SeenCountsEachSightAndVisitedStays()
    {
        // The tile array is 1 by 2, so only (0,0) and (0,1) exist; (5,5) and (-1,0) are outside
        // the map and must not throw.
        Map m = new Map("m", "", "", new Tile[,] { { new Tile(0, null, null), new Tile(0, null, null) } }, null, null, null, null, null, null, null);
        ArrayList here = new ArrayList { new Coordinate(0, 1), new Coordinate(5, 5), new Coordinate(-1, 0) };
        m.setSeen(here, 2);
        m.setSeen(here, 2);
        // Seen twice and unseen once leaves a count of 1, so the tile is still seen.
        m.setUnseen(here, 2);
        Assert.True(m.getSeen(0, 1, 2));
        m.setUnseen(here, 2);
        m.setUnseen(here, 2);
        Assert.False(m.getSeen(0, 1, 2));
        Assert.True(m.getVisited(0, 1, 2));
        // Two more unseens would have reached -1; one setSeen making the tile seen again shows
        // that the count stopped at 0.
        m.setSeen(here, 2);
        Assert.True(m.getSeen(0, 1, 2));                   // the counter never went below zero
        // Only team 2 and only listed tiles are affected; (0,0) was never in the list.
        Assert.False(m.getVisited(0, 0, 2) || m.getVisited(0, 1, 1));
    }

    [Fact]
    public void GameBuildsItsPainterOnALoadedSkin()
    {
        string path = Path.GetTempFileName();
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            for (int i = 0; i < 45810; i++)
                w.Write(i < 19200 ? 0x00FF00FF : unchecked((int)0xFF336699));   // background transparent, the rest blue
        SkinLoader.loadSkin(path);
        // The file is deleted right after loading, so the assertions below use pictures already
        // read into memory.
        File.Delete(path);
        Assert.Equal(Color.Transparent.ToArgb(), SkinLoader.getPic(enmSkinElement.InterfaceBackground).GetPixel(239, 79).ToArgb());
        Assert.Equal(unchecked((int)0xFF336699), SkinLoader.getPic(enmSkinElement.HitZone).GetPixel(19, 19).ToArgb());

        Panel panel = new Panel();
        Painter p = (Painter)field(newGame(smallMap(charakter("a", 0, Color.Red), charakter("b", 1, Color.Blue)), panel), "painter");
        Assert.Same(panel, p.Parent);
        // The painter fills the 240x320 area; its 240x240 map view holds 12 tiles of 20 pixels,
        // and the interface takes the bottom 80 rows.
        Assert.Equal(new Rectangle(0, 0, 240, 320), p.Bounds);
        Assert.Equal(new Rectangle(0, 240, 240, 80), ((Control)field(p, "iface")).Bounds);
    }

    [Fact]
    public void PlayMoveAttackEndTurnUntilAnObjectiveIsMet()
    {
        Form f = shownForm();
        Charakter a = charakter("Ann", 0, Color.Red), b = charakter("Bob", 1, Color.Blue);
        Map m = smallMap(a, b);
        Game game = newGame(m, f);
        // (5,5) is 3+3=6 steps from Ann at (2,2), beyond sight 4.
        Assert.False(m.getSeen(5, 5, 0));
        play(game,
            p => {
                Assert.Same(a, p.getActiveCharakter());
                Assert.Equal(10, a.getActionPoints());
                press(p, "sBtnMove");
                clickTile(p, 5, 4);
                Assert.Same(m.getTile(5, 4), p.getSelectedTile());
                Assert.Equal("(5, 4)", a.getPosition().toString());
                Assert.Same(a, m.getCharakterAt(5, 4));
                Assert.Null(m.getCharakterAt(2, 2));
                // Moving from (2,2) to (5,4) takes 3+2=5 grass steps, so 10 AP drop to 5, and
                // (5,5) becomes 1 step away and seen.
                Assert.Equal(5, a.getActionPoints());
                Assert.True(m.getSeen(5, 5, 0));
            },
            p => {
                press(p, "sBtnAct1");
                clickTile(p, 5, 5);
                Assert.Equal(20, b.getHP());                  // the first click only aims
                clickTile(p, 5, 5);
                Assert.Equal(15, b.getHP());
                // The hit costs 2 AP, so 5 drops to 3.
                Assert.Equal(3, a.getActionPoints());
                object msgField = field(field(p, "iface"), "msgField");
                // The newest message is the entry at index first of the private message list.
                Assert.Equal("Bob: -5 HP", ((string)((ArrayList)field(msgField, "msg"))[(short)field(msgField, "first")]).Trim());
                clickTile(p, 5, 5);                           // aims again, does not strike
                Assert.Equal(15, b.getHP());
            },
            p => press(p, "sBtnEndTurn"),
            p => {
                Assert.Same(b, p.getActiveCharakter());
                Assert.Equal(10, b.getActionPoints());
                press(p, "sBtnEndTurn");
            },
            p => {
                Assert.Same(a, p.getActiveCharakter());
                Assert.Equal(10, a.getActionPoints());
                press(p, "sBtnMove");
                clickTile(p, 6, 2);
                // Going from (5,4) to (6,2) takes 1+2=3 steps, so 10 AP drop to 7.
                Assert.Equal(7, a.getActionPoints());
                press(p, "sBtnEndTurn");                      // Ann stands on (6,2): team 0 has won
            });
        f.Dispose();
    }

    [Fact]
    public void ScrollTextWrapsAtItsWidthAndSpacesLinesByTheFont()
    {
        // "Wg Wg" is expected to split into two entries of the message list.
        ScrollText t = new ScrollText("Wg Wg", new Point(0, 0), new Size(60, 40), 2, 3, pic(60, 40, Color.Black), null);
        Assert.Equal(2, ((ArrayList)field(t, "msg")).Count);   // wrapped at 3 characters
        using (Bitmap b = new Bitmap(60, 40))
        using (Graphics g = Graphics.FromImage(b))
            call(t, "OnPaint", new PaintEventArgs(g, t.Bounds));
        // OnPaint renders into the private picture, which is scanned here rather than the
        // throwaway Graphics.
        Bitmap shown = (Bitmap)field(t, "pic");
        int runs = 0;
        bool before = false;
        // Counts runs of consecutive rows holding any pixel with red above 100; two runs mean a
        // blank row separates the two lines.
        for (int y = 0; y < 40; y++) {
            bool ink = false;
            for (int x = 0; x < 60; x++)
                ink |= shown.GetPixel(x, y).R > 100;
            if (ink && !before)
                runs++;
            before = ink;
        }
        Assert.Equal(2, runs);                                 // the two lines do not touch
    }

    [Fact]
    public void SemiTransBrightensBrightPicturesUpToWhite()
    {
        Bitmap b = Transpacity.createSemiTrans(pic(2, 2, Color.FromArgb(210, 10, 100)), null);
        // The input (210,10,100) is expected as (255,10,150): red stops at 255 and green stays 10.
        Assert.Equal(Color.FromArgb(255, 10, 150).ToArgb(), b.GetPixel(1, 1).ToArgb());
    }

    [Fact]
    public void MenuButtonOpensTheMenuAndExitStopsTheGame()
    {
        Form f = shownForm();
        Game game = newGame(smallMap(charakter("Ann", 0, Color.Red), charakter("Bob", 1, Color.Blue)), f);
        play(game, p => {
            Control menu = (Control)field(p, "menu");
            // The menu button reacts to mouse-up at (30,10), and Exit then stops the game within
            // this single step.
            call(field(p, "sBtnMenu"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0));
            Assert.True(menu.Visible);
            call(field(menu, "sBtnExit"), "OnClick", EventArgs.Empty);
        });
        f.Dispose();
    }

    [Fact]
    public void DeadCharakterLeavesOnlyItsOwnTile()
    {
        Charakter a = charakter("a", 0, Color.Red), b = charakter("b", 1, Color.Blue);
        SkinLoader.loadSkin(PoRoBaDLLPC.Constants.DEFAULT_SKIN_PATH);
        Map m = smallMap(a, b);
        Game game = newGame(m, new Panel());
        b.setHP(0);
        // removeDeads clears the tile of b, whose HP was set to 0.
        call(game, "removeDeads");
        Assert.Null(m.getCharakterAt(5, 5));
        m.setCharakter(new Coordinate(5, 5), a);              // a living one moves onto the dead one's tile
        // A second call must leave the living a on the dead one's former tile.
        call(game, "removeDeads");
        Assert.Same(a, m.getCharakterAt(5, 5));
    }

    [Fact]
    public void EndOfAnEffectWithoutTeamChangeKeepsAnotherEffectsTeamSwitch()
    {
        Charakter a = charakter("a", 0, Color.Red), b = charakter("b", 1, Color.Blue);
        TemporaryEffect charm = new TeStatChanger("charm", "", 3, true, 0, 0, 0, 0, 0, 0, 0, 0).linkTo(enmActionTypes.magic, a, b);
        TemporaryEffect shield = new TeStatChanger("shield", "", 1, false, 2, 0, 0, 0, 0, 0, 0, 0).linkTo(enmActionTypes.magic, a, b);
        b.addTemporaryEffect(charm);
        // One execution of charm puts b on a's team 0.
        charm.execute();
        b.addTemporaryEffect(shield);
        // Shield has duration 1 and no team change; its end must not undo charm's switch.
        shield.execute();                                     // applied and over at once
        Assert.Equal(0, (int)b.getTeam());
        charm.execute();
        // Charm's duration 3 is reached after three executions, and b returns to team 1.
        charm.execute();
        Assert.Equal(1, (int)b.getTeam());
    }

    [Fact]
    public void EveryEffectCountsTheRoundInWhichAnEarlierOneEnds()
    {
        Charakter a = charakter("a", 0, Color.Red), b = charakter("b", 1, Color.Blue);
        TemporaryEffect first = new TeStatChanger("first", "", 2, false, 1, 0, 0, 0, 0, 0, 0, 0).linkTo(enmActionTypes.magic, a, b);
        TemporaryEffect second = new TeStatChanger("second", "", 3, false, 1, 0, 0, 0, 0, 0, 0, 0).linkTo(enmActionTypes.magic, a, b);
        b.addTemporaryEffect(first);
        b.addTemporaryEffect(second);
        // first has duration 2 and second duration 3; after two rounds second must count 2, even
        // though first ended in the second round.
        b.startRound();
        b.startRound();                                       // first ends here
        Assert.Equal(2, second.getRoundsDone());
    }

    [Fact]
    public void SightMovesWithTheCharakter()
    {
        Charakter a = charakter("a", 0, Color.Red);
        Map m = smallMap(a, charakter("b", 1, Color.Blue));
        a.startRound();
        // The test calls startRound and getLegalTargets on a before moveTo.
        a.getLegalTargets(m);
        a.moveTo(m, new Coordinate(2, 8));
        Assert.True(m.getSeen(2, 11, 0));                     // 3 tiles from the new place (sight 4)
        Assert.False(m.getSeen(2, 2, 0));                     // 6 tiles from it
        Assert.True(m.getVisited(2, 2, 0));
        // Going from (2,2) to (2,8) takes 6 steps, so 10 AP drop to 4.
        Assert.Equal(4, a.getActionPoints());
    }

    [Fact]
    public void NuPainterDrawsTilesOutOfSightAndNeverVisited()
    {
        Charakter a = charakter("a", 0, Color.Red);
        Map m = smallMap(a, charakter("b", 1, Color.Blue));
        a.startRound();
        a.getLegalTargets(m);
        a.moveTo(m, new Coordinate(2, 8));                    // (2,2) stays visited, out of sight; (11,2) was never visited
        NuPainter p = new NuPainter();
        // Sets NuPainter's private fields by reflection, since the test builds it without a game.
        Action<string, object> set = (name, v) => typeof(NuPainter).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(p, v);
        set("map", m);
        set("uL", new Coordinate(0, 0));
        set("activeCharakter", a);
        p.update();
        ushort[][] row = (ushort[][])call(p, "getTileRow", 0, 2, (byte)0);
        // The visited but unseen tile (2,2) shows grass in 555 format, while the never-visited
        // (11,2) gives 0.
        Assert.Equal(NuPainter.ColorToPixel555(Color.DarkGreen), row[2][0]);
        Assert.Equal(0, row[11][0]);
        p.Dispose();
    }

    [Fact]
    public void LandedHealIsReportedAsAHit()
    {
        Charakter a = charakter("a", 0, Color.Red), b = charakter("b", 0, Color.Blue);
        Map m = smallMap(a, b);
        m.setCharakter(new Coordinate(5, 5), null);
        // b is on team 0 like a and stands next to a's tile (2,2), within the heal's range 1.
        m.setCharakter(new Coordinate(2, 3), b);
        b.setHP(10);
        ActionResultReporter r = a.getAction(1).performAction(m, new Coordinate(2, 2), new Coordinate(2, 3));
        Assert.Equal(HitType.NORMAL_HIT, r.hitType[0]);
        Assert.Equal(4, r.hpHealing[0]);
        Assert.Equal(14, b.getHP());
    }
}
