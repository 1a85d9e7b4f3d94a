#region Includes
using System;
using System.Globalization;
using System.Runtime.ExceptionServices;
#endregion Includes

namespace custom_exception
{
	/// <summary>
	/// An exception that carries a numeric error ID.
	/// </summary>
	public class CCustomException : Exception
	{
		/// <summary>
		/// Separates an error ID from the rest of an exception's Source, as "3456|source".
		/// </summary>
		private const char PIPE		= '|';

		private uint	errorID;		// The error ID.
		private string	trace;			// The stack trace given by the thrower.

		/// <summary>
		/// Our constructor.
		/// </summary>
		/// <param name="errorID">The error ID.</param>
		/// <param name="source">The component source.</param>
		/// <param name="location">Where the error arose, kept as the message.</param>
		/// <param name="trace">The stack trace.</param>
		public CCustomException(uint errorID, string source, string location, string trace) : base(location)
		{
			this.errorID	= errorID;
			this.trace		= trace;
			Source			= source;
		}

		/// <summary>
		/// The error ID.
		/// </summary>
		public uint ErrorID
		{
			get { return errorID; }
		}

		/// <summary>
		/// The stack trace given by the thrower.
		/// </summary>
		public string Trace
		{
			get { return trace; }
		}

		/// <summary>
		/// Tells whether an exception carries an error ID: a CCustomException, or one whose Source
		/// begins with an error ID and a pipe.
		/// </summary>
		/// <param name="ex">The exception.</param>
		public static bool CheckErrorIDExsists(Exception ex)
		{
			if(ex is CCustomException)
			{
				return true;
			}
			string source	= ex.Source;
			int pipe		= source == null ? -1 : source.IndexOf(PIPE);
			uint errorID;
			return pipe > 0 && UInt32.TryParse(source.Substring(0, pipe), NumberStyles.None,
												CultureInfo.InvariantCulture, out errorID);
		}

		/// <summary>
		/// Throws the exception again, keeping its own stack trace.
		/// </summary>
		/// <param name="ex">The exception.</param>
		public static void Rethrow(Exception ex)
		{
			ExceptionDispatchInfo.Capture(ex).Throw();
		}
	}
}
