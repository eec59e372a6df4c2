// Stand-in for the maker's user licence list, which can't be had here. Its licence server is a
// stand-in that refuses every request, so the list stays as it is.
using System.Collections.Generic;
using System.Linq;

namespace TELTANOR.Components.Activation.BusinessLogic
{
	public class UserLicences : List<UserLicence>
	{
		public int TotalLicencedUsers
		{
			get { return this.Sum(userLicence => userLicence.UserCount); }
		}

		/// <summary>
		/// Hands the code to the licence server, whose stand-in refuses it.
		/// </summary>
		public bool Associate(string licenceCode)
		{
			return false;
		}

		/// <summary>
		/// Asks the licence server to release the code, which its stand-in refuses.
		/// </summary>
		public bool Dissocate(string licenceCode)
		{
			return false;
		}
	}
}
