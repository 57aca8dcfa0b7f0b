/*
 * Adapts an X window that already exists, given as a display connection and a window handle, to
 * the Window base class. The constructor opts the window into WM_DELETE_WINDOW and fills a table
 * from X keysyms to Windows Forms Keys. The owner calls DoEvents repeatedly; each call drains the
 * pending X event queue and turns mouse, key, resize and focus events into the base class's
 * Trigger calls, translating buttons and keycodes on the way. A ClientMessage is the only thing
 * that turns IsCreated false.
 */
using System;
using System.Collections.Generic;

using Elvevia.GLCore.X11;

using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 168

namespace Elvevia.GLCore.X11
{
    public class X11Window : Window
    {
        		/// <summary>
        		/// display and handle are borrowed from the caller; Dispose releases neither.
        		/// </summary>
        		private IntPtr display;
		private IntPtr handle;
		private Dictionary<XKey, Keys> keyTable;
		private IntPtr atom;
        private bool created = true;

		public X11Window(IntPtr display, IntPtr handle)
		{
			this.display = display;
			this.handle = handle;

			// With only_if_exists true, Xlib returns zero instead of creating the atom when the
			// server does not yet know the name.
			atom = X.InternAtom(this.display, "WM_DELETE_WINDOW", true);
			// Taking part in WM_DELETE_WINDOW makes the window manager send a ClientMessage when
			// the user closes the window, which DoEvents handles.
			X.SetWMProtocols(this.display, this.handle, new IntPtr[] { atom }, 1);
			// Xlib buffers requests, so the flush sends the registration to the server now.
			X.Flush(this.display);

			// Dictionary.Add throws on a repeated key, so each keysym may be added only once.
			// Several keysyms may share a Keys value; for example, Alt_L, Alt_R and
			// ISO_Level3_Shift all give Keys.Alt.
			keyTable = new Dictionary<XKey, Keys>();
			keyTable.Add(XKey.Escape, Keys.Escape);
			keyTable.Add(XKey.Return, Keys.Return);
			keyTable.Add(XKey.space, Keys.Space);
			keyTable.Add(XKey.BackSpace, Keys.Back);
			keyTable.Add(XKey.Shift_L, Keys.LShiftKey);
			keyTable.Add(XKey.Shift_R, Keys.RShiftKey);
			keyTable.Add(XKey.Alt_L, Keys.Alt);
			keyTable.Add(XKey.Alt_R, Keys.Alt);
			keyTable.Add(XKey.Control_L, Keys.LControlKey);
			keyTable.Add(XKey.Control_R, Keys.RControlKey);
			keyTable.Add(XKey.Super_L, Keys.LWin);
			keyTable.Add(XKey.Super_R, Keys.RWin);
			keyTable.Add(XKey.Meta_L, Keys.LWin);
			keyTable.Add(XKey.Meta_R, Keys.RWin);
			keyTable.Add(XKey.ISO_Level3_Shift, Keys.Alt);
			keyTable.Add(XKey.Menu, Keys.Menu);
			keyTable.Add(XKey.Tab, Keys.Tab);
			keyTable.Add(XKey.minus, Keys.OemMinus);
			keyTable.Add(XKey.plus, Keys.Oemplus);
			keyTable.Add(XKey.equal, Keys.Oemplus);
			keyTable.Add(XKey.Caps_Lock, Keys.Capital);
			keyTable.Add(XKey.Num_Lock, Keys.NumLock);
			// F1 to F24 are consecutive both as keysyms and as Keys, so the offset carries over:
			// F5 is 0xffc2, offset 4 from 0xffbe, giving Keys.F1 + 4 = Keys.F5.
			for (Int32 k = (int)XKey.F1; k <= (int)XKey.F24; k++)
				keyTable.Add((XKey)k, Keys.F1 + (k - (int)XKey.F1));
			// Lowercase and uppercase letter keysyms both map onto Keys.A to Keys.Z; for example,
			// 'q' (0x71, offset 16) and 'Q' (0x51, offset 16) both give Keys.Q.
			for (Int32 k = (int)XKey.a; k <= (int)XKey.z; k++)
				keyTable.Add((XKey)k, Keys.A + (k - (int)XKey.a));
			for (Int32 k = (int)XKey.A; k <= (int)XKey.Z; k++)
				keyTable.Add((XKey)k, Keys.A + (k - (int)XKey.A));
			for (Int32 k = (int)XKey.Number0; k <= (int)XKey.Number9; k++)
				keyTable.Add((XKey)k, Keys.D0 + (k - (int)XKey.Number0));
			keyTable.Add(XKey.KP_0, Keys.NumPad0);
			keyTable.Add(XKey.KP_1, Keys.NumPad1);
			keyTable.Add(XKey.KP_2, Keys.NumPad2);
			keyTable.Add(XKey.KP_3, Keys.NumPad3);
			keyTable.Add(XKey.KP_4, Keys.NumPad4);
			keyTable.Add(XKey.KP_5, Keys.NumPad5);
			keyTable.Add(XKey.KP_6, Keys.NumPad6);
			keyTable.Add(XKey.KP_7, Keys.NumPad7);
			keyTable.Add(XKey.KP_8, Keys.NumPad8);
			keyTable.Add(XKey.KP_9, Keys.NumPad9);
			keyTable.Add(XKey.Pause, Keys.Pause);
			keyTable.Add(XKey.Break, Keys.Pause);
			keyTable.Add(XKey.Scroll_Lock, Keys.Scroll);
			keyTable.Add(XKey.Insert, Keys.Insert);
			keyTable.Add(XKey.Print, Keys.Snapshot);
			keyTable.Add(XKey.Sys_Req, Keys.Snapshot);
			keyTable.Add(XKey.backslash, Keys.OemBackslash);
			keyTable.Add(XKey.bar, Keys.OemBackslash);
			keyTable.Add(XKey.braceleft, Keys.OemOpenBrackets);
			keyTable.Add(XKey.bracketleft, Keys.OemOpenBrackets);
			keyTable.Add(XKey.braceright, Keys.OemCloseBrackets);
			keyTable.Add(XKey.bracketright, Keys.OemCloseBrackets);
			keyTable.Add(XKey.colon, Keys.OemSemicolon);
			keyTable.Add(XKey.semicolon, Keys.OemSemicolon);
			keyTable.Add(XKey.apostrophe, Keys.OemQuotes);
			keyTable.Add(XKey.quotedbl, Keys.OemQuotes);
			keyTable.Add(XKey.grave, Keys.Oemtilde);
			keyTable.Add(XKey.asciitilde, Keys.Oemtilde);
			keyTable.Add(XKey.comma, Keys.Oemcomma);
			keyTable.Add(XKey.less, Keys.Oemcomma);
			keyTable.Add(XKey.period, Keys.OemPeriod);
			keyTable.Add(XKey.greater, Keys.OemPeriod);
			keyTable.Add(XKey.slash, Keys.OemQuestion);
			keyTable.Add(XKey.question, Keys.OemQuestion);

			keyTable.Add(XKey.Left, Keys.Left);
			keyTable.Add(XKey.Down, Keys.Down);
			keyTable.Add(XKey.Right, Keys.Right);
			keyTable.Add(XKey.Up, Keys.Up);
			keyTable.Add(XKey.Delete, Keys.Delete);
			keyTable.Add(XKey.Home, Keys.Home);
			keyTable.Add(XKey.End, Keys.End);
			keyTable.Add(XKey.Prior, Keys.Prior);
			keyTable.Add(XKey.Next, Keys.Next);

			keyTable.Add(XKey.KP_Add, Keys.Add);
			keyTable.Add(XKey.KP_Subtract, Keys.Subtract);
			keyTable.Add(XKey.KP_Multiply, Keys.Multiply);
			keyTable.Add(XKey.KP_Divide, Keys.Divide);
			keyTable.Add(XKey.KP_Decimal, Keys.Decimal);
			// The keypad navigation keysyms, which X sends with Num Lock off, map to the same
			// NumPad keys as the digits, so a keypad key yields one Keys value either way.
			keyTable.Add(XKey.KP_Insert, Keys.NumPad0);
			keyTable.Add(XKey.KP_End, Keys.NumPad1);
			keyTable.Add(XKey.KP_Down, Keys.NumPad2);
			keyTable.Add(XKey.KP_Next, Keys.NumPad3);
			keyTable.Add(XKey.KP_Left, Keys.NumPad4);
			keyTable.Add(XKey.KP_Right, Keys.NumPad6);
			keyTable.Add(XKey.KP_Home, Keys.NumPad7);
			keyTable.Add(XKey.KP_Up, Keys.NumPad8);
			keyTable.Add(XKey.KP_Prior, Keys.NumPad9);
			keyTable.Add(XKey.KP_Begin, Keys.NumPad5);
			keyTable.Add(XKey.KP_Delete, Keys.Decimal);
			keyTable.Add(XKey.KP_Enter, Keys.Return);

			Int32 min = 0, max = 0;
			X.DisplayKeycodes(display, ref min, ref max);
		}

