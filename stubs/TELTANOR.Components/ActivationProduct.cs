// Stand-in for the maker's activation product, which can't be had here: the state of the
// product on this machine. The licence server's stand-in activates nothing, so it stays in trial.
namespace TELTANOR.Components.Activation.BusinessLogic
{
	public class ActivationProduct
	{
		private readonly UserLicences userLicences = new UserLicences();

		public bool IsActivated
		{
			get { return this.ActivationCode != null; }
		}

		/// <summary>
		/// The code the licence server accepted, or null: its stand-in accepts none.
		/// </summary>
		public string ActivationCode
		{
			get { return null; }
		}

		public int DaysRemaining { get; internal set; }

		public UserLicences UserLicences
		{
			get { return this.userLicences; }
		}
	}
}
