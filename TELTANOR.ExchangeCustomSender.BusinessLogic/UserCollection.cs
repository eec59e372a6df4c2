/*
 * Base for the persisted user lists: a bindable list of User with case-insensitive lookup by
 * address, and a SaveChanges that writes the list as indented UTF-16 XML to the path the subclass
 * names. A per-instance lock keeps saves in one process from overlapping, while the subclass's
 * named mutex keeps them from overlapping with other processes and with loading.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace TELTANOR.ExchangeCustomSender.BusinessLogic {
	public abstract class UserCollection : BindingList<User> {
		[NonSerialized]
		private readonly Object syncRoot = new Object();

		private static String AppDataFolder {
			get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
		}

		private static String CompanyFolder {
			get { return Path.Combine(AppDataFolder, "Contoso Labs"); }
		}

		internal static String ExchangeCustomSenderFolder {
			get { return Path.Combine(CompanyFolder, "Exchange Custom Sender"); }
		}

		public User this[String emailAddress] {
			// Compares with invariant culture ignoring case and returns null when no user matches;
			// Contains uses the same rule.
			get { return this.FirstOrDefault(u => u.EmailAddress.Equals(emailAddress, StringComparison.InvariantCultureIgnoreCase)); }
		}

		protected abstract Mutex FileAccessMutex { get; }

		protected abstract String FileName { get; }

		public Boolean Contains(String emailAddress) {
			return this.Any(u => u.EmailAddress.Equals(emailAddress, StringComparison.InvariantCultureIgnoreCase));
		}

		public void SaveChanges() {
			lock (syncRoot) {
				try {
					// AbandonedMutexException still hands ownership to this thread, so the write
					// goes ahead.
					this.FileAccessMutex.WaitOne(5000);
				}
				catch (AbandonedMutexException) { }
				if (!Directory.Exists(ExchangeCustomSenderFolder))
					Directory.CreateDirectory(ExchangeCustomSenderFolder);
				var xmlWriterSettings = new XmlWriterSettings();
				xmlWriterSettings.Encoding = Encoding.Unicode;
				xmlWriterSettings.Indent = true;

				try {
					using (FileStream fileStream = new FileStream(this.FileName, FileMode.Create)) {
						using (XmlWriter xmlWriter = XmlWriter.Create(fileStream, xmlWriterSettings)) {
							var xmlSerializerNamespaces = new XmlSerializerNamespaces();
							// Mapping the empty prefix to the empty namespace stops the serializer
							// adding xsi and xsd declarations to the root.
							xmlSerializerNamespaces.Add(String.Empty, String.Empty);
							// Using the runtime type makes the subclass's XmlRoot name the
							// document root.
							var xmlSerializer = new XmlSerializer(this.GetType());
							xmlSerializer.Serialize(xmlWriter, this, xmlSerializerNamespaces);
							xmlWriter.Flush();
							xmlWriter.Close();
						}
					}
					
					// If an empty file has been written (collection has no items) then delete the file.
					var fileInfo = new FileInfo(this.FileName);
					if (fileInfo.Length == 0) {
						File.Delete(this.FileName);
						this.SaveChanges();
					}
				}
				catch (XmlException) {
					// Deleting a partly written file means the next load finds no file and starts
					// with an empty list instead of failing to parse.
					if (File.Exists(FileName))
						File.Delete(FileName);
				}
				catch (IOException) {
					if (File.Exists(FileName))
						File.Delete(FileName);
				}
				catch(UnauthorizedAccessException) {
					if (File.Exists(FileName))
						File.Delete(FileName);
				}
				finally {
					try {
						this.FileAccessMutex.ReleaseMutex();
					}
					catch (ApplicationException) { }	// thrown when a process tries to release a mutex when it doesn't own it.
				}
			}
		}
	}
}
