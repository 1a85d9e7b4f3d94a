// STAND-IN: the FlexLM licence manager. The real one sits on the FlexLM licence server and client
// library, which can't be had here. This stand-in always refuses: ValidateFeature never returns.
// It reads license.dat in the licence folder only to tell which refusal to give, and computes the
// auth code that the user sends to the vendor to ask for a licence.
#region Includes
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using custom_exception;
#endregion Includes

namespace flex_licensing
{
	/// <summary>
	/// Stand-in for the FlexLM licence manager; it refuses every feature.
	/// </summary>
	public class CLicenseManager
	{
		private const string	COMP_SOURCE		= "flex_licensing";
		private const string	LICENSE_FILE	= "license.dat";
		private const string	FEATURE_LINE	= "FEATURE";
		private const string	PERMANENT		= "permanent";
		private const string	EXPIRY_FORMAT	= "d-MMM-yyyy";
		/// <summary>
		/// An error ID is this base plus the size of the FlexLM error number.
		/// </summary>
		private const uint		ERROR_BASE		= 3280;
		private const int		LM_NOCONFFILE	= -1;		// Cannot find the licence file.
		private const int		LM_NOFEATURE	= -5;		// No such feature.
		private const int		LM_BADCODE		= -8;		// Invalid licence key.
		private const int		LM_LONGGONE		= -10;		// The feature has expired.
		private const int		LM_BADSYSDATE	= -88;		// The system clock has been set back.

		private ArrayList		features;					// The features, indexed by featureID.
		private string			version;					// The licence version.
		private string			licenseDir;					// The folder that holds license.dat.

		/// <summary>
		/// Our constructor for one feature.
		/// </summary>
		public CLicenseManager(string feature, string version)
		{
			this.features	= new ArrayList();
			this.features.Add(feature);
			this.version	= version;
		}

		/// <summary>
		/// Our constructor for a list of features.
		/// </summary>
		public CLicenseManager(ArrayList featureList, string version)
		{
			this.features	= featureList;
			this.version	= version;
		}

		/// <summary>
		/// Loads the FlexLM client library; there is none to load here.
		/// </summary>
		public static void minitialize()
		{
		}

		/// <summary>
		/// Frees the FlexLM client library; there is none to free here.
		/// </summary>
		public static void mterminate()
		{
		}

		/// <summary>
		/// Sets the folder that holds license.dat.
		/// </summary>
		public void SetLicenseDir(string dir)
		{
			licenseDir		= dir;
		}

		/// <summary>
		/// Checks out a feature. It never returns: it throws the refusal that license.dat gives.
		/// </summary>
		/// <param name="featureID">The index of the feature.</param>
		public void ValidateFeature(int featureID)
		{
			string feature		= (string)features[featureID];
			string file			= Path.Combine(licenseDir, LICENSE_FILE);
			int flexError;

			if(!File.Exists(file))
			{
				flexError		= LM_NOCONFFILE;
			}
			else if(File.GetLastWriteTime(file) > DateTime.Now)
			{
				flexError		= LM_BADSYSDATE;
			}
			else
			{
				string expiry	= FindExpiry(file, feature);
				if(expiry == null)
				{
					flexError	= LM_NOFEATURE;
				}
				else if(!expiry.Equals(PERMANENT, StringComparison.OrdinalIgnoreCase)
						&& DateTime.ParseExact(expiry, EXPIRY_FORMAT, CultureInfo.InvariantCulture) < DateTime.Today)
				{
					flexError	= LM_LONGGONE;
				}
				else
				{
					// The stand-in holds no vendor key, so it can verify no licence key.
					flexError	= LM_BADCODE;
				}
			}
			throw new CCustomException((uint)(ERROR_BASE - flexError), COMP_SOURCE,
										"CLicenseManager, ValidateFeature", Environment.StackTrace);
		}

		/// <summary>
		/// Finds the expiry of a feature's line, FEATURE name vendor version expiry ..., or null.
		/// </summary>
		private static string FindExpiry(string file, string feature)
		{
			foreach(string line in File.ReadAllLines(file))
			{
				string[] fields	= line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if(fields.Length > 4 && fields[0] == FEATURE_LINE && fields[1] == feature)
				{
					return fields[4];
				}
			}
			return null;
		}

		/// <summary>
		/// Gives the code, in digits, that the user sends to the vendor to ask for a licence,
		/// computed from this machine's name, the features and the version.
		/// </summary>
		public void GetAuthCode(out string authCode, out int returnCode)
		{
			string input		= Environment.MachineName + "|" + string.Join(",", features.ToArray()) + "|" + version;
			byte[] hash;
			using(SHA256 sha = SHA256.Create())
			{
				hash			= sha.ComputeHash(Encoding.UTF8.GetBytes(input));
			}
			authCode			= BitConverter.ToUInt32(hash, 0).ToString("D10", CultureInfo.InvariantCulture);
			returnCode			= 0;
		}
	}
}
