/*
 * Binds the Xlib, Xrandr and GLX functions used by the X11 code and declares the enums and structs
 * that cross those calls. Struct members follow the C declarations in order. IntPtr stands for
 * each C long, XID or pointer, so sizes match a 64-bit build, and Boolean stands for C's int-sized
 * Bool, which default marshaling writes as four bytes. XEvent overlays the event views on one
 * buffer, so XNextEvent can fill it and the caller picks a view by type.
 */
using System;
using System.Runtime.InteropServices;

namespace Elvevia.GLCore.X11
{
	#region enums

	/// <summary>
	/// ParentRelative and InputOutput share the value 1, but they go to different arguments, so the
	/// repeat does not clash. CopyFromParent is 0 wherever class, depth or visual may be inherited.
	/// </summary>
	internal enum CreateWindowArgs
	{
		CopyFromParent = 0,
		ParentRelative = 1,
		InputOutput = 1,
		InputOnly = 2,
	}

	/// <summary>
	/// The _SGIX names are aliases with the same bit values, so either spelling builds the same
	/// mask.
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

	/// <summary>
	/// These are attribute names and flag bits for glXCreateContextAttribsARB, whose list
	/// alternates a name and its value and ends with 0; for example, MajorVersion, 3, MinorVersion,
	/// 3, Flags, ForwardCompatibleBit, 0. DebugBit and ForwardCompatibleBit are values for Flags,
	/// not names.
	/// </summary>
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

	/// <summary>
	/// The X protocol's event codes for the events that X11Window.DoEvents handles.
	/// </summary>
	internal enum XEventName
	{
		KeyPress = 2,
		KeyRelease = 3,
		ButtonPress = 4,
		ButtonRelease = 5,
		MotionNotify = 6,
		EnterNotify = 7,
		LeaveNotify = 8,
		FocusIn = 9,
		FocusOut = 10,
		ConfigureNotify = 22,
		ClientMessage = 33,
	}

	/// <summary>
	/// The event masks that select every event X11Window.DoEvents handles.
	/// </summary>
	[Flags]
	internal enum EventMask
	{
		KeyPressMask = 1 << 0,
		KeyReleaseMask = 1 << 1,
		ButtonPressMask = 1 << 2,
		ButtonReleaseMask = 1 << 3,
		EnterWindowMask = 1 << 4,
		LeaveWindowMask = 1 << 5,
		PointerMotionMask = 1 << 6,
		/// <summary>
		/// StructureNotifyMask brings ConfigureNotify, and FocusChangeMask brings both FocusIn and
		/// FocusOut; ClientMessage arrives without any mask.
		/// </summary>
		StructureNotifyMask = 1 << 17,
		FocusChangeMask = 1 << 21,
	}

	/// <summary>
	/// Which members of XSetWindowAttributes XCreateWindow reads.
	/// </summary>
	[Flags]
	internal enum SetWindowValuemask
	{
		/// <summary>
		/// Bits combine by OR; for example, BorderPixel | EventMask | Colormap is 8 + 2048 + 8192 =
		/// 10248, and the field for every set bit must be filled in the attributes.
		/// </summary>
		BorderPixel = 1 << 3,
		EventMask = 1 << 11,
		Colormap = 1 << 13,
	}

	/// <summary>
	/// glXChooseFBConfig attribute names.
	/// </summary>
	internal enum GLXAttribute
	{
		/// <summary>
		/// The glXChooseFBConfig list also alternates name and value and ends with 0; for example,
		/// DRAWABLE_TYPE, WINDOW_BIT, RENDER_TYPE, RGBA_BIT, DOUBLEBUFFER, 1, 0.
		/// </summary>
		DOUBLEBUFFER = 5,
		DRAWABLE_TYPE = 0x8010,
		RENDER_TYPE = 0x8011,
	}

