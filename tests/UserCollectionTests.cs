/*
 * Checks how the licensed and excluded user lists are saved to and loaded from their XML files.
 * The tests either write the files directly in UTF-16, or fill the cached Current lists and save
 * them. They then call Reload, so the next read of Current loads from disk again. Covered are the
 * round trip, case-insensitive lookup, upgrading files whose root is ArrayOfUser, reading while
 * another thread holds the list's file access mutex, and malformed files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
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
			// GetField looks up the private static field by name. If the field is missing,
			// GetField returns null and SetValue throws a NullReferenceException.
			typeof(LicensedUserCollection).GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(ExcludedUserCollection).GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		private static void WriteFile(string fileName, string contents)
		{
			Directory.CreateDirectory(Folder);
			// Encoding.Unicode writes UTF-16 with a byte order mark, which matches the utf-16
			// declaration in the XML these tests write.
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

			// Only the caches are dropped, so the checks below see what SaveChanges wrote.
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
			// The indexer returns the same instance, and it returns null rather than throwing for
			// an unknown address.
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
			// After loading, each file holds the new root element named after its list.
			Assert.Contains("<LicensedUsers", ReadFile("LicensedUsers.xml"));
			Assert.Contains("<ExcludedUsers", ReadFile("ExcludedUsers.xml"));

			// A file longer than the reader's buffer is upgraded whole.
			string users = string.Concat(Enumerable.Range(0, 500).Select(i => string.Format("  <User EmailAddress=\"user{0}@example.com\" />\r\n", i)));
			string oldLayout = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfUser>\r\n" + users + "</ArrayOfUser>";
			WriteFile("LicensedUsers.xml", oldLayout);
			WriteFile("ExcludedUsers.xml", oldLayout);

			Reload();

			Assert.Equal(500, LicensedUserCollection.Current.Count);
			Assert.Equal(500, ExcludedUserCollection.Current.Count);
		}

		[Fact]
		public void AListIsNotLoadedWhileAnotherSaveIsWritingIt()
		{
			byte[] contents = Encoding.Unicode.GetBytes("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ExcludedUsers>\r\n  <User EmailAddress=\"saved@example.com\" />\r\n</ExcludedUsers>");
			// The file first holds an empty list. After Reload, Current is not read again until
			// the assertion, while the save thread holds the mutex.
			WriteFile("ExcludedUsers.xml", "<ExcludedUsers />");
			Reload();
			var halfWritten = new ManualResetEventSlim();
			// Another save, as SaveChanges makes it: holding the list's mutex, truncating the
			// file and writing it.
			Thread save = new Thread(() =>
			{
				// The field is static, so this is the same mutex the collection uses within this
				// process.
				Mutex mutex = (Mutex)typeof(ExcludedUserCollection).GetField("fileAccessMutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				mutex.WaitOne();
				using (FileStream stream = new FileStream(Path.Combine(Folder, "ExcludedUsers.xml"), FileMode.Create))
				{
					stream.Write(contents, 0, contents.Length / 2);
					// Flushing puts the first half on disk before the main thread is released.
					stream.Flush();
					halfWritten.Set();
					// This holds the mutex with the file half written for half a second, long
					// enough for the main thread's read to begin.
					Thread.Sleep(500);
					stream.Write(contents, contents.Length / 2, contents.Length - contents.Length / 2);
				}
				mutex.ReleaseMutex();
			});
			save.Start();
			halfWritten.Wait();

			// Passing needs the complete file, so the read has to wait until the save thread
			// releases the mutex.
			Assert.Equal("saved@example.com", ExcludedUserCollection.Current.Single().EmailAddress);
			// Joining lets the thread close the file and release the mutex before another test
			// uses them.
			save.Join();
		}

		[Fact]
		public void MalformedFilesLoadAsEmptyLists()
		{
			// Each file stops inside an attribute, so it is not well-formed XML.
			WriteFile("LicensedUsers.xml", "<LicensedUsers><User EmailAddress=");
			WriteFile("ExcludedUsers.xml", "<ExcludedUsers><User EmailAddress=");

			Reload();

			// Loading does not throw, and each list comes back empty.
			Assert.Empty(LicensedUserCollection.Current);
			Assert.Empty(ExcludedUserCollection.Current);
		}
	}
}