        public override void Dispose()
        {
        }

        public override void DoEvents()
        {
			// One event buffer is reused: XNextEvent overwrites it, and each case reads only the
			// union view that matches type.
			XEvent e = new XEvent();
			// XPending counts queued events without waiting, so the loop ends once the queue is
			// empty and XNextEvent never blocks.
			while (X.XPending(display) > 0)
			{
				X.XNextEvent(display, ref e);
				switch (e.type)
				{
					case XEventName.ButtonPress:
						TriggerMouseDown(
							ConvertButton(e.ButtonEvent.button),
							e.ButtonEvent.x,
							e.ButtonEvent.y);
						break;

					case XEventName.ButtonRelease:
						TriggerMouseUp(
							ConvertButton(e.ButtonEvent.button),
							e.ButtonEvent.x,
							e.ButtonEvent.y);
						break;

					case XEventName.MotionNotify:
						TriggerMouseMove(e.MotionEvent.x, e.MotionEvent.y);
						break;

					case XEventName.KeyPress:
						TriggerKeyDown(ConvertKey(e.KeyEvent.keycode));
						break;

					case XEventName.KeyRelease:
						TriggerKeyUp(ConvertKey(e.KeyEvent.keycode));
						break;

					// ConfigureNotify carries the new geometry, but only the fact of a change is
					// passed on.
					case XEventName.ConfigureNotify:
						TriggerResize();
						break;

					case XEventName.FocusIn:
						TriggerGainedFocus();
						break;

					case XEventName.FocusOut:
						TriggerLostFocus();
						break;

					// The close request from WM_DELETE_WINDOW arrives as a ClientMessage; from
					// then on, IsCreated reports false, while the X window is not destroyed here.
					case XEventName.ClientMessage:
						created = false;
						break;

					case XEventName.EnterNotify:
						break;

					case XEventName.LeaveNotify:
						break;
				}
			}
        }

