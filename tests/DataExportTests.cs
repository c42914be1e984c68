using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MiviTro;
using PoRoBaDLLPC;
using Xunit;

public class DataExportTests : IDisposable {
    /// <summary>
    /// Each test instance gets its own directory, which Dispose deletes.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dataexport-" + Guid.NewGuid())).FullName;
    GAPIimageSaver tilePic, objectPic, detailPic;
    TemporaryEffectSaver slow, fire;
    ActionSaver hit, burn;
    CharakterSaver orc;
    MapSaver map;
    HeroAbilitySaver ability;

    public void Dispose() {
        Directory.Delete(dir, true);
    }

    // a square picture file: left half `left`, right half `right`
    GAPIimageSaver picture(string name, int size, Color left, Color right) {
        string path = Path.Combine(dir, name);
        using (Bitmap b = new Bitmap(size, size)) {
            for (int x = 0; x < size; x++)
                for (int y = 0; y < size; y++)
                    b.SetPixel(x, y, x < size / 2 ? left : right);
            b.Save(path, ImageFormat.Png);
        }
        return new GAPIimageSaver(size, size, new string[] { path });
    }

    static ObjectiveSaver objective(byte type, byte team, string description) {
        return new ObjectiveSaver { type = type, team = team, description = description, finishedMessage = "done" };
    }

    CampaignSaver makeCampaign() {
        tilePic = picture("a.png", 20, Color.Red, Color.Magenta);
        objectPic = picture("b.png", 20, Color.Green, Color.Green);
        detailPic = picture("d.png", 30, Color.Blue, Color.Blue);
        slow = new TemporaryEffectSaver { name = "slow", description = "", duration = 3, speedChange = -1 };
        fire = new TemporaryEffectSaver { name = "fire", description = "", duration = 2, hpRoundChange = -4 };
        hit = new ActionSaver { name = "hit", description = "", apCost = 2, range = 1, hitsEnemies = true, attackPoints = 3,
            hitZone = new CoordinateSaver[] { new CoordinateSaver(0, 0) }, attacks = true, hasTemporaryEffect = true, teAttackType = 3, tempEffect = slow };
        hit.minDamages[1] = 2;
        hit.maxDamages[1] = 5;
        burn = new ActionSaver { name = "burn", description = "", hitZone = hit.hitZone, heals = true, maxHpHealing = 4,
            hasTemporaryEffect = true, teAttackType = 2, tempEffect = fire };
        orc = new CharakterSaver { name = "orc", speed = 2, maxHP = 30, maxSP = 5, maxAP = 6, evasionPoints = 7, basicArmor = 8,
            seeRange = 3, hpRegRate = 0.5f, action1 = hit, action2 = burn, detailPic = detailPic };
        orc.resistencies = new Resistency[] { Resistency.normal, Resistency.sensitive, Resistency.immune, Resistency.strong };
        for (int i = 0; i < 4; i++) orc.standPix[i] = tilePic;

        TileTypeSaver grass = new TileTypeSaver("grass", 1, 2, 3, Color.Olive.ToArgb(), new ArrayList { tilePic });
        map = new MapSaver { name = "field", hasFogOfWar = false, team2OptionalCharaks = 1, tiles = new TileSaver[4, 3],
            startCoordinates = new CoordinateSaver[] { new CoordinateSaver(0, 0), new CoordinateSaver(3, 2), new CoordinateSaver(1, 0), new CoordinateSaver(2, 2) } };
        for (int x = 0; x < 4; x++)
            for (int y = 0; y < 3; y++)
                map.tiles[x, y] = new TileSaver { tileType = grass, image = tilePic.Clone() };
        map.tiles[1, 1].graphicObject = new GraphicObjectSaver(objectPic);
        map.tiles[0, 0].charakter = orc;
        map.tiles[3, 2].charakter = orc;
        map.tiles[3, 2].charakterHereForTeam = 1;
        map.tiles[2, 0].mapEvent = new MapEventSaver { name = "trap", description = "", executeAction = true, action = hit, range = 1, endTime = 9 };
        ObjectiveSaver kill = objective(0, 0, "kill him"), survive = objective(3, 1, "survive!");
        kill.moriturusPlace = new CoordinateSaver(3, 2);
        survive.surviveTime = 5;
        survive.reward = new RewardSaver { talentPoints = 2, charakters = { orc }, actions = { burn } };
        map.team1Objectives = new ArrayList { kill };
        map.team2Objectives = new ArrayList { survive };
        map.team3Objectives = new ArrayList { objective(1, 2, "kill team") };
        map.team4Objectives = new ArrayList { objective(2, 3, "reach") };

        ability = new HeroAbilitySaver { name = "call", description = "calls", unleashing = true, action = hit,
            summoning = true, charakter = orc, numberOfSummons = 2, range = 4, recoveryTime = 3 };
        HeroItemSaver item = new HeroItemSaver { name = "axe", description = "sharp", type = HeroItemType.weapon, image = objectPic };
        item.virtues.Add(new HeroItemSaver.HeroItemVirtue { itemEffect = ItemEffect.sharpDamageChange, amount = 5, enhancables = 3 });
        HeroSaver hero = new HeroSaver { name = "Bob", description = "hero", basicCharakter = orc, detailPic = detailPic, maxAbilityCount = 1 };
        hero.abilities.Add(ability);
        hero.items.Add(item);
        return new CampaignSaver { name = "Camp", singlePlayerTeam = 1, briefing = new GAPIrichTextSaver { taggedText = "<col|1>Go!" }, maps = { map }, possibleHeroes = { hero },
            startActions = { burn }, startCharakters = { orc } };
    }

