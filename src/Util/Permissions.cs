using System;
using System.Security.Principal;

namespace Util
{
	public static class Permissions
	{
		public static bool IsUserAdministrator
		{
			get
			{
				try
				{
					using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
					{
						return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
					}
				}
				catch (Exception)
				{
					return false;
				}
			}
		}
	}
}
