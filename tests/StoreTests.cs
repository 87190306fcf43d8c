using System;
using System.Collections.Generic;
using System.Linq;
using Perpetuum.Manager;
using Xunit;
using Record = Perpetuum.Manager.Record;

public class StoreTests
{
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
}