    [Fact]
    public void CampaignExportIsReadByTheGame() {
        CampaignSaver campaign = makeCampaign();
        // An empty string means no problems. Each problem is one line ending in '\n'.
        Assert.Equal("", map.checkForCorrectness() + orc.checkForCorrectness() + hit.checkForCorrectness() + burn.checkForCorrectness()
            + slow.checkForCorrectness() + fire.checkForCorrectness() + ability.checkForCorrectness());
        string cam = Path.Combine(dir, "camp.cam"), dat = Path.Combine(dir, "camp.dat");
        // DataHandler is static, so it is cleared to keep the .dat limited to this campaign's
        // pictures.
        DataHandler.clear();
        using (BinaryWriter w = new BinaryWriter(File.Create(cam))) campaign.export(w);
        DataHandler.export(dat);
        // two tile pictures (the same one used on every tile counts once) and one detail picture
        Assert.Equal(4 + 2 * 1600 + 3600, new FileInfo(dat).Length);
        // setNewPath must be able to read the file while another reader holds it open.
        using (File.OpenRead(dat))                          // another reader holds the file: reading it still works
            Assert.True(DataExtractor.setNewPath(dat));

        using (BinaryReader r = new BinaryReader(File.OpenRead(cam))) {
            Campaign c = Loader.loadCampaign(r);
            Assert.Equal("name: Camp\ninBriefing: Go!\ndeBriefing: \nsinglePlayerTeam: 1\nmapsCount: 1\nstartCharaktersCount: 1\nstartActionsCount: 1", c.getDescription());
            Map m = Loader.loadMap(r);
            // The campaign file holds exactly the campaign and its one map, with nothing after it.
            Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
            m.buildUp(null, null, null, null);

            Assert.Equal("grass", m.getTileType(new Coordinate(2, 1)).name);
            Assert.Equal(new short[] { 1, 3, 2 }, new short[] { m.getTileType(new Coordinate(2, 1)).trespassCost, m.getTileType(new Coordinate(2, 1)).effectModifier, m.getTileType(new Coordinate(2, 1)).attackPointModifier });
            Assert.Equal(Color.Red.ToArgb(), m.getTilePic(2, 1).GetPixel(0, 0).ToArgb());
            // The magenta right half comes back fully transparent.
            Assert.Equal(0, m.getTilePic(2, 1).GetPixel(19, 0).A);
            Assert.Equal(Color.Green.ToArgb(), m.getGraphicObject(1, 1).getPic().GetPixel(3, 3).ToArgb());
            Assert.Null(m.getGraphicObject(2, 1));
            Assert.True(m.getSeen(1, 2, 3));

            Charakter[] chars = m.getAllCharakters();
            Assert.Equal(2, chars.Length);
            // The orc on (3,2) was placed for team 1; the one on (0,0) keeps team 0.
            Assert.Equal(new byte[] { 0, 1 }, new byte[] { chars[0].getTeam(), chars[1].getTeam() });
            Assert.Same(chars[1], m.getCharakterAt(3, 2));
            Charakter o = chars[0];
            Assert.Equal(new object[] { "orc", 30, 2, 6, 5, 7, 8, 0.5f }, new object[] { o.getName(), o.getMaxHP(), o.getSpeed(), o.getMaxAP(), o.getMaxSP(), o.getEvasionPoints(), o.getBasicArmor(), o.getHpRegRate() });
            Assert.Equal(new float[] { 1f, 1f, 1.5f, 1f, 0f, 0.5f }, new float[] { o.getActionModifier(enmActionTypes.healing), o.getActionModifier(enmActionTypes.blunt),
                o.getActionModifier(enmActionTypes.sharp), o.getActionModifier(enmActionTypes.armorPiercing), o.getActionModifier(enmActionTypes.elemental), o.getActionModifier(enmActionTypes.magic) });
            Assert.Equal(Color.Blue.ToArgb(), o.getDetailPic().GetPixel(20, 20).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), o.getPic(Charakter.CharDirection.left).GetPixel(1, 1).ToArgb());
            PoRoBaDLLPC.Action a = o.getAction(0);
            Assert.Equal("hit", a.getName());
            // Only damage slot 1 is set on hit, and it is read back as sharp.
            Assert.Equal(enmActionTypes.sharp, a.getAttackType());
            Assert.True(a.hasAttack() && a.hasTemporaryEffect() && !a.hasHpHealing());
            Assert.True(o.getAction(1).hasHpHealing() && o.getAction(1).hasTemporaryEffect() && !o.getAction(1).hasAttack());
            Assert.Equal("survive!", m.checkObjectives(1, chars, 10).getDescription());
            Assert.Null(m.checkObjectives(0, chars, 10));
        }
        // After close, pictures come back as 1×1 instead of failing.
        DataExtractor.close();
        Assert.Equal(new Size(1, 1), DataExtractor.getTilePic(0).Size);
        Assert.Equal(new Size(1, 1), DataExtractor.getDetailPic(0).Size);
    }

    [Fact]
    public void CheckForCorrectnessNamesTheOneBadField() {
        makeCampaign();
        slow.duration = 256;
        fire.speedChange = 1;
        hit.minDamages[1] = 6;
        burn.minHpHealing = 5;
        ability.numberOfSummons = 0;
        ((ObjectiveSaver)map.team1Objectives[0]).moriturusPlace = new CoordinateSaver(1, 1);
        // Taken before orc is changed, because orc stands on two map tiles and could add a second
        // map problem.
        string mapProblems = map.checkForCorrectness();
        orc.speed = 0;
        foreach (string problems in new string[] { slow.checkForCorrectness(), fire.checkForCorrectness(), hit.checkForCorrectness(),
                burn.checkForCorrectness(), ability.checkForCorrectness(), mapProblems, orc.checkForCorrectness(), new DecoLivingSaver { name = "bird" }.checkForCorrectness() })
            Assert.Equal(1, problems.Split('\n').Length - 1);
    }

    [Fact]
    public void SkinExportIsReadByTheGame() {
        SkinSaver skin = new SkinSaver();
        foreach (enmSkinImage i in Enum.GetValues(typeof(enmSkinImage)))
            skin.setSkinImage(i, picture("s.png", 20, Color.Red, Color.Magenta));
        // setSkinImage covers only pictures, so the font is the one thing still missing.
        Assert.Equal("smallFont", skin.checkForCompleteness());
        string path = Path.Combine(dir, "s.skn");
        skin.exportSkin(path);
        // 45810 pixels of 4 bytes each, the sum of the element sizes loadSkin reads.
        Assert.Equal(183240, new FileInfo(path).Length);
        // loadSkin must read the file while another reader holds it open.
        using (File.OpenRead(path))
            SkinLoader.loadSkin(path);
        Bitmap move = SkinLoader.getPic(enmSkinElement.btnMove);
        Assert.Equal(new Size(60, 20), move.Size);
        Assert.Equal(Color.Red.ToArgb(), move.GetPixel(10, 10).ToArgb());
        Assert.Equal(0, move.GetPixel(50, 10).A);
        Assert.Equal(0, SkinLoader.getPic(enmSkinElement.DetailArea).GetPixel(5, 5).A);
        Assert.Equal(Color.Black.ToArgb(), SkinLoader.getPic(enmSkinElement.black).GetPixel(5, 5).ToArgb());
    }

    static byte[] exported(CampaignSaver campaign) {
        DataHandler.clear();
        MemoryStream stream = new MemoryStream();
        campaign.export(new BinaryWriter(stream));
        return stream.ToArray();
    }

    [Fact]
    public void LibrarySurvivesSaveAndLoad() {
        Library library = new Library();
        library.campaigns.Add(makeCampaign());
        library.maps.Add(map);
        library.charakters.Add(orc);
        library.decoLivings.Add(new DecoLivingSaver { name = "bird" });
        string path = Path.Combine(dir, "lib.pol");
        using (Stream stream = File.OpenWrite(path)) new BinaryFormatter().Serialize(stream, library);
        Library loaded;
        using (Stream stream = File.OpenRead(path)) loaded = (Library)new BinaryFormatter().Deserialize(stream);

        CampaignSaver campaign = (CampaignSaver)loaded.campaigns[0];
        // BinaryFormatter keeps object identity, so the map shared by the library and the campaign
        // is still one object after loading.
        Assert.Same(loaded.maps[0], campaign.maps[0]);
        Assert.Same(loaded.charakters[0], ((MapSaver)loaded.maps[0]).tiles[3, 2].charakter);
        // exported clears DataHandler each time, so both byte arrays start from the same empty
        // state.
        Assert.Equal(exported((CampaignSaver)library.campaigns[0]), exported(campaign));
    }
}
