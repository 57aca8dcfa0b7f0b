using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Elvevia.GLCore.X11;

namespace Elvevia.GLCore
{
	/// <summary>
	/// What the machine's display offers. On X11 the modes are read through RandR from the
	/// default screen of the display that DISPLAY names.
	/// </summary>
	public class Platform
	{
		private Platform(List<DisplayMode> modes)
		{
			DisplayModes = modes;
		}

		public IEnumerable<DisplayMode> DisplayModes { get; }

		public static Platform Create()
		{
			IntPtr display = X.XOpenDisplay(null);
			if (display == IntPtr.Zero)
				throw new InitialisationFailedException("Cannot open the X display.");

			List<DisplayMode> modes = new List<DisplayMode>();
			try
			{
				Int32 screen = X.XDefaultScreen(display);
				Int32 depth = X.XDefaultDepth(display, screen);
				Int32 sizeCount;
				IntPtr sizes = XRandR.XRRSizes(display, screen, out sizeCount);
				for (Int32 i = 0; i < sizeCount; i++)
				{
					XRRScreenSize size = (XRRScreenSize)Marshal.PtrToStructure(
						sizes + i * Marshal.SizeOf(typeof(XRRScreenSize)), typeof(XRRScreenSize));
					Int32 rateCount;
					IntPtr rates = XRandR.XRRRates(display, screen, i, out rateCount);
					// A size that lists no rate still gives one mode, with rate 0.
					if (rateCount == 0)
						modes.Add(new DisplayMode(size.width, size.height, depth, 0));
					for (Int32 r = 0; r < rateCount; r++)
						modes.Add(new DisplayMode(size.width, size.height, depth, Marshal.ReadInt16(rates, r * 2)));
				}
			}
			finally
			{
				X.XCloseDisplay(display);
			}
			return new Platform(modes);
		}
	}
}
