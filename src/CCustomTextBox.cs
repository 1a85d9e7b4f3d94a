#region Includes
using System;
using System.Windows.Forms;
#endregion Includes

namespace CustomTextBox
{
	/// <summary>
	/// A text box with its own Cut, Copy, Paste and Delete context menu. The value settings hold
	/// what the designer sets.
	/// </summary>
	public class CCustomTextBox : TextBox
	{
		/// <summary>
		/// The kinds of value the box is meant for.
		/// </summary>
		public enum valueTypes
		{
			ALPHANUMERIC
		}

		public bool			DetectUrls		{ get; set; }
		public bool			IsValidChars	{ get; set; }
		public string		RestrictedChars	{ get; set; }
		public long			Maximum			{ get; set; }
		public long			Minimum			{ get; set; }
		public bool			TextModified	{ get; set; }
		public valueTypes	ValueType		{ get; set; }

		public MenuItem		MenuCut			{ get; private set; }
		public MenuItem		MenuCopy		{ get; private set; }
		public MenuItem		MenuPaste		{ get; private set; }
		public MenuItem		MenuDelete		{ get; private set; }

		/// <summary>
		/// Our constructor.
		/// </summary>
		public CCustomTextBox()
		{
			MenuCut			= new MenuItem(string.Empty, (sender, e) => Cut());
			MenuCopy		= new MenuItem(string.Empty, (sender, e) => Copy());
			MenuPaste		= new MenuItem(string.Empty, (sender, e) => Paste());
			MenuDelete		= new MenuItem(string.Empty, (sender, e) => SelectedText = string.Empty);
			ContextMenu		= new ContextMenu(new MenuItem[] { MenuCut, MenuCopy, MenuPaste, MenuDelete });
		}

		/// <summary>
		/// Sets the texts of the menu items.
		/// </summary>
		/// <param name="cutText">The cut item's text.</param>
		/// <param name="copyText">The copy item's text.</param>
		/// <param name="pasteText">The paste item's text.</param>
		/// <param name="deleteText">The delete item's text.</param>
		/// <param name="selectAllText">Not used: the menu has no select all item.</param>
		public void LoadMenuText(string cutText, string copyText, string pasteText, string deleteText, string selectAllText)
		{
			MenuCut.Text		= cutText;
			MenuCopy.Text		= copyText;
			MenuPaste.Text		= pasteText;
			MenuDelete.Text		= deleteText;
		}
	}
}
