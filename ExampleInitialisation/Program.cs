/*
 * Lists the platform's display modes on the console, then opens an OpenGL 3.0 context with its
 * window and logs that window's input and resize events. Each frame clears the window to blue,
 * presents it and handles pending window events, until the window is no longer created. If context
 * creation fails, a message box shows the error and the program exits.
 */
using System;
using Elvevia.GLCore;
using System.Windows.Forms;

namespace ExampleInitialisation
{
    class Program
    {
        static void Main(string[] args)
        {
            Platform platform = Platform.Create();

            Console.WriteLine("Supported display modes:");
            foreach (DisplayMode mode in platform.DisplayModes)
            {
                Console.WriteLine(mode);
            }
            
            // Starting at null lets the try block assign the context, and since the catch returns,
            // the code below only runs with a created context.
            GLContext<GL30> context = null;
            try
            {
                context = GLContext<GL30>.Create();
            }
            catch (InitialisationFailedException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            context.Window.Text = "Initialisation Example";

            context.Window.MouseDown += MouseDown;
            context.Window.MouseUp += MouseUp;
            context.Window.KeyDown += KeyDown;
            context.Window.KeyUp += KeyUp;
            context.Window.Resize += Resize;
            
            Console.WriteLine("OpenGL version: " + context.Version);

            GL30 gl = context.GL;

            // Clear colour is GL state set once here, so every Clear in the loop fills with opaque
            // blue (RGBA 0, 0, 1, 1).
            gl.ClearColor(0f, 0f, 1f, 1f);

            while (context.Window.IsCreated)
            {
                gl.Clear(gl.ClearBufferMask.Color);
                
                // Clear then SwapBuffers shows the cleared frame, and DoEvents then processes
                // pending window events before the loop condition is checked again.
                context.SwapBuffers();

                context.Window.DoEvents();
            }

            // Runs only after the loop ends, once the window is no longer created.
            context.Dispose();
        }

        static void Resize(Window sender)
        {
            Console.WriteLine("Resize");
        }

        static void KeyUp(Window window, Keys key)
        {
            Console.WriteLine("KeyUp: " + key);
        }

        static void KeyDown(Window window, Keys key)
        {
            Console.WriteLine("KeyDown: " + key);
        }

        static void MouseMove(Window sender, int x, int y)
        {
            Console.WriteLine("MouseMove: " + x + ", " + y);
        }

        static void MouseDown(Window sender, MouseButtons buttons, int x, int y)
        {
            Console.WriteLine("MouseDown: " + buttons + " " + x + ", " + y);
        }

        static void MouseUp(Window sender, MouseButtons buttons, int x, int y)
        {
            Console.WriteLine("MouseUp: " + buttons + " " + x + ", " + y);
        }
    }
}
