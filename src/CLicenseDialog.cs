/*
 * Shows a license failure, and lets the user generate an auth code and copy it to the clipboard.
 * Each constructor first checks its arguments. It then localizes every label and button by walking
 * the control tree, hides the auth panel, starts the static license manager and points it at the
 * license directory. The caller then runs VerifyLicense, which fills the error labels when
 * validation throws. Generate fetches a code and reveals the auth panel, and Copy or the text box
 * menu puts that code on the clipboard. Dispose ends the static license manager session only when
 * a manager instance was created.
 */
#region Includes
using System;
using System.Globalization;
using System.Collections;
using System.Resources;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using form_template;
using licensing;
using custom_exception;
using resource_handler;
using flex_licensing;
#endregion Includes

namespace licensing
{
	/// <summary>
	/// This is the main form for the license application.
	/// </summary>
	public class CLicenseDialog : CFormTemplate
	{
		#region Constants
		/// <summary>
		/// ShowHideAuthPanel tests only for SHOW_PANE, so any other value, not just HIDE_PANE,
		/// hides the panel.
		/// </summary>
		const int	SHOW_PANE			= 1;
		const int	HIDE_PANE			= 0;

		/// <summary>
		/// These codes are put in front of an exception's Source with a pipe, or matched against
		/// the ErrorID thrown by the license manager in VerifyLicense.
		/// </summary>
		const uint	ERR_LIC_GENERAL			= 3454;		// General license dialog error.
		const uint	ERR_LIC_UNKNOWN			= 3456;		// Unknown error while setting up.
		const uint	ERR_LIC_GENERATEAUTH	= 3457;		// Error while generating the auth code.
		const uint	ERR_LIC_COPY			= 3458;		// Error while copying the auth code.
		const uint	ERR_LIC_VERIFY			= 3459;		// Error while verifying the license.
		const uint	LIC_FAIL_MISC			= 3290;		// The license is long gone.
		const uint	LIC_E_BADCLOCK			= 3368;		// The system clock is bad.
		#endregion Constants

		#region Class Variables
		/// <summary>
		/// Holds Path.GetDirectoryName of the constructor path, for example "C:\App\" gives
		/// "C:\App", while "C:\App\Bin" gives "C:\App".
		/// </summary>
		private String					licensePath;				// The license path.
		/// <summary>
		/// A non-null value tells Dispose that mterminate must be called.
		/// </summary>
		private CLicenseManager			licenseMan;					// Our license manager handle.
		private CResourceHandler		resourceHandler;			// Our resource handler.
		#endregion Class Variables

		#region Interface Variables
		private System.Windows.Forms.Label LBL_ERROR_NUMBER;
		private System.Windows.Forms.Label LBL_INSTRUCTION_MESSAGE;
		private System.Windows.Forms.Label LBL_ERROR_MESSAGE;
		private System.Windows.Forms.Button BTN_GENERATEAUTHCODE;
		private System.Windows.Forms.Button BTN_LICENSEEXIT;
		private System.Windows.Forms.Label LBL_AUTHCODE;
		private System.Windows.Forms.Panel panelAuth;
		private System.Windows.Forms.Panel panelButtons;
		private CustomTextBox.CCustomTextBox TXT_AUTHCODEVAL;
		private System.Windows.Forms.Button BTN_LICENSECOPY;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Variable Constructor
		/// <summary>
		/// Our constructor.
		/// </summary>
		/// <param name="resHandler">The resource handler.</param>
		/// <param name="feature">The feature string.</param>
		/// <param name="version">The license version.</param>
		/// <param name="path">The path our executable.</param>
		public CLicenseDialog(CResourceHandler resHandler, string feature, string version, string path)
		{
			// The controls must exist before MapControlsAndEvents and ShowHideAuthPanel read them.
			InitializeComponent();

			// The feature argument is not checked here, only path, version, the directory's
			// existence and the resource handler.
			if(	path==null
				|| path.Length==0
				|| version==null
				|| version.Length==0
				|| !Directory.Exists(path)
				|| resHandler==null)
			{
				throw(CCustomExceptionHandler.CreateException(ERR_LIC_GENERAL,
																GetType().ToString(), "CLicenseDialog",
																System.Environment.StackTrace));
			}

			// Coded exceptions pass through unchanged; any other exception gets ERR_LIC_UNKNOWN
			// put in front of its Source, unless it already carries an error ID, so a Source of
			// "mscorlib" becomes "3456|mscorlib".
			try
			{
				licensePath				= Path.GetDirectoryName(path);
				resourceHandler			= resHandler;
				//-- Set the Title.
				this.Text				= resourceHandler.GetString(CLicenseConstants.LICENSE_DIALOG);
				//-- Do our handler work.
				MapControlsAndEvents(Controls);
				// Hiding shrinks the form by the panel height (56 in the designer), leaving only
				// the top panel visible.
				ShowHideAuthPanel(HIDE_PANE);

				//-- Initialize the license manager.
				CLicenseManager.minitialize();
				// Created only after the static minitialize call, which Dispose pairs with
				// mterminate.
				licenseMan				= new CLicenseManager(feature, version);
				licenseMan.SetLicenseDir(licensePath);
				
				
				//-- Set the Opening Location.
				this.StartPosition		= FormStartPosition.CenterScreen;
			}
			catch(CCustomException ccEx)
			{
				throw(ccEx);
			}
			catch(Exception ex)
			{
				if(!CCustomException.CheckErrorIDExsists(ex))
				{
					ex.Source			= ERR_LIC_UNKNOWN + CLicenseConstants.PIPE + ex.Source;
				}
				CCustomException.Rethrow(ex);
			}
		}

