namespace Elvevia.GLCore
{
	/// <summary>
	/// One size, colour depth and refresh rate that a screen offers. A rate of 0 means the
	/// server names none.
	/// </summary>
	public class DisplayMode
	{
		public DisplayMode(int width, int height, int bitsPerPixel, int refreshRate)
		{
			Width = width;
			Height = height;
			BitsPerPixel = bitsPerPixel;
			RefreshRate = refreshRate;
		}

		public int Width { get; }

		public int Height { get; }

		public int BitsPerPixel { get; }

		public int RefreshRate { get; }

		public override string ToString()
		{
			return Width + "x" + Height + ", " + BitsPerPixel + " bpp, " + RefreshRate + " Hz";
		}
	}
}
