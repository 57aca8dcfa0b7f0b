/*
 * Declares Win32 enums for display-mode change options, pixel-format capability bits and OpenGL
 * context attribute names.
 */
using System;

namespace Elvevia.GLCore.Win32
{
	/// <summary>
	/// Values are single bits, so Test | Fullscreen gives 2 + 4 = 6.
	/// </summary>
	[Flags]
    internal enum ChangeDisplaySettingsEnum
	{
        UpdateRegistry = 1,
        Test = 2,
        Fullscreen = 4,
	}

    /// <summary>
    /// Bits combine with OR; DoubleBuffer | DrawToWindow | SupportOpenGL gives 1 + 4 + 32 = 37.
    /// </summary>
    internal enum PixelFormatFlags
    {
        DrawToWindow = 4,
        DrawToBitmap = 8,
        SupportGdi = 16,
        SupportOpenGL = 32,
        GenericAccelerated = 4096,
        GenericFormat = 64,
        NeedPalette = 128,
        NeedSystemPalette = 256,
        DoubleBuffer = 1,
        Stereo = 2,
        SwapLayerBuffers = 2048,
    }
    
    internal enum Attrib
	{
		/// <summary>
		/// Same numbers as ArbCreateContext's MajorVersion, MinorVersion and Flags in the X11
		/// wrapper.
		/// </summary>
		ContextMajorVersion = 0x2091,
		ContextMinorVersion = 0x2092,
		ContextFlags = 0x2094,
		ContextProfileMask = 0x9126,
	};
}