		/// <summary>
		/// Our constructor.
		/// </summary>
		/// <param name="resHandler">The resource handler.</param>
		/// <param name="featureList">The array of features.</param>
		/// <param name="version">The license version.</param>
		/// <param name="path">The path our executable.</param>
		public CLicenseDialog(CResourceHandler resHandler, ArrayList featureList, string version, string path)
		{
			// Follows the same steps as the single-feature constructor; only the manager
			// construction takes the feature list instead.
			InitializeComponent();

			if(	path==null
				|| path.Length==0
				|| version==null
				|| version.Length==0
				|| !Directory.Exists(path)
				|| resHandler==null)
			{
				throw(CCustomExceptionHandler.CreateException(ERR_LIC_GENERAL,
					GetType().ToString(), "CLicenseDialog",
					System.Environment.StackTrace));
			}

			try
			{
				licensePath				= Path.GetDirectoryName(path);
				resourceHandler			= resHandler;
				//-- Set the Title.
				this.Text				= resourceHandler.GetString(CLicenseConstants.LICENSE_DIALOG);
				//-- Do our handler work.
				MapControlsAndEvents(Controls);
				ShowHideAuthPanel(HIDE_PANE);

				//-- Initialize the license manager.
				CLicenseManager.minitialize();
				licenseMan				= new CLicenseManager(featureList, version);
				licenseMan.SetLicenseDir(licensePath);
				
				
				//-- Set the Opening Location.
				this.StartPosition		= FormStartPosition.CenterScreen;
			}
			catch(CCustomException ccEx)
			{
				throw(ccEx);
			}
			catch(Exception ex)
			{
				if(!CCustomException.CheckErrorIDExsists(ex))
				{
					ex.Source			= ERR_LIC_UNKNOWN + CLicenseConstants.PIPE + ex.Source;
				}
				CCustomException.Rethrow(ex);
			}
		}
		#endregion Variable Constructor

