public partial class Letterbox {
	/// <summary>
	/// Target aspect ratio, width to height; the example and the tests set it to 4:3.
	/// </summary>
	public float width;
	public float height;
}
