using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MiviTro;
using Xunit;

public class RichTextTests {
    // first column (scanning left to right) holding a pixel of about the colour (text may be
    // antialiased: Mono's libgdiplus ignores the hint for one bit per pixel), -1 if none
    static int firstColumn(Bitmap b, Color c) {
        for (int x = 0; x < b.Width; x++)
            for (int y = 0; y < b.Height; y++) {
                Color p = b.GetPixel(x, y);
                if (Math.Abs(p.R - c.R) + Math.Abs(p.G - c.G) + Math.Abs(p.B - c.B) < 40) return x;
            }
        return -1;
    }

    [Fact]
    public void paintsColoursAndImagesInTextOrderAndSkipsBadTags() {
        string picture = Path.Combine(Path.GetTempPath(), "richtext-green.png");
        using (Bitmap green = new Bitmap(8, 8)) {
            using (Graphics g = Graphics.FromImage(green)) g.Clear(Color.Lime);
            green.Save(picture);
        }
        Color red = Color.FromArgb(248, 0, 0), blue = Color.FromArgb(0, 0, 248);
        GAPIrichTextSaver text = new GAPIrichTextSaver();
        text.colors.Add(new GAPIcolorSaver(new Color[] { red }));
        text.colors.Add(new GAPIcolorSaver(new Color[] { blue }));
        text.images.Add(new GAPIimageSaver(8, 8, new string[] { picture }));
        // no font at all, and tags past their lists: painted without throwing
        text.taggedText = "<fnt|3><col|7><rig|99999999999>HHHH <flo|0> <col|1>MMMM";
        Bitmap canvas = new Bitmap(200, 40);
        using (Graphics g = Graphics.FromImage(canvas)) {
            g.Clear(Color.White);
            text.paintYourselfAt(g, new Rectangle(0, 0, 200, 40), 0);
        }
        int r = firstColumn(canvas, red), img = firstColumn(canvas, Color.Lime), b = firstColumn(canvas, blue);
        Assert.True(r >= 0 && r < img && img < b, r + " " + img + " " + b);

        // the clone animates on its own; the original keeps its frame
        text.colors[0] = new GAPIcolorSaver(new Color[] { red, blue });
        GAPIrichTextSaver copy = text.clone();
        copy.update();
        Assert.Equal(blue, ((GAPIcolorSaver)copy.colors[0]).getColor());
        Assert.Equal(red, ((GAPIcolorSaver)text.colors[0]).getColor());
    }

    [Fact]
    public void creatorScrollsWithinALoweredPreviewAndClearsTheTextAsTyped() {
        GAPIrichTextSaver text = new GAPIrichTextSaver();
        text.fonts.Add(new GAPIfontSaver("stand-in.pft"));
        text.colors.Add(new GAPIcolorSaver(new Color[] { Color.Red }));
        text.taggedText = "<fnt|0><col|0>old";
        RichTextCreator creator = new RichTextCreator(text);
        // the text scrolled in from below the frame, then the preview made lower
        VScrollBar bar = Driver.get<VScrollBar>(creator, "resultScrollBar");
        bar.Value = bar.Minimum;
        Driver.call(creator, "resultScrollBar_Scroll", bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value));
        Driver.get<NumericUpDown>(creator, "resultHeight").Value = 100;
        Driver.call(creator, "invokedScrolling");  // the next animation frame
        Assert.InRange(bar.Value, bar.Minimum, bar.Maximum);

        TextBox input = Driver.get<TextBox>(creator, "textInput");
        input.Text = "<col|0>new words";  // no preview drawn since
        Driver.call(creator, "butClear_Click", null, EventArgs.Empty);
        Assert.Equal("new words", input.Text);
        creator.Dispose();
    }

    [Fact]
    public void untaggedTextDropsEveryTagKind() {
        GAPIrichTextSaver text = new GAPIrichTextSaver();
        text.taggedText = "<col|0>a<fnt|1>b<lef|2>c<rig|3>d<cen|4>e<bac|5>f<flo|16>g <x|1> <col|>";
        Assert.Equal("abcdefg <x|1> <col|>", text.getTextUntagged());
    }

    [Fact]
    public void colourRoundTripDropsOnlyTheLowBits() {
        Color back = GAPIcolorSaver.rawToColor(GAPIcolorSaver.colorToRaw(Color.FromArgb(255, 128, 8)));
        Assert.Equal(Color.FromArgb(248, 128, 8).ToArgb(), back.ToArgb());
        Assert.Equal(0x7E01, GAPIcolorSaver.colorToRaw(Color.FromArgb(255, 128, 8)));
    }

    [Fact]
    public void colorListBoxRefusesAColourAlreadyListed() {
        ColorListBox list = new ColorListBox(100, 100);
        Assert.True(list.addColor(new GAPIcolorSaver(new Color[] { Color.Red })));
        // equal in the 16-bit form, so the same colour for the game
        Assert.False(list.addColor(new GAPIcolorSaver(new Color[] { Color.FromArgb(250, 4, 3) })));
        Assert.True(list.addColor(new GAPIcolorSaver(new Color[] { Color.Red, Color.Blue })));
        Assert.Equal(2, list.Items.Count);
    }
}
