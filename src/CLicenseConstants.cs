#region Includes
#endregion Includes
namespace licensing
{
	/// <summary>
	/// This class is used to hold all the constants used by licensing.
	/// </summary>
	public class CLicenseConstants
	{
		/// <summary>
		/// A string constant holding the context menu item name.
		/// </summary>
		public const string LIC_MENU_COPY			= "LIC_MENU_COPY";
		/// <summary>
		/// The license dialog constants.
		/// </summary>
		public const string LICENSE_DIALOG			= "LICENSE_DIALOG";
		/// <summary>
		/// The button constant.
		/// </summary>
		public const string CONTROL_BUTTON			= "System.Windows.Forms.Button";
		/// <summary>
		/// The label constant.
		/// </summary>
		public const string CONTROL_LABEL			= "System.Windows.Forms.Label";
		/// <summary>
		/// The panel constant.
		/// </summary>
		public const string CONTROL_PANEL			= "System.Windows.Forms.Panel";
		/// <summary>
		/// The text box constant.
		/// </summary>
		public const string CONTROL_TEXTBOX			= "CustomTextBox.CCustomTextBox";
		/// <summary>
		/// The name of the generate auth code button.
		/// </summary>
		public const string GENERATE_BUTTON			= "BTN_GENERATEAUTHCODE";
		/// <summary>
		/// The name of the license exit button.
		/// </summary>
		public const string EXIT_BUTTON				= "BTN_LICENSEEXIT";
		/// <summary>
		/// The name of the license copy button.
		/// </summary>
		public const string COPY_BUTTON				= "BTN_LICENSECOPY";


		/// <summary>
		/// The LIC_LM_BADSYSDATE constant.
		/// </summary>
		public const string LIC_LM_BADSYSDATE		= "LIC_LM_BADSYSDATE";
		/// <summary>
		/// The LIC_LM_BADSYSDATE_INFO constant.
		/// </summary>
		public const string LIC_LM_BADSYSDATE_INFO = "LIC_LM_BADSYSDATE_INFO";
		/// <summary>
		/// The LIC_LONGGONE constant.
		/// </summary>
		public const string LIC_LONGGONE				= "LIC_LONGGONE";
		/// <summary>
		/// The LIC_LONGGONE_INFO constant.
		/// </summary>
		public const string LIC_LONGGONE_INFO			= "LIC_LONGGONE_INFO";
		/// <summary>
		/// The LIC_CONTACT constant.
		/// </summary>
		public const string LIC_CONTACT					= "LIC_CONTACT";
		/// <summary>
		/// The LIC_INVALID_GENERAL constant.
		/// </summary>
		public const string LIC_INVALID_GENERAL			= "LIC_INVALID_GENERAL";
		/// <summary>
		/// The LIC_INVALID_GENERAL_INFO constant.
		/// </summary>
		public const string LIC_INVALID_GENERAL_INFO	= "LIC_INVALID_GENERAL_INFO";
		/// <summary>
		/// Special token.
		/// </summary>
		public const string MODULUS_ONE					= "%1";
		/// <summary>
		/// The pipe.
		/// </summary>
		public const string PIPE						= "|";


		/// <summary>
		/// The license error.
		/// </summary>
		public const string LICENSE_ERROR = "License Manager Error: ";

		/// <summary>
		/// A space.
		/// </summary>
		public const string SPACE = " ";
	}
}