		#region Helper Functions
		/// <summary>
		/// Map the tool items.
		/// </summary>
		/// <param name="controls">The control to map to.</param>
		private void MapControlsAndEvents(System.Windows.Forms.Control.ControlCollection controls)
		{
			// Matching is on the exact runtime type name, so a subclass of Button or Label falls
			// to the default case and is left untouched.
			foreach(Control currentControl in controls)
			{
				String controlType = currentControl.GetType().ToString();

				switch(controlType)
				{
					// The form holds only the two panels directly, so this recursion is what
					// reaches every label, button and the text box.
					case(CLicenseConstants.CONTROL_PANEL):
						//-- Recursive call.
						MapControlsAndEvents(currentControl.Controls);

						break;
					case(CLicenseConstants.CONTROL_LABEL):
						currentControl.TabStop				= false;
						// The control's Name is used as the resource key, which replaces the
						// designer's placeholder text with localized text.
						currentControl.Text					= resourceHandler.GetString(currentControl.Name);
						break;
					case(CLicenseConstants.CONTROL_BUTTON):
						currentControl.TabStop				= true;
						currentControl.Text					= resourceHandler.GetString(currentControl.Name);
						// Removing before adding keeps a single Click handler even if mapping runs
						// twice on the same controls.
						currentControl.Click				-= new System.EventHandler(ControlClicked);
						currentControl.Click				+= new System.EventHandler(ControlClicked);
						break;
					// The TXT_AUTHCODEVAL field is configured directly rather than through
					// currentControl, because it is the form's only CCustomTextBox.
					case(CLicenseConstants.CONTROL_TEXTBOX):
						currentControl.TabStop				= false;
						//-- Handle CustomTextBox.CCustomTextBox
						TXT_AUTHCODEVAL.ReadOnly			= true;
						TXT_AUTHCODEVAL.ValueType			= CustomTextBox.CCustomTextBox.valueTypes.ALPHANUMERIC;
						TXT_AUTHCODEVAL.BorderStyle			= System.Windows.Forms.BorderStyle.None;
						// Matching the panel colour and dropping the border makes the read-only
						// code look like plain text.
						TXT_AUTHCODEVAL.BackColor			= panelAuth.BackColor;
						
						string menuText						= resourceHandler.GetString(CLicenseConstants.LIC_MENU_COPY);

						// Only the copy entry gets a text; the removals below drop cut, paste and
						// delete from the read-only box's menu.
						TXT_AUTHCODEVAL.LoadMenuText(string.Empty, menuText, string.Empty, string.Empty, string.Empty);
						TXT_AUTHCODEVAL.ContextMenu.MenuItems.Remove(TXT_AUTHCODEVAL.MenuCut);
						TXT_AUTHCODEVAL.ContextMenu.MenuItems.Remove(TXT_AUTHCODEVAL.MenuPaste);
						TXT_AUTHCODEVAL.ContextMenu.MenuItems.Remove(TXT_AUTHCODEVAL.MenuDelete);
						//-- Subscribe to the Menu Popup Event;
						TXT_AUTHCODEVAL.ContextMenu.Popup	-= new System.EventHandler(this.ContextMenu_Popup);
						// The popup handler selects the whole code before the menu shows.
						TXT_AUTHCODEVAL.ContextMenu.Popup	+= new System.EventHandler(this.ContextMenu_Popup);
						break;
					default:
						break;
				}
			}
		}
		#endregion Helper Functions

		#region Display Control

		/// <summary>
		/// Verify the License.
		/// </summary>
		public Boolean VerifyLicense(int featureID)
		{
			string infoText, contactText;

			// Returns true only when ValidateFeature does not throw; a coded failure fills the
			// three labels and returns false.
			try
			{
				licenseMan.ValidateFeature(featureID);
				return true;
			}
			catch(CCustomException e)
			{
				switch(e.ErrorID)
				{
					case(LIC_E_BADCLOCK):
						// Invariant culture gives digits with no grouping, such as "3368".
						LBL_ERROR_NUMBER.Text					= LIC_E_BADCLOCK.ToString
																		(CultureInfo.InvariantCulture);
						LBL_ERROR_MESSAGE.Text					= resourceHandler.GetString(CLicenseConstants.LIC_LM_BADSYSDATE);
						LBL_INSTRUCTION_MESSAGE.Text			= resourceHandler.GetString(CLicenseConstants.LIC_LM_BADSYSDATE_INFO);

						// For a bad clock or this failure the Generate button is hidden, while the
						// default case leaves it usable.
						DisableAuthButton();
						return false;
					case(LIC_FAIL_MISC):
						LBL_ERROR_NUMBER.Text					= e.ErrorID.ToString(CultureInfo.InvariantCulture);
						LBL_ERROR_MESSAGE.Text					= resourceHandler.GetString(CLicenseConstants.LIC_LONGGONE);

						infoText								= resourceHandler.GetString(CLicenseConstants.LIC_LONGGONE_INFO);
						contactText								= resourceHandler.GetString(CLicenseConstants.LIC_CONTACT);
						// The contact text replaces "%1", so "Please contact %1." with contact
						// "your vendor" becomes "Please contact your vendor.".
						infoText								= infoText.Replace(CLicenseConstants.MODULUS_ONE, contactText);
						LBL_INSTRUCTION_MESSAGE.Text			= infoText;

						DisableAuthButton();
						return false;
					default:
						LBL_ERROR_NUMBER.Text					= e.ErrorID.ToString(CultureInfo.InvariantCulture);
						LBL_ERROR_MESSAGE.Text					= resourceHandler.GetString(CLicenseConstants.LIC_INVALID_GENERAL);

						infoText								= resourceHandler.GetString(CLicenseConstants.LIC_INVALID_GENERAL_INFO);
						contactText								= resourceHandler.GetString(CLicenseConstants.LIC_CONTACT);
						infoText								= infoText.Replace(CLicenseConstants.MODULUS_ONE, contactText);
						LBL_INSTRUCTION_MESSAGE.Text			= infoText;
						break;
				}
				
				return false;
			}
			catch(Exception e)
			{
				// An uncoded exception gets its message added to Source and is wrapped in a new
				// exception with ERR_LIC_VERIFY; an already coded one is passed to Rethrow.
				if(!CCustomException.CheckErrorIDExsists(e))
				{
					//-- Add this function to the stack track
					e.Source						= e.Source + "| " + e.Message;
					throw(new CCustomException(	ERR_LIC_VERIFY, 
												e.Source, "VerifyLicense",
												e.Source + e.StackTrace));
				}
				CCustomException.Rethrow(e);
				return false;
			}
		}