	/// <summary>
	/// Keysyms from keysymdef.h; NumberN is XK_N.
	/// </summary>
	internal enum XKey
	{
		/// <summary>
		/// Only the endpoints of the F1–F24, a–z, A–Z and Number0–Number9 ranges are named;
		/// X11Window fills in the keysyms between them by counting up from the first, which relies
		/// on those keysyms being consecutive.
		/// </summary>
		Escape = 0xff1b,
		Return = 0xff0d,
		space = 0x0020,
		BackSpace = 0xff08,
		Shift_L = 0xffe1,
		Shift_R = 0xffe2,
		Alt_L = 0xffe9,
		Alt_R = 0xffea,
		Control_L = 0xffe3,
		Control_R = 0xffe4,
		Super_L = 0xffeb,
		Super_R = 0xffec,
		Meta_L = 0xffe7,
		Meta_R = 0xffe8,
		ISO_Level3_Shift = 0xfe03,
		Menu = 0xff67,
		Tab = 0xff09,
		minus = 0x002d,
		plus = 0x002b,
		equal = 0x003d,
		Caps_Lock = 0xffe5,
		Num_Lock = 0xff7f,
		F1 = 0xffbe,
		F24 = 0xffd5,
		a = 0x0061,
		z = 0x007a,
		A = 0x0041,
		Z = 0x005a,
		Number0 = 0x0030,
		Number9 = 0x0039,
		KP_0 = 0xffb0,
		KP_1 = 0xffb1,
		KP_2 = 0xffb2,
		KP_3 = 0xffb3,
		KP_4 = 0xffb4,
		KP_5 = 0xffb5,
		KP_6 = 0xffb6,
		KP_7 = 0xffb7,
		KP_8 = 0xffb8,
		KP_9 = 0xffb9,
		Pause = 0xff13,
		Break = 0xff6b,
		Scroll_Lock = 0xff14,
		Insert = 0xff63,
		Print = 0xff61,
		Sys_Req = 0xff15,
		backslash = 0x005c,
		bar = 0x007c,
		braceleft = 0x007b,
		bracketleft = 0x005b,
		braceright = 0x007d,
		bracketright = 0x005d,
		colon = 0x003a,
		semicolon = 0x003b,
		apostrophe = 0x0027,
		quotedbl = 0x0022,
		grave = 0x0060,
		asciitilde = 0x007e,
		comma = 0x002c,
		less = 0x003c,
		period = 0x002e,
		greater = 0x003e,
		slash = 0x002f,
		question = 0x003f,
		Left = 0xff51,
		Down = 0xff54,
		Right = 0xff53,
		Up = 0xff52,
		Delete = 0xffff,
		Home = 0xff50,
		End = 0xff57,
		Prior = 0xff55,
		Next = 0xff56,
		KP_Add = 0xffab,
		KP_Subtract = 0xffad,
		KP_Multiply = 0xffaa,
		KP_Divide = 0xffaf,
		KP_Decimal = 0xffae,
		KP_Insert = 0xff9e,
		KP_End = 0xff9c,
		KP_Down = 0xff99,
		KP_Next = 0xff9b,
		KP_Left = 0xff96,
		KP_Right = 0xff98,
		KP_Home = 0xff95,
		KP_Up = 0xff97,
		KP_Prior = 0xff9a,
		KP_Begin = 0xff9d,
		KP_Delete = 0xff9f,
		KP_Enter = 0xff8d,
	}

	#endregion

	#region structs

	/// <summary>
	/// Each event view below begins with these five members in this order, which is what lets the
	/// views share offset 0 in XEvent.
	/// </summary>
	internal struct XAnyEvent
	{
		/// <summary>
		/// XEventName is int-sized; the four bytes after it are padding, so serial starts on an
		/// 8-byte boundary as in C.
		/// </summary>
		public XEventName type;
		public IntPtr serial; /* # of last request processed by server */
		public Boolean send_event; /* true if this came from a SendEvent request */
		public IntPtr display; /* Display the event was read from */
		public IntPtr window; /* window on which event was requested in event mask */
	}

	/// <summary>
	/// Xlib's XButtonEvent on 64-bit Linux.
	/// </summary>
	internal struct XButtonEvent
	{
		public XEventName type;
		public IntPtr serial;
		public Boolean send_event;
		public IntPtr display;
		public IntPtr window;
		public IntPtr root;
		public IntPtr subwindow;
		public IntPtr time;
		public Int32 x, y;
		public Int32 x_root, y_root;
		public Int32 state;
		public Int32 button;
		public Boolean same_screen;
	}

	/// <summary>
	/// Xlib's XMotionEvent on 64-bit Linux.
	/// </summary>
	internal struct XMotionEvent
	{
		public XEventName type;
		public IntPtr serial;
		public Boolean send_event;
		public IntPtr display;
		public IntPtr window;
		public IntPtr root;
		public IntPtr subwindow;
		public IntPtr time;
		public Int32 x, y;
		public Int32 x_root, y_root;
		public Int32 state;
		public Byte is_hint;
		public Boolean same_screen;
	}

