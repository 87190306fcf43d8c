using System;
using Microsoft.Win32;
using SecretumDominum;
using Setup;
using Xunit;

public class LicenceTests : IDisposable
{
	private readonly object firstRun = Read("FirstRunDate");

	private readonly object regged = Read("Regged");

	public void Dispose()
	{
		Restore("FirstRunDate", firstRun);
		Restore("Regged", regged);
	}

	[Fact]
	public void NewInstallIsInTrialWithTheFullLength()
	{
		Restore("FirstRunDate", null);
		LabelConfig config = new LabelConfig();
		TrialManager trial = new TrialManager(config, Helper.RegisteredKey);
		Assert.Equal(config.TrialDays, trial.DaysRemaining);
		Assert.False(trial.IsTrialExpired);
		Assert.True(DateTime.Now - LocalSettings.FirstRunDate < TimeSpan.FromMinutes(1.0));
	}

	[Fact]
	public void InstallPastTheTrialLengthOrDatedAheadIsExpired()
	{
		LabelConfig config = new LabelConfig();
		LocalSettings.FirstRunDate = DateTime.Now.AddDays(-config.TrialDays);
		Assert.True(new TrialManager(config, Helper.RegisteredKey).IsTrialExpired);
		LocalSettings.FirstRunDate = DateTime.Now.AddDays(30.0);
		Assert.Equal(0, new TrialManager(config, Helper.RegisteredKey).DaysRemaining);
	}

	[Fact]
	public void CheckKeyAcceptsOnlyTheKeyForm()
	{
		Assert.True(Helper.CheckKey("AB12C-3DE4F-G5H6J-7K8L9", false));
		Assert.False(Helper.CheckKey("AB12C-3DE4F-G5H6J", false));
		Assert.False(Helper.CheckKey("AB12C-3DE4F-G5H6J-7K8L9-", false));
		Assert.False(Helper.CheckKey("AB12C 3DE4F G5H6J 7K8L9", false));
		Assert.False(Helper.CheckKey(string.Empty, false));
	}

	[Fact]
	public void RegisteredFlagWithoutAValidKeyIsWithdrawnByTheTrialCheck()
	{
		LocalSettings.Regged = true;
		new TrialManager(new LabelConfig(), "AB12C-3DE4F-G5H6J-7K8L9");
		Assert.False(LocalSettings.Regged);
	}

	private static object Read(string name)
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LabelSetup.SettingsKeyPath))
		{
			return key == null ? null : key.GetValue(name);
		}
	}

	private static void Restore(string name, object value)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LabelSetup.SettingsKeyPath))
		{
			if (value == null)
			{
				key.DeleteValue(name, false);
			}
			else
			{
				key.SetValue(name, value);
			}
		}
	}
}
