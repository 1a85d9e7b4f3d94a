#region Includes
using System;
using System.Collections;
using System.Windows.Forms;
using custom_exception;
using licensing;
using resource_handler;
#endregion Includes

namespace example
{
	/// <summary>
	/// Does the host program's part: Example.exe PATH VERSION FEATURE [FEATURE ...] checks each
	/// feature in turn and shows the licensing dialog at the first refusal.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if(args.Length < 3)
			{
				Console.Error.WriteLine("usage: Example.exe PATH VERSION FEATURE [FEATURE ...]");
				return 2;
			}
			CResourceHandler resHandler	= new CResourceHandler("licensing.LicenseStrings", typeof(CLicenseDialog).Assembly);
			ArrayList features			= new ArrayList(args);
			features.RemoveRange(0, 2);
			CLicenseDialog dialog;

			try
			{
				dialog					= features.Count == 1
											? new CLicenseDialog(resHandler, args[2], args[1], args[0])
											: new CLicenseDialog(resHandler, features, args[1], args[0]);
			}
			catch(CCustomException ex)
			{
				Console.Error.WriteLine(ex.ErrorID + " " + ex.Source);
				return 1;
			}

			for(int featureID = 0; featureID < features.Count; featureID++)
			{
				if(!dialog.VerifyLicense(featureID))
				{
					Application.Run(dialog);
					return 1;
				}
			}
			dialog.Dispose();
			return 0;
		}
	}
}