		/// <summary>
		/// Maps X buttons 1, 2 and 3 to left, middle and right, and 8 and 9 to the extra buttons.
		/// Buttons 4 to 7, which X uses for wheel steps, and any other number give
		/// MouseButtons.None.
		/// </summary>
		private MouseButtons ConvertButton(Int32 button)
		{
			switch (button)
			{
				case 1: return MouseButtons.Left;
				case 2: return MouseButtons.Middle;
				case 3: return MouseButtons.Right;
				case 8: return MouseButtons.XButton1;
				case 9: return MouseButtons.XButton2;
			}

			return MouseButtons.None;
		}

        public override object Handle
        {
            get { return handle; }
        }

        public override bool IsCreated
        {
            get { return created; }
        }

        public override string Text
        {
            get
            {
				IntPtr t = IntPtr.Zero;
				X.FetchName(display, handle, ref t);
				if (t != IntPtr.Zero)
				{
					// The text is copied into a managed string before XFree releases the buffer
					// Xlib allocated.
					string name = Marshal.PtrToStringAnsi(t);
					X.XFree(t);
					return name;
				}
				else
					return string.Empty;
            }

            set
            {
				X.StoreName(display, handle, value);
            }
        }

		/// <summary>
		/// Takes the keysym from column 0 of the keycode's mapping, ignoring modifier state, then
		/// looks it up in the table; a keysym not in the table gives Keys.None. The Byte cast fits
		/// because X keycodes range from 8 to 255.
		/// </summary>
		private Keys ConvertKey(Int32 keycode)
		{
			Int32 sym = X.XKeycodeToKeysym(display, (Byte)keycode, 0);
			if (keyTable.ContainsKey((XKey)sym))
				return keyTable[(XKey)sym];
			else
				return Keys.None;
		}
    }
}