	/// <summary>
	/// Xlib's XKeyEvent on 64-bit Linux.
	/// </summary>
	internal struct XKeyEvent
	{
		public XEventName type;
		public IntPtr serial;
		public Boolean send_event;
		public IntPtr display;
		public IntPtr window;
		public IntPtr root;
		public IntPtr subwindow;
		public IntPtr time;
		public Int32 x, y;
		public Int32 x_root, y_root;
		public Int32 state;
		public Int32 keycode;
		public Boolean same_screen;
	}

	/// <summary>
	/// Xlib's event union, padded to 24 longs; every view starts at the same byte.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24 * 8)]
	internal struct XEvent
	{
		/// <summary>
		/// Every view starts at offset 0, so type is valid whatever event was read, while the
		/// fields of a view that does not match type are meaningless.
		/// </summary>
		[FieldOffset(0)] public XEventName type;
		[FieldOffset(0)] public XButtonEvent ButtonEvent;
		[FieldOffset(0)] public XMotionEvent MotionEvent;
		[FieldOffset(0)] public XKeyEvent KeyEvent;
	}

	/// <summary>
	/// Xlib's XSetWindowAttributes on 64-bit Linux.
	/// </summary>
	internal struct XSetWindowAttributes
	{
		public IntPtr background_pixmap;
		public IntPtr background_pixel;
		public IntPtr border_pixmap;
		public IntPtr border_pixel;
		public Int32 bit_gravity;
		public Int32 win_gravity;
		public Int32 backing_store;
		public IntPtr backing_planes;
		public IntPtr backing_pixel;
		public Boolean save_under;
		public IntPtr event_mask;
		public IntPtr do_not_propagate_mask;
		public Boolean override_redirect;
		public IntPtr colormap;
		public IntPtr cursor;
	}

	/// <summary>
	/// The leading members of Xlib's XVisualInfo, read from the pointer glXGetVisualFromFBConfig
	/// returns.
	/// </summary>
	internal struct XVisualInfo
	{
		/// <summary>
		/// This type is read only through Marshal.PtrToStructure from the pointer Xlib returns;
		/// since the trailing C members are not declared, it is too small to hand to Xlib as a
		/// buffer to fill.
		/// </summary>
		public IntPtr visual;
		public IntPtr visualid;
		public Int32 screen;
		public Int32 depth;
	}

	/// <summary>
	/// One entry of the array XRRSizes returns.
	/// </summary>
	internal struct XRRScreenSize
	{
		/// <summary>
		/// mwidth and mheight give the physical size in millimetres; entries lie 16 bytes apart in
		/// the array XRRSizes returns.
		/// </summary>
		public Int32 width, height;
		public Int32 mwidth, mheight;
	}

	#endregion

	/// <summary>
	/// Xlib, bound to libX11.so.6.
	/// </summary>
	internal static class X
	{
		private const string Lib = "libX11.so.6";

		/// <summary>
		/// A null name makes Xlib use the DISPLAY environment variable; the result is zero when no
		/// connection can be made.
		/// </summary>
		[DllImport(Lib)]
		public static extern IntPtr XOpenDisplay(string name);

		[DllImport(Lib)]
		public static extern Int32 XCloseDisplay(IntPtr display);

		[DllImport(Lib)]
		public static extern Int32 XDefaultScreen(IntPtr display);

		[DllImport(Lib)]
		public static extern Int32 XDefaultDepth(IntPtr display, Int32 screen);

		[DllImport(Lib)]
		public static extern IntPtr XRootWindow(IntPtr display, Int32 screen);

		/// <summary>
		/// A bool parameter marshals as a 4-byte int by default, matching Xlib's Bool.
		/// </summary>
		[DllImport(Lib, EntryPoint = "XInternAtom")]
		public static extern IntPtr InternAtom(IntPtr display, string name, bool only_if_exists);

		[DllImport(Lib, EntryPoint = "XSetWMProtocols")]
		public static extern Int32 SetWMProtocols(IntPtr display, IntPtr w, IntPtr[] protocols, Int32 count);

		[DllImport(Lib, EntryPoint = "XFlush")]
		public static extern Int32 Flush(IntPtr display);

		[DllImport(Lib)]
		public static extern Int32 XSync(IntPtr display, bool discard);

		[DllImport(Lib, EntryPoint = "XDisplayKeycodes")]
		public static extern Int32 DisplayKeycodes(IntPtr display, ref Int32 min_keycodes, ref Int32 max_keycodes);

		[DllImport(Lib)]
		public static extern Int32 XPending(IntPtr display);

		[DllImport(Lib)]
		public static extern Int32 XNextEvent(IntPtr display, ref XEvent e);

