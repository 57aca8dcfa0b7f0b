using System;
using System.Runtime.InteropServices;

using Elvevia.GLCore.Enumerations;

namespace Elvevia.GLCore
{
	/// <summary>
	/// The OpenGL 3.0 calls, made on the context that is current. A later version derives from
	/// this class and hands its own version to the protected constructor.
	/// </summary>
	public class GL30
	{
		private const string Lib = "libGL.so.1";

		/// <summary>
		/// The version that GLContext asks the driver for.
		/// </summary>
		internal readonly Version RequestedVersion;

		public GL30() : this(new Version(3, 0))
		{
		}

		protected GL30(Version version)
		{
			RequestedVersion = version;
		}

		public ClearBufferMask30 ClearBufferMask { get; } = new ClearBufferMask30();

		public void ClearColor(float red, float green, float blue, float alpha)
		{
			glClearColor(red, green, blue, alpha);
		}

		public void Clear(int mask)
		{
			glClear(mask);
		}

		internal int GetInteger(int name)
		{
			int value;
			glGetIntegerv(name, out value);
			return value;
		}

		[DllImport(Lib)]
		private static extern void glClearColor(float red, float green, float blue, float alpha);

		[DllImport(Lib)]
		private static extern void glClear(int mask);

		[DllImport(Lib)]
		private static extern void glGetIntegerv(int name, out int data);
	}
}
