namespace MiviTro {

	//TilePicShower holds one of these as its "simple PIC BUFFER" and never reads it;
	//the cached frames of a picture live in GAPIimageSaver.
	public class PicBuffer {
	}
}