		/// <summary>
		/// Disable the auth button when there is a severe issue.
		/// </summary>
		private void DisableAuthButton()
		{
			BTN_GENERATEAUTHCODE.Hide();
			// Centres Exit in its parent and keeps its Y: with a width of 430 and a button of 80,
			// x = 215 - 40 = 175.
			BTN_LICENSEEXIT.Location			= new Point((BTN_LICENSEEXIT.Parent.Width/2)-(BTN_LICENSEEXIT.Width/2), BTN_LICENSEEXIT.Location.Y);
		}

		/// <summary>
		/// This function hides or shows the copy panel.
		/// </summary>
		/// <param name="showOrHide">If this is a 1 show, and if this is a 0 hide.</param>
		private void ShowHideAuthPanel(int showOrHide)
		{
			if(showOrHide==SHOW_PANE)
			{
				// The visibility check stops repeated show calls from growing the form more than
				// once.
				if(!panelAuth.Visible)
				{
					panelAuth.Show();
					Height						= Height + panelAuth.Height;
				}
			}
			else
			{
				panelAuth.Hide();
				// Height is reduced again on each hide call, whatever the panel's current state.
				Height								= Height - panelAuth.Height;
			}
		}
		#endregion Display Control

		#region License Control

		/// <summary>
		/// Generate Auth.
		/// </summary>
		public void Generate()
		{
			try
			{
				int returnCode			= 0;
				string authCode			= null;

				// The code comes back through out parameters; returnCode is not read afterwards.
				licenseMan.GetAuthCode(out authCode, out returnCode);

				TXT_AUTHCODEVAL.Clear();
				TXT_AUTHCODEVAL.Text	= authCode;
				ShowHideAuthPanel(SHOW_PANE);
				// Disabling Generate after a successful fetch lets each dialog produce one code.
				BTN_GENERATEAUTHCODE.Enabled = false;
			}
			catch(CCustomException cEx)
			{
				throw(cEx);
			}
			catch(Exception ex)
			{
				if(!CCustomException.CheckErrorIDExsists(ex))
				{
					// Uncoded exceptions get ERR_LIC_GENERATEAUTH put in front of their Source
					// before they propagate out of the click handler.
					ex.Source			=  ERR_LIC_GENERATEAUTH + CLicenseConstants.PIPE + ex.Source;
				}
				throw(ex);
			}
		}

		/// <summary>
		/// Copy the auth code to the clipboard.
		/// </summary>
		public void Copy()
		{
			try
			{
				if(TXT_AUTHCODEVAL != null)
				{
					DataObject dataObject		= new DataObject();
					// Storing the text as UnicodeText lets other programs paste it as plain text.
					dataObject.SetData(DataFormats.UnicodeText, TXT_AUTHCODEVAL.Text);
					Clipboard.SetDataObject(dataObject);
				}
			}
			catch(Exception ex)
			{
				// Unlike the other handlers, the copy code is put in front of Source without first
				// checking for an existing error ID.
				ex.Source			= ERR_LIC_COPY + CLicenseConstants.PIPE + ex.Source;
				CCustomException.Rethrow(ex);
			}
		}

		#region Copy Control
		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			// Selecting all first makes the menu's copy act on the whole auth code rather than on
			// a partial selection.
			if(TXT_AUTHCODEVAL.MenuCopy != null)
			{
				TXT_AUTHCODEVAL.SelectAll();
				TXT_AUTHCODEVAL.MenuCopy.Enabled = true;
			}
		}
		#endregion Copy Control
		#endregion License Control
		
