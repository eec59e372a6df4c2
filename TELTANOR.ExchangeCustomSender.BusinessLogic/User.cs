/*
 * One list entry, serialized as a User element carrying its address and auto-user flag as XML
 * attributes.
 */
using System;
using System.Xml.Serialization;

namespace TELTANOR.ExchangeCustomSender.BusinessLogic {
	public class User {
		private String emailAddress;
		[XmlAttribute]
		public String EmailAddress {
			get { return emailAddress; }
			set { emailAddress = value; }
		}

		private Boolean isAutoUser;
		[XmlAttribute]
		public Boolean IsAutoUser {
			get { return isAutoUser; }
			set { isAutoUser = value; }
		}
	}
}
