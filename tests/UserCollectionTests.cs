using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TELTANOR.ExchangeCustomSender.BusinessLogic;
using Xunit;

namespace TELTANOR.ExchangeCustomSender.Tests
{
	public class UserCollectionTests
	{
		/// <summary>
		/// Where both user lists are saved.
		/// </summary>
		internal static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Contoso Labs", "Exchange Custom Sender");

		/// <summary>
		/// Current is cached for the whole process: this drops both caches, so that the next
		/// read of Current loads its file again.
		/// </summary>
		internal static void Reload()
		{
			typeof(LicensedUserCollection).GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(ExcludedUserCollection).GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		private static void WriteFile(string fileName, string contents)
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllText(Path.Combine(Folder, fileName), contents, Encoding.Unicode);
		}

		internal static string ReadFile(string fileName)
		{
			return File.ReadAllText(Path.Combine(Folder, fileName), Encoding.Unicode);
		}

		[Fact]
		public void BothListsAreSavedAndLoadedAgain()
		{
			LicensedUserCollection.Current.Clear();
			LicensedUserCollection.Current.Add(new User { EmailAddress = "licensed@example.com", IsAutoUser = true });
			ExcludedUserCollection.Current.Clear();
			ExcludedUserCollection.Current.Add(new User { EmailAddress = "excluded@example.com" });
			LicensedUserCollection.Current.SaveChanges();
			ExcludedUserCollection.Current.SaveChanges();

			Reload();

			User licensed = LicensedUserCollection.Current.Single();
			Assert.Equal("licensed@example.com", licensed.EmailAddress);
			Assert.True(licensed.IsAutoUser);
			Assert.Equal("excluded@example.com", ExcludedUserCollection.Current.Single().EmailAddress);
		}

		[Fact]
		public void UsersAreFoundByEmailAddressIgnoringCase()
		{
			UserCollection users = LicensedUserCollection.Current;
			users.Clear();
			User user = new User { EmailAddress = "Someone@Example.com" };
			users.Add(user);

			Assert.True(users.Contains("someone@EXAMPLE.com"));
			Assert.Same(user, users["SOMEONE@example.com"]);
			Assert.False(users.Contains("someone.else@example.com"));
			Assert.Null(users["someone.else@example.com"]);
		}

		[Fact]
		public void FilesWithTheOldRootElementAreUpgradedAndKeepTheirUsers()
		{
			WriteFile("LicensedUsers.xml", "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfUser>\r\n  <User EmailAddress=\"old.licensed@example.com\" IsAutoUser=\"true\" />\r\n</ArrayOfUser>");
			WriteFile("ExcludedUsers.xml", "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfUser>\r\n  <User EmailAddress=\"old.excluded@example.com\" />\r\n</ArrayOfUser>");

			Reload();

			Assert.Equal("old.licensed@example.com", LicensedUserCollection.Current.Single().EmailAddress);
			Assert.True(LicensedUserCollection.Current.Single().IsAutoUser);
			Assert.Equal("old.excluded@example.com", ExcludedUserCollection.Current.Single().EmailAddress);
			Assert.Contains("<LicensedUsers", ReadFile("LicensedUsers.xml"));
			Assert.Contains("<ExcludedUsers", ReadFile("ExcludedUsers.xml"));
		}

		[Fact]
		public void MalformedFilesLoadAsEmptyLists()
		{
			WriteFile("LicensedUsers.xml", "<LicensedUsers><User EmailAddress=");
			WriteFile("ExcludedUsers.xml", "<ExcludedUsers><User EmailAddress=");

			Reload();

			Assert.Empty(LicensedUserCollection.Current);
			Assert.Empty(ExcludedUserCollection.Current);
		}
	}
}
