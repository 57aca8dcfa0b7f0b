using System;
using System.Windows.Forms;

namespace Elvevia.GLCore
{
	/// <summary>
	/// A window that the platform draws into. Each platform's window turns its own events into
	/// these, with the window as sender, when DoEvents is called.
	/// </summary>
	public abstract class Window
	{
		public event Action<Window, MouseButtons, int, int> MouseDown;

		public event Action<Window, MouseButtons, int, int> MouseUp;

		public event Action<Window, int, int> MouseMove;

		public event Action<Window, Keys> KeyDown;

		public event Action<Window, Keys> KeyUp;

		public event Action<Window> Resize;

		public event Action<Window> GainedFocus;

		public event Action<Window> LostFocus;

		/// <summary>
		/// The platform's handle of the window.
		/// </summary>
		public abstract object Handle { get; }

		/// <summary>
		/// False once the window has been asked to close.
		/// </summary>
		public abstract bool IsCreated { get; }

		/// <summary>
		/// The window's title.
		/// </summary>
		public abstract string Text { get; set; }

		/// <summary>
		/// Raises the events for everything the window has queued, without waiting for more.
		/// </summary>
		public abstract void DoEvents();

		public abstract void Dispose();

		protected void TriggerMouseDown(MouseButtons buttons, int x, int y)
		{
			MouseDown?.Invoke(this, buttons, x, y);
		}

		protected void TriggerMouseUp(MouseButtons buttons, int x, int y)
		{
			MouseUp?.Invoke(this, buttons, x, y);
		}

		protected void TriggerMouseMove(int x, int y)
		{
			MouseMove?.Invoke(this, x, y);
		}

		protected void TriggerKeyDown(Keys key)
		{
			KeyDown?.Invoke(this, key);
		}

		protected void TriggerKeyUp(Keys key)
		{
			KeyUp?.Invoke(this, key);
		}

		protected void TriggerResize()
		{
			Resize?.Invoke(this);
		}

		protected void TriggerGainedFocus()
		{
			GainedFocus?.Invoke(this);
		}

		protected void TriggerLostFocus()
		{
			LostFocus?.Invoke(this);
		}
	}
}
