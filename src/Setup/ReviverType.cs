namespace Setup
{
	/// <summary>
	/// Which page of the label's web site a link opens.
	/// </summary>
	public enum ReviverType
	{
		Buy,
		Upgrade,
		Eula,
		PrivacyPolicy,
		Support,
		Uninstall
	}
}
