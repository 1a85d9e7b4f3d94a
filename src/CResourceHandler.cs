#region Includes
using System.Reflection;
using System.Resources;
#endregion Includes

namespace resource_handler
{
	/// <summary>
	/// Reads the strings of a .NET resource table.
	/// </summary>
	public class CResourceHandler
	{
		private ResourceManager		resourceManager;		// The table's resource manager.

		/// <summary>
		/// Our constructor.
		/// </summary>
		/// <param name="baseName">The table's name, as "licensing.LicenseStrings".</param>
		/// <param name="assembly">The assembly that holds the table.</param>
		public CResourceHandler(string baseName, Assembly assembly)
		{
			resourceManager		= new ResourceManager(baseName, assembly);
		}

		/// <summary>
		/// Gets the string stored under a name, for the current UI culture.
		/// </summary>
		/// <param name="name">The resource name.</param>
		public string GetString(string name)
		{
			return resourceManager.GetString(name);
		}
	}
}
