/*
 * Runs the protected start action only when the licence check returns true, and passes any
 * exception from either step to ExceptionHandler.Show.
 */
using System;
using Ac.Gui.Forms;

namespace RenreVo.Licensing
{
	public static class LicencingValidation
	{
		public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
		{
			try
			{
				if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
				{
					startProtected();
				}
			}
			catch (Exception exception)
			{
				ExceptionHandler.Show(exception);
			}
		}
	}
}
