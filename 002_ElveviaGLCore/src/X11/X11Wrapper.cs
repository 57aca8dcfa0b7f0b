using System;

namespace Elvevia.GLCore.X11
{
	#region enums

	/// <summary>
	/// ParentRelative and InputOutput share the value 1, so converting 1 back to a name cannot tell
	/// them apart.
	/// </summary>
	internal enum CreateWindowArgs
	{
		CopyFromParent = 0,
		ParentRelative = 1,
		InputOutput = 1,
		InputOnly = 2,
	}

	/// <summary>
	/// Each SGIX name shares its value with the core bit of the same meaning.
	/// </summary>
	internal enum GLXDrawableTypeMask
	{
		WINDOW_BIT = 0x00000001,
		PIXMAP_BIT = 0x00000002,
		PBUFFER_BIT_SGIX = 0x00000004,
		PBUFFER_BIT = 0x00000004,
		WINDOW_BIT_SGIX = 0x00000001,
		PIXMAP_BIT_SGIX = 0x00000002,
	}

	internal enum GLXRenderTypeMask
	{
		COLOR_INDEX_BIT_SGIX = 0x00000002,
		RGBA_BIT = 0x00000001,
		RGBA_FLOAT_BIT_ARB = 0x00000004,
		RGBA_BIT_SGIX = 0x00000001,
		COLOR_INDEX_BIT = 0x00000002,
	}

	internal enum NotifyMode
	{
		NotifyNormal = 0,
		NotifyGrab = 1,
		NotifyUngrab = 2,
	}

	internal enum ArbCreateContext
	{
		DebugBit = 0x0001,
		ForwardCompatibleBit = 0x0002,
		MajorVersion = 0x2091,
		MinorVersion = 0x2092,
		LayerPlane = 0x2093,
		Flags = 0x2094,
		ErrorInvalidVersion = 0x2095,
	};

	#endregion

	#region structs

	/// <summary>
	/// Field order follows the header shared by every X event and must not change.
	/// </summary>
	internal struct XAnyEvent
	{
		public XEventName type;
		public IntPtr serial; /* # of last request processed by server */
		public Boolean send_event; /* true if this came from a SendEvent request */
		public IntPtr display; /* Display the event was read from */
		public IntPtr window; /* window on which event was requested in event mask */
	}

	#endregion

}
