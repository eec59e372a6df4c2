// Stand-in for the maker's user licence, which can't be had here: one licence code and the
// number of users it licenses.
namespace TELTANOR.Components.Activation.BusinessLogic
{
	public class UserLicence
	{
		public string LicenceCode { get; set; }

		public int UserCount { get; set; }
	}
}