		#region Event Control

		/// <summary>
		/// Handle button click.
		/// </summary>
		/// <param name="sender">The object doing the call.</param>
		/// <param name="e">The event.</param>
		private void ControlClicked(object sender, EventArgs e)
		{
			// The cast holds because MapControlsAndEvents attaches this handler only to controls
			// whose type is Button.
			Button handle = (Button)sender;
			
			// The button's Name decides the action, so renaming a button in the designer
			// disconnects it from this switch.
			switch(handle.Name)
			{
				case(CLicenseConstants.EXIT_BUTTON):
					Close();
					break;
				case(CLicenseConstants.GENERATE_BUTTON):
					Generate();
					break;
				case(CLicenseConstants.COPY_BUTTON):
					Copy();
					break;
				default:
					break;
			}
		}
		#endregion Event Control

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs whether or not disposing is true, so the license manager session also ends
			// on the finalizer path.
			if(licenseMan != null)
			{
				CLicenseManager.mterminate();
			}
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Windows Designer Setup
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CLicenseDialog));
			this.panelAuth = new System.Windows.Forms.Panel();
			this.TXT_AUTHCODEVAL = new CustomTextBox.CCustomTextBox();
			this.BTN_LICENSECOPY = new System.Windows.Forms.Button();
			this.LBL_AUTHCODE = new System.Windows.Forms.Label();
			this.LBL_INSTRUCTION_MESSAGE = new System.Windows.Forms.Label();
			this.BTN_GENERATEAUTHCODE = new System.Windows.Forms.Button();
			this.BTN_LICENSEEXIT = new System.Windows.Forms.Button();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.LBL_ERROR_NUMBER = new System.Windows.Forms.Label();
			this.LBL_ERROR_MESSAGE = new System.Windows.Forms.Label();
			this.panelAuth.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelAuth
			// 
			this.panelAuth.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelAuth.Controls.Add(this.TXT_AUTHCODEVAL);
			this.panelAuth.Controls.Add(this.BTN_LICENSECOPY);
			this.panelAuth.Controls.Add(this.LBL_AUTHCODE);
			this.panelAuth.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAuth.Location = new System.Drawing.Point(0, 159);
			this.panelAuth.Name = "panelAuth";
			this.panelAuth.Size = new System.Drawing.Size(430, 56);
			this.panelAuth.TabIndex = 2;
			// 
			// TXT_AUTHCODEVAL
			// 
			this.TXT_AUTHCODEVAL.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TXT_AUTHCODEVAL.DetectUrls = false;
			this.TXT_AUTHCODEVAL.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TXT_AUTHCODEVAL.IsValidChars = true;
			this.TXT_AUTHCODEVAL.Location = new System.Drawing.Point(168, 20);
			this.TXT_AUTHCODEVAL.Maximum = ((System.Int64)(0));
			this.TXT_AUTHCODEVAL.Minimum = ((System.Int64)(0));
			this.TXT_AUTHCODEVAL.Multiline = false;
			this.TXT_AUTHCODEVAL.Name = "TXT_AUTHCODEVAL";
			this.TXT_AUTHCODEVAL.PasswordChar = '\0';
			this.TXT_AUTHCODEVAL.RestrictedChars = "0123456789";
			this.TXT_AUTHCODEVAL.Size = new System.Drawing.Size(96, 24);
			this.TXT_AUTHCODEVAL.TabIndex = 4;
			this.TXT_AUTHCODEVAL.Text = "";
			this.TXT_AUTHCODEVAL.TextModified = true;
			// 
			// BTN_LICENSECOPY
			// 
			this.BTN_LICENSECOPY.BackColor = System.Drawing.SystemColors.ControlLight;
			this.BTN_LICENSECOPY.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTN_LICENSECOPY.Location = new System.Drawing.Point(272, 16);
			this.BTN_LICENSECOPY.Name = "BTN_LICENSECOPY";
			this.BTN_LICENSECOPY.Size = new System.Drawing.Size(128, 24);
			this.BTN_LICENSECOPY.TabIndex = 2;
			this.BTN_LICENSECOPY.Text = "Copy Me";
			// 
			// LBL_AUTHCODE
			// 
			this.LBL_AUTHCODE.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_AUTHCODE.Location = new System.Drawing.Point(40, 16);
			this.LBL_AUTHCODE.Name = "LBL_AUTHCODE";
			this.LBL_AUTHCODE.Size = new System.Drawing.Size(120, 24);
			this.LBL_AUTHCODE.TabIndex = 1;
			this.LBL_AUTHCODE.Text = "Auth";
			this.LBL_AUTHCODE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBL_INSTRUCTION_MESSAGE
			// 
			this.LBL_INSTRUCTION_MESSAGE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.LBL_INSTRUCTION_MESSAGE.BackColor = System.Drawing.Color.FloralWhite;
			this.LBL_INSTRUCTION_MESSAGE.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_INSTRUCTION_MESSAGE.Location = new System.Drawing.Point(40, 32);
			this.LBL_INSTRUCTION_MESSAGE.Name = "LBL_INSTRUCTION_MESSAGE";
			this.LBL_INSTRUCTION_MESSAGE.Size = new System.Drawing.Size(392, 72);
			this.LBL_INSTRUCTION_MESSAGE.TabIndex = 3;
			this.LBL_INSTRUCTION_MESSAGE.Text = "This is what you should do";
			// 
			// BTN_GENERATEAUTHCODE
			// 
			this.BTN_GENERATEAUTHCODE.BackColor = System.Drawing.SystemColors.Control;
			this.BTN_GENERATEAUTHCODE.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTN_GENERATEAUTHCODE.Location = new System.Drawing.Point(130, 112);
			this.BTN_GENERATEAUTHCODE.Name = "BTN_GENERATEAUTHCODE";
			this.BTN_GENERATEAUTHCODE.Size = new System.Drawing.Size(80, 32);
			this.BTN_GENERATEAUTHCODE.TabIndex = 0;
			this.BTN_GENERATEAUTHCODE.Text = "Gen";
			// 
			// BTN_LICENSEEXIT
			// 
			this.BTN_LICENSEEXIT.BackColor = System.Drawing.SystemColors.Control;
			this.BTN_LICENSEEXIT.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTN_LICENSEEXIT.Location = new System.Drawing.Point(218, 112);
			this.BTN_LICENSEEXIT.Name = "BTN_LICENSEEXIT";
			this.BTN_LICENSEEXIT.Size = new System.Drawing.Size(80, 32);
			this.BTN_LICENSEEXIT.TabIndex = 1;
			this.BTN_LICENSEEXIT.Text = "Ex";
			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.Color.FloralWhite;
			this.panelButtons.Controls.Add(this.LBL_ERROR_NUMBER);
			this.panelButtons.Controls.Add(this.LBL_ERROR_MESSAGE);
			this.panelButtons.Controls.Add(this.BTN_GENERATEAUTHCODE);
			this.panelButtons.Controls.Add(this.BTN_LICENSEEXIT);
			this.panelButtons.Controls.Add(this.LBL_INSTRUCTION_MESSAGE);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtons.Location = new System.Drawing.Point(0, 0);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(430, 160);
			this.panelButtons.TabIndex = 6;
			// 
			// LBL_ERROR_NUMBER
			// 
			this.LBL_ERROR_NUMBER.BackColor = System.Drawing.Color.FloralWhite;
			this.LBL_ERROR_NUMBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_ERROR_NUMBER.Location = new System.Drawing.Point(0, 8);
			this.LBL_ERROR_NUMBER.Name = "LBL_ERROR_NUMBER";
			this.LBL_ERROR_NUMBER.Size = new System.Drawing.Size(40, 24);
			this.LBL_ERROR_NUMBER.TabIndex = 7;
			this.LBL_ERROR_NUMBER.Text = "Err No.";
			this.LBL_ERROR_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBL_ERROR_MESSAGE
			// 
			this.LBL_ERROR_MESSAGE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.LBL_ERROR_MESSAGE.BackColor = System.Drawing.Color.FloralWhite;
			this.LBL_ERROR_MESSAGE.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_ERROR_MESSAGE.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.LBL_ERROR_MESSAGE.Location = new System.Drawing.Point(40, 8);
			this.LBL_ERROR_MESSAGE.Name = "LBL_ERROR_MESSAGE";
			this.LBL_ERROR_MESSAGE.Size = new System.Drawing.Size(392, 24);
			this.LBL_ERROR_MESSAGE.TabIndex = 6;
			this.LBL_ERROR_MESSAGE.Text = "This is the error message.";
			this.LBL_ERROR_MESSAGE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CLicenseDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(430, 215);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelAuth);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CLicenseDialog";
			this.Text = "Title bar text";
			this.panelAuth.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
