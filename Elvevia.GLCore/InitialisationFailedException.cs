using System;

namespace Elvevia.GLCore
{
	/// <summary>
	/// Thrown when a window or its GL context cannot be set up; the message says why.
	/// </summary>
	public class InitialisationFailedException : Exception
	{
		public InitialisationFailedException(string message) : base(message)
		{
		}
	}
}
