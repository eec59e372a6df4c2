/*
 * Loads the licensed users from a shared XML file once per process, caching the result, and gives
 * the base class the file path and the machine-wide mutex that this load and SaveChanges both wait
 * on. A file rooted at ArrayOfUser is rewritten with an ExcludedUsers root and reread; a missing
 * file or other load failure gives an empty list.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace TELTANOR.ExchangeCustomSender.BusinessLogic {
	[XmlRoot("ExcludedUsers")]
	public class ExcludedUserCollection : UserCollection {
		private static ExcludedUserCollection current;

		private static readonly Mutex fileAccessMutex;

		private static readonly string fileName;

		static ExcludedUserCollection() {
			fileName = Path.Combine(ExchangeCustomSenderFolder, "ExcludedUsers.xml");

			var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
			var mutexSecurity = new MutexSecurity();
			mutexSecurity.AddAccessRule(new MutexAccessRule(sid, MutexRights.FullControl, AccessControlType.Allow));
			Boolean createdNew;
			// The Global prefix shares the name across sessions, and full control for the world
			// SID lets processes under any account open it.
			ExcludedUserCollection.fileAccessMutex = new Mutex(false, "Global\\ExchangeCustomSenderExcludedUsers", out createdNew, mutexSecurity);
		}

		private ExcludedUserCollection() { }

		public static ExcludedUserCollection Current {
			get {
				// Only the first call reads the file; later calls return the cached instance even
				// if another process has saved since.
				if (current == null) {
					try {
						// Waits as SaveChanges does, so a save in another process is not read half
						// written.
						fileAccessMutex.WaitOne(5000);
					}
					catch (AbandonedMutexException) { }
					try {					
						if (File.Exists(fileName)) {
							using (var streamReader = new StreamReader(fileName, Encoding.Unicode)) {
								try {
									var xmlSerializer = new XmlSerializer(typeof(ExcludedUserCollection));
									current = (ExcludedUserCollection)xmlSerializer.Deserialize(streamReader);
								}
								catch (InvalidOperationException) {
									// Rewinds and drops buffered text so ReadToEnd returns the
									// whole file, not just what the failed deserialize left
									// unread.
									streamReader.BaseStream.Position = 0;
									streamReader.DiscardBufferedData();
									string contents = streamReader.ReadToEnd();
									streamReader.Close();
									// For example <ArrayOfUser><User .../></ArrayOfUser> becomes
									// <ExcludedUsers><User .../></ExcludedUsers>, matching the
									// XmlRoot; other content rethrows and the outer catch yields
									// an empty list.
									if (contents.Contains("<ArrayOfUser")) {
										contents = contents.Replace("<ArrayOfUser", "<ExcludedUsers").Replace("</ArrayOfUser", "</ExcludedUsers");
										using (var stream = new FileStream(fileName, FileMode.Create)) {
											var unicodeWithoutBom = new UnicodeEncoding(false, false);
											using (var streamWriter = new StreamWriter(stream, unicodeWithoutBom)) {
												streamWriter.Write(contents);
												streamWriter.Flush();
												streamWriter.Close();
											}
										}
										using (var upgradedStreamReader = new StreamReader(fileName, Encoding.Unicode)) {
											var xmlSerializer = new XmlSerializer(typeof(ExcludedUserCollection));
											current = (ExcludedUserCollection)xmlSerializer.Deserialize(upgradedStreamReader);
										}
									}
									else
										throw;
								}
							}
						}
						else
							current = new ExcludedUserCollection();
					}
					catch (InvalidOperationException) { current = new ExcludedUserCollection(); }
					catch (XmlException) { current = new ExcludedUserCollection(); }
					catch (IOException) { current = new ExcludedUserCollection(); }
					catch (UnauthorizedAccessException) { current = new ExcludedUserCollection(); }
					finally {
						try {
							// Throws ApplicationException when the wait timed out and the mutex
							// was never owned; that case is swallowed.
							fileAccessMutex.ReleaseMutex();
						}
						catch (ApplicationException) { }
					}
				}
				return current;
			}
		}

		protected override Mutex FileAccessMutex {
			get { return fileAccessMutex; }
		}

		protected override String FileName {
			get { return fileName; }
		}
	}
}