		/// <summary>
		/// On success, window_name points to a buffer Xlib allocated, which must be released with
		/// XFree.
		/// </summary>
		[DllImport(Lib, EntryPoint = "XFetchName")]
		public static extern Int32 FetchName(IntPtr display, IntPtr w, ref IntPtr window_name);

		[DllImport(Lib, EntryPoint = "XStoreName")]
		public static extern Int32 StoreName(IntPtr display, IntPtr w, string window_name);

		[DllImport(Lib)]
		public static extern Int32 XKeycodeToKeysym(IntPtr display, Byte keycode, Int32 index);

		[DllImport(Lib)]
		public static extern IntPtr XCreateColormap(IntPtr display, IntPtr w, IntPtr visual, Int32 alloc);

		[DllImport(Lib)]
		public static extern IntPtr XCreateWindow(IntPtr display, IntPtr parent, Int32 x, Int32 y, Int32 width, Int32 height,
			Int32 border_width, Int32 depth, CreateWindowArgs @class, IntPtr visual, SetWindowValuemask valuemask,
			ref XSetWindowAttributes attributes);

		[DllImport(Lib)]
		public static extern Int32 XMapWindow(IntPtr display, IntPtr w);

		[DllImport(Lib)]
		public static extern Int32 XDestroyWindow(IntPtr display, IntPtr w);

		[DllImport(Lib)]
		public static extern Int32 XFree(IntPtr data);

		/// <summary>
		/// Called by Xlib for each protocol error; returning lets the program go on.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate Int32 XErrorHandler(IntPtr display, IntPtr error_event);

		/// <summary>
		/// Xlib keeps only the native function pointer, so the delegate passed here must stay
		/// referenced for as long as it is installed, or the garbage collector may free it. The
		/// call returns the previous handler.
		/// </summary>
		[DllImport(Lib)]
		public static extern IntPtr XSetErrorHandler(XErrorHandler handler);
	}

	/// <summary>
	/// The RandR extension, bound to libXrandr.so.2.
	/// </summary>
	internal static class XRandR
	{
		/// <summary>
		/// Returns a pointer to nsizes XRRScreenSize entries; XRRRates likewise returns nrates
		/// short values for one size index.
		/// </summary>
		[DllImport("libXrandr.so.2")]
		public static extern IntPtr XRRSizes(IntPtr display, Int32 screen, out Int32 nsizes);

		[DllImport("libXrandr.so.2")]
		public static extern IntPtr XRRRates(IntPtr display, Int32 screen, Int32 size_index, out Int32 nrates);
	}

	/// <summary>
	/// GLX, bound to libGL.so.1.
	/// </summary>
	internal static class Glx
	{
		private const string Lib = "libGL.so.1";

		[DllImport(Lib, EntryPoint = "glXQueryExtension")]
		public static extern bool QueryExtension(IntPtr display, out Int32 error_base, out Int32 event_base);

		/// <summary>
		/// Returns an array of nelements GLXFBConfig handles, best match first, which the caller
		/// frees with XFree; the result is zero when nothing matches.
		/// </summary>
		[DllImport(Lib, EntryPoint = "glXChooseFBConfig")]
		public static extern IntPtr ChooseFBConfig(IntPtr display, Int32 screen, Int32[] attrib_list, out Int32 nelements);

		[DllImport(Lib, EntryPoint = "glXGetVisualFromFBConfig")]
		public static extern IntPtr GetVisualFromFBConfig(IntPtr display, IntPtr config);

		[DllImport(Lib, EntryPoint = "glXGetProcAddress")]
		public static extern IntPtr GetProcAddress(string name);

		/// <summary>
		/// glXCreateContextAttribsARB is an extension entry point, so it is reached by turning the
		/// address from GetProcAddress into this delegate rather than through DllImport.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate IntPtr CreateContextAttribsARB(IntPtr display, IntPtr config, IntPtr share_context, bool direct, Int32[] attrib_list);

		/// <summary>
		/// Binds the context to the drawable for the calling thread; passing zero for both releases
		/// the current context.
		/// </summary>
		[DllImport(Lib, EntryPoint = "glXMakeCurrent")]
		public static extern bool MakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);

		[DllImport(Lib, EntryPoint = "glXSwapBuffers")]
		public static extern void SwapBuffers(IntPtr display, IntPtr drawable);

		[DllImport(Lib, EntryPoint = "glXDestroyContext")]
		public static extern void DestroyContext(IntPtr display, IntPtr context);
	}
}
