/*
 * Tests the licensing dialog through the calls a host program makes. Each test builds a dialog
 * over the library's string table and a fresh temporary licence folder, lets VerifyLicense refuse
 * a feature, then reads labels, buttons and the clipboard. WriteLicense sets up license.dat with a
 * chosen expiry and write time, which decide the refusal. Find reaches controls by name at any
 * depth, and messages are checked against the table's strings rather than fixed wording.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using custom_exception;
using CustomTextBox;
using licensing;
using resource_handler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace licensing_tests
{
	/// <summary>
	/// Drives the dialog as a host program and its user do, over the library's string table and
	/// a licence folder made in a temporary folder.
	/// </summary>
	public class CLicenseDialogTests : IDisposable
	{
		private readonly CResourceHandler	strings	= new CResourceHandler("licensing.LicenseStrings", typeof(CLicenseDialog).Assembly);
		private readonly string				licenseDir;
		private readonly string				appPath;		// The path given to the dialog; its parent is the licence folder.

		public CLicenseDialogTests()
		{
			// xUnit makes a new instance for each test, so every test gets its own random folder,
			// and Dispose deletes it with everything in it.
			licenseDir	= Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			appPath		= Path.Combine(licenseDir, "app");
			Directory.CreateDirectory(appPath);
		}

		public void Dispose()
		{
			Directory.Delete(licenseDir, true);
		}

		private string WriteLicense(string expiry, DateTime written)
		{
			string file	= Path.Combine(licenseDir, "license.dat");
			File.WriteAllText(file, "FEATURE draw vendor 1.0 " + expiry + " uncounted 0123ABCD HOSTID=ANY\n");
			// The write time matters because CLicenseManager.ValidateFeature refuses with the
			// clock error when license.dat was last written later than now.
			File.SetLastWriteTime(file, written);
			return file;
		}

		private static T Find<T>(Form dialog, string name) where T : Control
		{
			// Searches child controls too and takes the first match; a missing name throws on the
			// empty array rather than returning null.
			return (T)dialog.Controls.Find(name, true)[0];
		}

		private CLicenseDialog ShowRefused()
		{
			CLicenseDialog dialog	= new CLicenseDialog(strings, "draw", "1.0", appPath);
			// Show rather than Application.Run, so the test keeps control while the window is up.
			Assert.False(dialog.VerifyLicense(0));
			dialog.Show();
			return dialog;
		}

		[Fact]
		public void OpenTakesTextsFromTheTableAndHidesTheAuthPanel()
		{
			CLicenseDialog[] dialogs	= {
				new CLicenseDialog(strings, "draw", "1.0", appPath),
				new CLicenseDialog(strings, new ArrayList { "draw", "paint" }, "1.0", appPath) };
			foreach(CLicenseDialog dialog in dialogs)
			{
				using(dialog)
				{
					Assert.Equal(strings.GetString("LICENSE_DIALOG"), dialog.Text);
					foreach(string name in new[] { "LBL_ERROR_NUMBER", "LBL_ERROR_MESSAGE", "LBL_INSTRUCTION_MESSAGE",
						"LBL_AUTHCODE", "BTN_GENERATEAUTHCODE", "BTN_LICENSEEXIT", "BTN_LICENSECOPY" })
					{
						Assert.Equal(strings.GetString(name), Find<Control>(dialog, name).Text);
					}
					Assert.False(Find<Panel>(dialog, "panelAuth").Visible);
					Assert.Equal(FormStartPosition.CenterScreen, dialog.StartPosition);
				}
			}
		}

		[Fact]
		public void OpenRefusesBadArgumentsWith3454()
		{
			// The returned path names a file, not a folder, and the last open below passes it as
			// the dialog's path.
			string notAFolder	= WriteLicense("permanent", DateTime.Now);
			Action[] opens		= {
				() => new CLicenseDialog(strings, "draw", "1.0", ""),
				() => new CLicenseDialog(strings, "draw", null, appPath),
				() => new CLicenseDialog(null, "draw", "1.0", appPath),
				() => new CLicenseDialog(strings, new ArrayList { "draw" }, "", appPath),
				() => new CLicenseDialog(strings, new ArrayList { "draw" }, "1.0", notAFolder) };
			foreach(Action open in opens)
			{
				CCustomException ex	= Assert.Throws<CCustomException>(open);
				Assert.Equal(3454u, ex.ErrorID);
				Assert.Equal("Licensing", ex.Source);
				Assert.Equal("licensing.CLicenseDialog, CLicenseDialog", ex.Message);
			}
		}

		[Fact]
		public void VerifyWithoutLicenseFileShowsTheGeneralTexts()
		{
			using(CLicenseDialog dialog = ShowRefused())
			{
				// 3281 is what CLicenseManager's ERROR_BASE minus the FlexLM error gives for a
				// missing file: 3280 - (-1).
				Assert.Equal("3281", Find<Label>(dialog, "LBL_ERROR_NUMBER").Text);
				Assert.Equal(strings.GetString("LIC_INVALID_GENERAL"), Find<Label>(dialog, "LBL_ERROR_MESSAGE").Text);
				Assert.Equal(strings.GetString("LIC_INVALID_GENERAL_INFO").Replace("%1", strings.GetString("LIC_CONTACT")),
							Find<Label>(dialog, "LBL_INSTRUCTION_MESSAGE").Text);
				Assert.True(Find<Button>(dialog, "BTN_GENERATEAUTHCODE").Visible);
			}
		}

		[Theory]
		[InlineData("1-jan-2020", -1, "3290", "LIC_LONGGONE")]
		[InlineData("permanent", 1, "3368", "LIC_LM_BADSYSDATE")]
		public void VerifyExpiredOrClockSetBackHidesGenerate(string expiry, int writtenDaysFromNow, string errorNumber, string message)
		{
			// First row: written yesterday, expiry in 2020, so 3280 - (-10) = 3290. Second row:
			// written tomorrow, which trips the clock check before expiry is read, so "permanent"
			// doesn't help: 3280 - (-88) = 3368.
			WriteLicense(expiry, DateTime.Now.AddDays(writtenDaysFromNow));
			using(CLicenseDialog dialog = ShowRefused())
			{
				Assert.Equal(errorNumber, Find<Label>(dialog, "LBL_ERROR_NUMBER").Text);
				Assert.Equal(strings.GetString(message), Find<Label>(dialog, "LBL_ERROR_MESSAGE").Text);
				Assert.DoesNotContain("%1", Find<Label>(dialog, "LBL_INSTRUCTION_MESSAGE").Text);
				Assert.False(Find<Button>(dialog, "BTN_GENERATEAUTHCODE").Visible);
				Button exit			= Find<Button>(dialog, "BTN_LICENSEEXIT");
				// With Generate hidden, Exit must sit centred in its parent: half the parent's
				// width minus half its own.
				Assert.Equal(exit.Parent.Width / 2 - exit.Width / 2, exit.Left);
			}
		}

		[Fact]
		public void VerifyOutsideTheFeaturesGives3459()
		{
			using(CLicenseDialog dialog = new CLicenseDialog(strings, "draw", "1.0", appPath))
			{
				// Only one feature was given, so index 1 is out of range and the dialog answers
				// with 3459.
				Assert.Equal(3459u, Assert.Throws<CCustomException>(() => dialog.VerifyLicense(1)).ErrorID);
			}
		}

		[Fact]
		public void GenerateShowsTheCodeInTheGrownAuthPanel()
		{
			using(CLicenseDialog dialog = ShowRefused())
			{
				Button generate		= Find<Button>(dialog, "BTN_GENERATEAUTHCODE");
				Panel panelAuth		= Find<Panel>(dialog, "panelAuth");
				CCustomTextBox code	= Find<CCustomTextBox>(dialog, "TXT_AUTHCODEVAL");
				int height			= dialog.Height;
				generate.PerformClick();
				Assert.Matches("^[0-9]+$", code.Text);
				Assert.True(code.ReadOnly);
				Assert.True(panelAuth.Visible);
				// The form grows by exactly the auth panel's height when the panel is shown.
				Assert.Equal(height + panelAuth.Height, dialog.Height);
				Assert.False(generate.Enabled);
			}
		}

		[Fact]
		public void CopyButtonAndMenuPutTheCodeOnTheClipboard()
		{
			using(CLicenseDialog dialog = ShowRefused())
			{
				Find<Button>(dialog, "BTN_GENERATEAUTHCODE").PerformClick();
				CCustomTextBox code	= Find<CCustomTextBox>(dialog, "TXT_AUTHCODEVAL");

				Clipboard.SetText("none");
				Find<Button>(dialog, "BTN_LICENSECOPY").PerformClick();
				Assert.Equal(code.Text, Clipboard.GetText());

				Clipboard.SetText("none");
				// An empty selection shows that menu Copy still puts the whole code on the
				// clipboard.
				code.Select(0, 0);
				ContextMenu menu	= code.ContextMenu;
				// The box carries a one-item menu here, not the four items CCustomTextBox builds.
				MenuItem copy		= (MenuItem)Assert.Single(menu.MenuItems);
				Assert.Equal(strings.GetString("LIC_MENU_COPY"), copy.Text);
				// OnPopup is protected, so reflection raises Popup as opening the menu would,
				// before Copy is clicked.
				typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(menu, new object[] { EventArgs.Empty });
				copy.PerformClick();
				Assert.Equal(code.Text, Clipboard.GetText());
			}
		}

		[Fact]
		public void ExitClosesTheDialog()
		{
			CLicenseDialog dialog	= ShowRefused();
			Find<Button>(dialog, "BTN_LICENSEEXIT").PerformClick();
			// Exit disposes the dialog, so this test has no using block.
			Assert.True(dialog.IsDisposed);
		}

		[Fact]
		public void CheckErrorIDExsistsFindsAnIDInErrorIDOrAtTheFrontOfSource()
		{
			Assert.True(CCustomException.CheckErrorIDExsists(new CCustomException(3290, "flex", "here", "trace")));
			// The pipe is at index 4 and "3456" parses, so the Source counts as carrying an ID; in
			// the next case "mscorlib" fails the digits-only parse.
			Assert.True(CCustomException.CheckErrorIDExsists(new InvalidOperationException { Source = "3456|mscorlib" }));
			Assert.False(CCustomException.CheckErrorIDExsists(new InvalidOperationException { Source = "mscorlib| no ID" }));
		}
	}
}
