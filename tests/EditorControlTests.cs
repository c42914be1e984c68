using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MiviTro;
using Xunit;

public class EditorControlTests : IDisposable {
	private readonly string dir = Path.Combine(Path.GetTempPath(), "ect" + Guid.NewGuid().ToString("N"));

	public EditorControlTests() { Directory.CreateDirectory(dir); }
	public void Dispose() { Directory.Delete(dir, true); }

	// a picture file of one colour, or of pixel(x, y) = (x, y, 7) when color is empty
	private string picture(string name, int size, Color color) {
		string path = Path.Combine(dir, name + ".bmp");
		using (Bitmap b = new Bitmap(size, size)) {
			for (int y = 0; y < size; y++)
				for (int x = 0; x < size; x++)
					b.SetPixel(x, y, color.IsEmpty ? Color.FromArgb(x, y, 7) : color);
			b.Save(path, ImageFormat.Bmp);
		}
		return path;
	}

	private static int argb(Bitmap b, int x, int y) { return b.GetPixel(x, y).ToArgb(); }

	[Fact]
	public void ImageCreatorBuildsAnimatedImageAtLockedSize() {
		GAPIimageSaver source = new GAPIimageSaver(40, 40, new string[] {
			picture("red", 40, Color.Red), picture("blue", 40, Color.Blue) });
		GAPIimageCreator creator = new GAPIimageCreator();
		creator.lockOnSize(20, 20);
		creator.reset(source);
		GAPIimageSaver image = creator.getGAPIimageSaver();

		Assert.Equal(20, image.getBitmap().Width);
		Assert.Equal(Color.Red.ToArgb(), argb(image.getBitmap(), 5, 5));
		image.update();
		Assert.Equal(Color.Blue.ToArgb(), argb(image.getBitmap(), 5, 5));
		image.update();
		Assert.Equal(Color.Red.ToArgb(), argb(image.getBitmap(), 5, 5));
		Assert.True(image.equals(image.Clone()));
		Assert.False(image.equals(image.getFirstFrame()));

		creator.unlockSize();
		creator.reset(source);
		Assert.Equal(40, creator.getGAPIimageSaver().Height);
	}

	[Fact]
	public void SplitImageCreatorCutsPictureIntoTilesRowByRow() {
		string sheet = picture("sheet", 40, Color.Empty);
		SplitImageCreator splitter = new SplitImageCreator();
		splitter.Controls["picPath"].Text = sheet;
		GAPIimageSaver[] pieces = splitter.getSplitImages();

		Assert.Equal(4, pieces.Length);
		for (int i = 0; i < 4; i++) {
			Bitmap piece = new Bitmap(pieces[i].PicPaths[0]);
			Assert.Equal(new Size(20, 20), piece.Size);
			for (int y = 0; y < 20; y++)
				for (int x = 0; x < 20; x++)
					Assert.Equal(Color.FromArgb(i % 2 * 20 + x, i / 2 * 20 + y, 7).ToArgb(), argb(piece, x, y));
		}
	}

	[Fact]
	public void TilePicShowerPicksEditsAndDeletesTheImageClickedInAScrolledList() {
		// two columns and three rows of tiles above the buttons, ten images
		TilePicShower shower = new TilePicShower(56, 80, true);
		ArrayList images = new ArrayList();
		for (int i = 0; i < 10; i++)
			images.Add(new GAPIimageSaver(20, 20, new string[] { picture("p" + i, 20, Color.Red) }));
		shower.setImages(images);
		int changes = 0;
		shower.PixChanged += delegate { changes++; };
		Driver.get<VScrollBar>(shower, "scrollBar").Value = 2;
		// the bottom row shown starts with image 8
		Driver.call(shower, "TilePicShower_MouseDown", shower, new MouseEventArgs(MouseButtons.Left, 1, 5, 45, 0));
		Assert.Equal(8, shower.getSelectedIndex());
		Assert.True(shower.getSelectedImage().equals((GAPIimageSaver)images[8]));

		Driver.whenModal(f => Driver.get<Button>(f, "butDone").PerformClick());  // edited, left as it was
		Driver.call(shower, "TilePicShower_DoubleClick", shower, EventArgs.Empty);
		Assert.Equal(new[] { 10, 1 }, new[] { shower.getImages().Count, changes });
		Driver.call(shower, "deleteSelectedButton_Click", null, EventArgs.Empty);
		Assert.DoesNotContain(shower.getImages().ToArray(), o => ((GAPIimageSaver)o).equals((GAPIimageSaver)images[8]));
		Assert.Equal(9, shower.getImages().Count);
		shower.Dispose();
	}

	private class ClickableZone : HitZoneSelector {
		public void click(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
	}

	[Fact]
	public void HitZoneSelectorKeepsOffsetsAndTogglesClickedCell() {
		ClickableZone zone = new ClickableZone();
		int changes = 0;
		zone.HitZoneChanged += delegate { changes++; };
		zone.setSelection(new CoordinateSaver[] { new CoordinateSaver(0, 0), new CoordinateSaver(9, -9) });
		Assert.Equal("(0, 0)(9, -9)", string.Concat(Array.ConvertAll(zone.getSelection(), c => c.toString())));
		Assert.Equal(0, changes);

		zone.click(65, 45);  // column 3, row 2: straight ahead of the target
		Assert.Equal(1, changes);
		Assert.Equal("(0, 0)(9, -9)(0, -1)", string.Concat(Array.ConvertAll(zone.getSelection(), c => c.toString())));
		zone.click(70, 70);  // the target cell again
		Assert.Equal(2, changes);
		Assert.Equal("(9, -9)(0, -1)", string.Concat(Array.ConvertAll(zone.getSelection(), c => c.toString())));
	}

	[Fact]
	public void MapPainterDrawsEachTileWhereItBelongs() {
		EditorForm editor = new EditorForm();
		editor.tiles = new TileSaver[2, 2];
		Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.White };
		for (int i = 0; i < 4; i++) {
			editor.tiles[i % 2, i / 2] = new TileSaver();
			editor.tiles[i % 2, i / 2].image = new GAPIimageSaver(20, 20, new string[] { picture("t" + i, 20, colors[i]) });
		}
		editor.tiles[1, 1].image = null;
		editor.tiles[1, 1].tileType = new TileTypeSaver();
		editor.tiles[1, 1].tileType.color = Color.Orange.ToArgb();
		// an object that is magenta but for one black pixel
		string obj = picture("object", 20, Color.Magenta);
		using (Bitmap b = new Bitmap(obj)) { Bitmap c = new Bitmap(b); c.SetPixel(10, 10, Color.Black); c.Save(obj + ".bmp"); }
		editor.tiles[0, 1].graphicObject = new GraphicObjectSaver(new string[] { obj + ".bmp" });
		MapPainter painter = new MapPainter(editor, null, 200, 200);
		Bitmap shot = new Bitmap(200, 200);
		painter.DrawToBitmap(shot, new Rectangle(0, 0, 200, 200));

		Assert.Equal(Color.Red.ToArgb(), argb(shot, 1, 1));
		Assert.Equal(Color.Blue.ToArgb(), argb(shot, 38, 1));
		Assert.Equal(Color.Green.ToArgb(), argb(shot, 1, 38));
		Assert.Equal(Color.Black.ToArgb(), argb(shot, 10, 30));
		Assert.Equal(Color.Orange.ToArgb(), argb(shot, 38, 38));
		Assert.Equal(Color.Gray.ToArgb(), argb(shot, 45, 30));
	}
}
