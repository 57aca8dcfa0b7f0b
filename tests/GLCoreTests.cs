/*
 * Checks what the library reports from a live X server: the modes Platform reads through RandR, a
 * real GL 3.0 context that clears and reads back, a refused version, and the translation of
 * injected X button, key, resize and close events into Window events. Each event test sends X
 * events, then calls Pump, which repeats DoEvents until the expected callback has fired or about
 * two seconds pass; the assertion after it reports any failure.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using Elvevia.GLCore;
using Elvevia.GLCore.X11;
using Xunit;

/// <summary>
/// Runs on the X server that DISPLAY names, which must have GLX and a 1024x768x24 screen (the
/// README's test command starts one). Events are sent to the window from a second connection.
/// </summary>
public class GLCoreTests
{
	[Fact]
	public void DisplayModesComeFromTheServer()
	{
		// The refresh rate is not checked, because a size that lists no rate still yields a mode,
		// with rate 0.
		Assert.Contains(Platform.Create().DisplayModes, m => m.Width == 1024 && m.Height == 768 && m.BitsPerPixel == 24);
	}

	[Fact]
	public void ContextIsGL30AndClearsToBlue()
	{
		GLContext<GL30> context = GLContext<GL30>.Create();
		// At least, not equal, since the driver may return a newer context than the 3.0 one
		// requested.
		Assert.True(context.Version >= new Version(3, 0));
		context.GL.ClearColor(0f, 0f, 1f, 1f);
		context.GL.Clear(context.GL.ClearBufferMask.Color);
		byte[] pixel = new byte[4];
		glReadPixels(5, 5, 1, 1, 0x1908 /* RGBA */, 0x1401 /* UNSIGNED_BYTE */, pixel);
		Assert.Equal(new byte[] { 0, 0, 255, 255 }, pixel);
		Int32 firstClipDistance = new Elvevia.GLCore.Enumerations.Cap30().ClipDistance0;
		glEnable(firstClipDistance);
		Assert.Equal(1, glIsEnabled(firstClipDistance));
		context.Dispose();
	}

	[Fact]
	public void RefusedContextThrows()
	{
		// GL99 requests 9.9; the error handler turns the driver's refusal into this exception, and
		// Create disposes the partly built context before rethrowing.
		Assert.Throws<InitialisationFailedException>(() => GLContext<GL99>.Create());
	}

	[Fact]
	public void WindowRaisesMouseResizeAndCloseEvents()
	{
		GLContext<GL30> context = GLContext<GL30>.Create();
		Window window = context.Window;
		string seen = "";
		window.MouseDown += (w, b, x, y) => seen += "down " + b + " " + x + "," + y + ";";
		window.MouseUp += (w, b, x, y) => seen += "up " + b + " " + x + "," + y + ";";
		window.Resize += w => seen += "resize;";
		window.Text = "Test window";
		Assert.Equal("Test window", window.Text);

		Send(window, XEventName.ButtonPress, EventMask.ButtonPressMask, 1, 10, 20);
		Send(window, XEventName.ButtonRelease, EventMask.ButtonReleaseMask, 1, 10, 20);
		// Pump waits for the release, which is sent second, so both callbacks have run when the
		// exact string is compared.
		Pump(window, () => seen.Contains("up"));
		Assert.Equal("down Left 10,20;up Left 10,20;", seen);

		IntPtr display = X.XOpenDisplay(null);
		// StructureNotifyMask was selected when the window was created, so a resize made by
		// another client still reaches the window as a notify event.
		XResizeWindow(display, (IntPtr)window.Handle, 300, 200);
		X.XSync(display, false);
		Pump(window, () => seen.Contains("resize"));
		Assert.Contains("resize;", seen);

		XClientMessageEvent close = new XClientMessageEvent { type = XEventName.ClientMessage, window = (IntPtr)window.Handle, format = 32 };
		// With an empty event mask, Xlib delivers the event to the client that created the window,
		// which is the context's own connection.
		XSendEvent(display, close.window, false, IntPtr.Zero, ref close);
		X.XSync(display, false);
		X.XCloseDisplay(display);
		Pump(window, () => !window.IsCreated);
		Assert.False(window.IsCreated);
		context.Dispose();
	}

	[Fact]
	public void KeysConvertThroughTheKeysymTable()
	{
		GLContext<GL30> context = GLContext<GL30>.Create();
		Window window = context.Window;
		Keys down = Keys.Cancel, up = Keys.Cancel;
		window.KeyDown += (w, k) => down = k;
		window.KeyUp += (w, k) => up = k;
		IntPtr display = X.XOpenDisplay(null);
		// Range(8, 248) covers keycodes 8 to 255; First throws if every one of them has a keysym.
		Int32 unmapped = Enumerable.Range(8, 248).First(k => X.XKeycodeToKeysym(display, (byte)k, 0) == 0);
		var cases = new[]
		{
			Tuple.Create((Int32)XKeysymToKeycode(display, (IntPtr)XKey.a), Keys.A),
			Tuple.Create((Int32)XKeysymToKeycode(display, (IntPtr)((int)XKey.F1 + 4)), Keys.F5),
			Tuple.Create((Int32)XKeysymToKeycode(display, (IntPtr)XKey.Escape), Keys.Escape),
			Tuple.Create(unmapped, Keys.None),
		};
		X.XCloseDisplay(display);
		foreach (var c in cases)
		{
			// Cancel acts as a marker that is none of the expected keys, so Pump waits for this
			// case's own release.
			down = up = Keys.Cancel;
			Send(window, XEventName.KeyPress, EventMask.KeyPressMask, c.Item1, 0, 0);
			Send(window, XEventName.KeyRelease, EventMask.KeyReleaseMask, c.Item1, 0, 0);
			Pump(window, () => up != Keys.Cancel);
			Assert.Equal(c.Item2, down);
			Assert.Equal(c.Item2, up);
		}
		context.Dispose();
	}

	/// <summary>
	/// A version no driver offers, so that the driver refuses the context.
	/// </summary>
	public class GL99 : GL30
	{
		public GL99() : base(new Version(9, 9))
		{
		}
	}

	/// <summary>
	/// Sends a button or key event (detail is the button or keycode) to the window's clients that
	/// select it with mask, as the server would deliver a real one.
	/// </summary>
	static void Send(Window window, XEventName type, EventMask mask, Int32 detail, Int32 x, Int32 y)
	{
		IntPtr display = X.XOpenDisplay(null);
		XEvent e = new XEvent();
		// In Xlib's layout a key event's keycode sits where a button event's button does, so one
		// struct serves both kinds.
		e.ButtonEvent.type = type;
		e.ButtonEvent.window = (IntPtr)window.Handle;
		e.ButtonEvent.x = x;
		e.ButtonEvent.y = y;
		e.ButtonEvent.button = detail;
		e.ButtonEvent.same_screen = true;
		XSendEvent(display, e.ButtonEvent.window, false, (IntPtr)mask, ref e);
		// Flushes the event to the server before this connection closes.
		X.XSync(display, false);
		X.XCloseDisplay(display);
	}

	static void Pump(Window window, Func<bool> done)
	{
		for (int i = 0; i < 200 && !done(); i++)
		{
			window.DoEvents();
			Thread.Sleep(10);
		}
	}

	/// <summary>
	/// Follows Xlib's client message layout, with five long-sized data slots.
	/// </summary>
	struct XClientMessageEvent
	{
		public XEventName type;
		public IntPtr serial;
		public Boolean send_event;
		public IntPtr display;
		public IntPtr window;
		public IntPtr message_type;
		public Int32 format;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public IntPtr[] data;
	}

	[DllImport("libX11.so.6")]
	static extern Int32 XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr event_mask, ref XEvent e);

	[DllImport("libX11.so.6")]
	static extern Int32 XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr event_mask, ref XClientMessageEvent e);

	[DllImport("libX11.so.6")]
	static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

	[DllImport("libX11.so.6")]
	static extern Int32 XResizeWindow(IntPtr display, IntPtr w, Int32 width, Int32 height);

	[DllImport("libGL.so.1")]
	static extern void glEnable(Int32 cap);

	[DllImport("libGL.so.1")]
	static extern byte glIsEnabled(Int32 cap);

	[DllImport("libGL.so.1")]
	static extern void glReadPixels(Int32 x, Int32 y, Int32 width, Int32 height, Int32 format, Int32 type, byte[] pixels);
}
