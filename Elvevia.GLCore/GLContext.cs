using System;
using System.Runtime.InteropServices;

using Elvevia.GLCore.X11;

namespace Elvevia.GLCore
{
	/// <summary>
	/// A window with a current OpenGL context of the version that T stands for. On X11 the window
	/// is created on a double-buffered RGBA GLX framebuffer config and wrapped in X11Window.
	/// </summary>
	public class GLContext<T> where T : GL30, new()
	{
		/// <summary>
		/// Records a protocol error instead of letting Xlib end the process, so that a context
		/// the driver refuses becomes an InitialisationFailedException. Kept in a field so the
		/// delegate outlives the call that hands it to Xlib.
		/// </summary>
		private static readonly X.XErrorHandler errorHandler = (display, error) => { xError = true; return 0; };
		private static bool xError;

		private IntPtr display;
		private IntPtr handle;
		private IntPtr context;

		private GLContext()
		{
		}

		public Window Window { get; private set; }

		public T GL { get; private set; }

		/// <summary>
		/// The version of the context the driver gave, which may be above the one asked for.
		/// </summary>
		public Version Version { get; private set; }

		public static GLContext<T> Create()
		{
			GLContext<T> c = new GLContext<T>();
			c.GL = new T();
			c.display = X.XOpenDisplay(null);
			if (c.display == IntPtr.Zero)
				throw new InitialisationFailedException("Cannot open the X display.");
			try
			{
				c.CreateOnDisplay();
			}
			catch
			{
				c.Dispose();
				throw;
			}
			return c;
		}

		private void CreateOnDisplay()
		{
			Int32 errorBase, eventBase;
			if (!Glx.QueryExtension(display, out errorBase, out eventBase))
				throw new InitialisationFailedException("The X server has no GLX extension.");

			Int32 screen = X.XDefaultScreen(display);
			Int32[] attributes =
			{
				(Int32)GLXAttribute.DRAWABLE_TYPE, (Int32)GLXDrawableTypeMask.WINDOW_BIT,
				(Int32)GLXAttribute.RENDER_TYPE, (Int32)GLXRenderTypeMask.RGBA_BIT,
				(Int32)GLXAttribute.DOUBLEBUFFER, 1,
				0
			};
			Int32 count;
			IntPtr configs = Glx.ChooseFBConfig(display, screen, attributes, out count);
			if (configs == IntPtr.Zero || count == 0)
				throw new InitialisationFailedException("No double-buffered RGBA framebuffer config can draw to a window.");
			IntPtr config = Marshal.ReadIntPtr(configs);
			X.XFree(configs);

			IntPtr visualInfo = Glx.GetVisualFromFBConfig(display, config);
			XVisualInfo visual = (XVisualInfo)Marshal.PtrToStructure(visualInfo, typeof(XVisualInfo));
			X.XFree(visualInfo);

			IntPtr root = X.XRootWindow(display, screen);
			XSetWindowAttributes windowAttributes = new XSetWindowAttributes();
			windowAttributes.colormap = X.XCreateColormap(display, root, visual.visual, 0);
			windowAttributes.event_mask = (IntPtr)(EventMask.KeyPressMask | EventMask.KeyReleaseMask |
				EventMask.ButtonPressMask | EventMask.ButtonReleaseMask | EventMask.PointerMotionMask |
				EventMask.EnterWindowMask | EventMask.LeaveWindowMask | EventMask.FocusChangeMask |
				EventMask.StructureNotifyMask);
			handle = X.XCreateWindow(display, root, 0, 0, 640, 480, 0, visual.depth, CreateWindowArgs.InputOutput,
				visual.visual, SetWindowValuemask.BorderPixel | SetWindowValuemask.EventMask | SetWindowValuemask.Colormap,
				ref windowAttributes);
			X.XMapWindow(display, handle);

			Glx.CreateContextAttribsARB createContext = (Glx.CreateContextAttribsARB)Marshal.GetDelegateForFunctionPointer(
				Glx.GetProcAddress("glXCreateContextAttribsARB"), typeof(Glx.CreateContextAttribsARB));
			Int32[] contextAttributes =
			{
				(Int32)ArbCreateContext.MajorVersion, GL.RequestedVersion.Major,
				(Int32)ArbCreateContext.MinorVersion, GL.RequestedVersion.Minor,
				0
			};
			xError = false;
			X.XSetErrorHandler(errorHandler);
			context = createContext(display, config, IntPtr.Zero, true, contextAttributes);
			X.XSync(display, false);
			if (context == IntPtr.Zero || xError)
				throw new InitialisationFailedException("The driver refused an OpenGL " + GL.RequestedVersion + " context.");
			if (!Glx.MakeCurrent(display, handle, context))
				throw new InitialisationFailedException("The OpenGL context cannot be made current.");

			Version = new Version(GL.GetInteger(Get.MajorVersion), GL.GetInteger(Get.MinorVersion));
			Window = new X11Window(display, handle);
		}

		public void SwapBuffers()
		{
			Glx.SwapBuffers(display, handle);
		}

		/// <summary>
		/// Releases and destroys the context, then destroys the window and closes the display.
		/// </summary>
		public void Dispose()
		{
			Window?.Dispose();
			if (context != IntPtr.Zero)
			{
				Glx.MakeCurrent(display, IntPtr.Zero, IntPtr.Zero);
				Glx.DestroyContext(display, context);
			}
			if (handle != IntPtr.Zero)
				X.XDestroyWindow(display, handle);
			X.XCloseDisplay(display);
		}
	}
}
