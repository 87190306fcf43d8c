using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Perpetuum.Manager;
using SecretumDominum;
using Xunit;
using Record = Perpetuum.Manager.Record;

/// <summary>Runs apart from the parallel tests, some of which move the application data folder.</summary>
[CollectionDefinition("Store", DisableParallelization = true)]
public class StoreCollection
{
}

[Collection("Store")]
public class StoreTests
{
	[Fact]
	public void SettingsSurviveAReloadAndABatchIsWrittenAtEndUpdate()
	{
		Assert.False(LocalSettings.Regged);
		LocalSettings.CookieInterval = 5;
		LocalSettings.ScanRecycle = true;
		LocalSettings.BeginUpdate();
		LocalSettings.SetLocal(false);
		Assert.Equal(1, ReadStored("ScanRecycle"));
		Assert.False(LocalSettings.ScanClipboard);
		LocalSettings.EndUpdate();
		Assert.Equal(5, ReadStored("CookieInterval"));
		Assert.Equal(0, ReadStored("ScanRecycle"));
		Assert.Equal(0, ReadStored("ScanClipboard"));
		Assert.Equal(5, LocalSettings.CookieInterval);
		Assert.False(LocalSettings.ScanWinTemp);
	}

	[Fact]
	public void VaultReopensWithItsPasswordAndRefusesAnother()
	{
		DatabaseDriver vault = NewVault("Secret12");
		Assert.Equal(1, vault.Categories[0].Id);
		Assert.Equal("General", vault.Categories[0].Name);
		vault.Close(false, false);
		Assert.False(vault.Open("Secret13", false));
		Assert.False(vault.IsOpen);
		Assert.True(vault.Open("Secret12", false));
	}

	[Fact]
	public void RecordsAreAddedEditedMovedAndDeletedAndADeletedCategoryLeavesItsRecordsInGeneral()
	{
		DatabaseDriver vault = NewVault("Secret12");
		int work = vault.AddCategory("Work", "office", 0);
		Assert.True(vault.HasCategory("Work"));
		vault.AddRecord(work, "Mail", "ann", "", "Pw1", "http://127.0.0.1/", "", "username", "password");
		vault.AddRecord(work, "Bank", "bob", "", "Pw2", "http://127.0.0.1/b", "", "username", "password");
		vault.BeginReadFromCategory(work);
		Assert.True(vault.GetNextRecord());
		int mail = vault.CurrentRecord.Id;
		vault.UpdateRecord(mail, "Mail", "ann2", "Pw9", "", "http://127.0.0.1/", "");
		vault.MoveRecord(mail, 1);
		vault.BeginReadFromCategory(work);
		Assert.True(vault.GetNextRecord());
		vault.DeleteRecord(vault.CurrentRecord.Id);
		vault.AddRecord(work, "Shop", "cy", "", "Pw3", "http://127.0.0.1/s", "", "username", "password");
		vault.DeleteCategory(work);
		vault.Close(false, false);

		Assert.True(vault.Open("Secret12", false));
		Assert.False(vault.HasCategory("Work"));
		Assert.Equal(2, vault.GetRecordCount(vault.GetCategory(1), false));
		vault.BeginRecordRead();
		List<string> rows = new List<string>();
		while (vault.GetNextRecord())
		{
			rows.Add(vault.CurrentRecord.Title + " " + vault.CurrentRecord.Login + " " + vault.CurrentRecord.Password);
		}
		Assert.Equal(new[] { "Mail ann2 Pw9", "Shop cy Pw3" }, rows);
	}

	[Fact]
	public void ChangedPasswordReopensTheVaultAndTheOldOneNoLonger()
	{
		DatabaseDriver vault = NewVault("Secret12");
		vault.AddRecord(1, "Mail", "ann", "", "Pw1", "", "", "username", "password");
		Assert.True(vault.ChangePassword("Fresh345", "Secret12"));
		vault.Close(false, false);
		Assert.False(vault.Open("Secret12", false));
		Assert.True(vault.Open("Fresh345", false));
		Assert.Equal(1, vault.GetTotalRecordCount());
	}

	[Fact]
	public void GeneratedPasswordHasTheLengthAndPassesTheCreateDialogRules()
	{
		PasswordGenerator generator = new PasswordGenerator();
		foreach (int length in new[] { 10, 16 })
		{
			generator.PasswordLenght = length;
			string password = generator.GeneratePassword();
			Assert.Equal(length, password.Length);
			Assert.True(password.Any(char.IsUpper) && password.Any(char.IsDigit), password);
		}
	}

	[Fact]
	public void StrengthEstimateRanksAStrongPasswordAboveAWeakOne()
	{
		uint weak = QualityEstimation.EstimatePasswordBits("aaaaaaaa".ToCharArray());
		uint strong = QualityEstimation.EstimatePasswordBits("rT7#kq9!Vm2&".ToCharArray());
		Assert.True(weak <= 16, weak.ToString());
		Assert.True(strong > 48, strong.ToString());
	}

	[Fact]
	public void CsvLineFollowsTheColumnsAndEndsWithTheCategory()
	{
		Record record = new Record { Id = 3, CategoryId = 2, Title = "Mail", Login = "ann", Password = "Pw1", About = "note", Url = "http://127.0.0.1/", Extra = "", Modified = new DateTime(2026, 1, 2, 3, 4, 5), UserField = "username", PassField = "password" };
		List<Category> categories = new List<Category> { new Category(1, "General", ""), new Category(2, "Work", "") };
		Assert.Equal("Mail,ann,Pw1,note,http://127.0.0.1/,,2026-01-02 03:04:05,username,password,Work", record.ToCsvString(categories));
	}

	private static object ReadStored(string name)
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Setup.LabelSetup.SettingsKeyPath))
		{
			return key?.GetValue(name);
		}
	}

	private static DatabaseDriver NewVault(string password)
	{
		DatabaseDriver vault = new DatabaseDriver(new[] { "General" }, "Deleted", "Deleted entry");
		Assert.True(DatabaseDriver.CreateDatabase(password));
		Assert.True(vault.Open(password, false));
		return vault;
	}
}

/// <summary>
/// Before any test runs, points the user's application data folder (XDG_CONFIG_HOME under Mono)
/// and Mono's current-user registry store at a new temporary folder, so that tests neither read
/// nor change the files and settings of the user running them.
/// </summary>
internal static class TestRegistry
{
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void UseTemporaryStore()
	{
		string folder = Path.Combine(Path.GetTempPath(), "store-tests-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "config"));
		Type handler = Type.GetType("Microsoft.Win32.KeyHandler");
		if (handler != null)
		{
			handler.GetField("user_store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Path.Combine(folder, "registry"));
		}
	}
}

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}
