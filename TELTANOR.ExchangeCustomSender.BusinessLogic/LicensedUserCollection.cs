/*
 * Reads the licensed users from their own XML file the first time Current is used and keeps that
 * instance for the process. It supplies UserCollection with the file path and a separate
 * machine-wide mutex, so loading here and saving through SaveChanges never overlap across
 * processes. An ArrayOfUser root is upgraded in place to LicensedUsers; a missing, unreadable or
 * malformed file gives an empty list.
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
	[XmlRoot("LicensedUsers")]
	public class LicensedUserCollection : UserCollection {
		private static UserCollection current;

		private static readonly Mutex fileAccessMutex;

		private static readonly string fileName;

		static LicensedUserCollection() {
			fileName = Path.Combine(ExchangeCustomSenderFolder, "LicensedUsers.xml");

			var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
			var mutexSecurity = new MutexSecurity();
			mutexSecurity.AddAccessRule(new MutexAccessRule(sid, MutexRights.FullControl, AccessControlType.Allow));
			Boolean createdNew;
			// Naming the mutex under Global lets every session see it, and the world SID rule lets
			// processes running as any account open it.
			LicensedUserCollection.fileAccessMutex = new Mutex(false, "Global\\ExchangeCustomSenderLicensedUsers", out createdNew, mutexSecurity);
		}

		private LicensedUserCollection() { }

		public static UserCollection Current {
			get {
				// The file is read at most once per process; this check stops any later reload.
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
									var xmlSerializer = new XmlSerializer(typeof(LicensedUserCollection));
									current = (LicensedUserCollection)xmlSerializer.Deserialize(streamReader);
								}
								catch (InvalidOperationException) {
									streamReader.BaseStream.Position = 0;
									streamReader.DiscardBufferedData();
									string contents = streamReader.ReadToEnd();
									// Closing the reader first frees the file, since
									// FileMode.Create reopens it for writing.
									streamReader.Close();
									if (contents.Contains("<ArrayOfUser")) {
										// <ArrayOfUser ...> turns into <LicensedUsers ...> and its
										// closing tag likewise, so the second deserialize matches
										// the XmlRoot.
										contents = contents.Replace("<ArrayOfUser", "<LicensedUsers").Replace("</ArrayOfUser", "</LicensedUsers");
										using (var stream = new FileStream(fileName, FileMode.Create)) {
											// Little-endian UTF-16 with no byte order mark, which
											// the Encoding.Unicode reader below decodes.
											var unicodeWithoutBom = new UnicodeEncoding(false, false);
											using (var streamWriter = new StreamWriter(stream, unicodeWithoutBom)) {
												streamWriter.Write(contents);
												streamWriter.Flush();
												streamWriter.Close();
											}
										}
										using (var upgradedStreamReader = new StreamReader(fileName, Encoding.Unicode)) {
											var xmlSerializer = new XmlSerializer(typeof(LicensedUserCollection));
											current = (LicensedUserCollection)xmlSerializer.Deserialize(upgradedStreamReader);
										}
									}
									else
										throw;
								}
							}
						}
						else
							current = new LicensedUserCollection();
					}
					catch (InvalidOperationException) { current = new LicensedUserCollection(); }
					catch (XmlException) { current = new LicensedUserCollection(); }
					catch (IOException) { current = new LicensedUserCollection(); }
					catch (UnauthorizedAccessException) { current = new LicensedUserCollection(); }
					finally {
						try {
							// If WaitOne gave up after five seconds this thread does not own the
							// mutex, and the resulting ApplicationException is ignored.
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
