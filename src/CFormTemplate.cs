namespace form_template
{
	/// <summary>
	/// The base form of the product's dialogs.
	/// </summary>
	public class CFormTemplate : System.Windows.Forms.Form
	{
	}
}
