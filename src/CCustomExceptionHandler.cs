#region Includes
using System;
using custom_exception;
#endregion Includes

namespace licensing
{
	/// <summary>
	/// Builds CCustomException objects with the Licensing component source.
	/// </summary>
	public class CCustomExceptionHandler
	{

		/// <summary>
		/// Our Comp Source.
		/// </summary>
		private const string COMP_SOURCE	= "Licensing";
		/// <summary>
		/// A comma and space.
		/// </summary>
		private const string COMMA_SPACE		= ", ";

		/// <summary>
		/// Our default constructor.
		/// </summary>
		public CCustomExceptionHandler()
		{
		}
		
		/// <summary>
		/// Creates an exception .
		/// </summary>
		/// <param name="errorID">The error return code.</param>
		/// <param name="className">The class name generating the error.</param>
		/// <param name="functionName">The function name generating the error.</param>
		/// <param name="trace">The stack trace.</param>
		public static CCustomException CreateException(uint errorID, String className, 
												String functionName, String trace)
		{
			// The class name and function name are joined with ", ", so CLicenseDialog gives
			// "licensing.CLicenseDialog, CLicenseDialog".
			return (new CCustomException(errorID, COMP_SOURCE,
											className + COMMA_SPACE + functionName, trace));
		}
	}
}
