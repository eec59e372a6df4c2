// Stand-in for the maker's activation service, which can't be had here. Its licence server is
// a stand-in too, and it refuses every request: nothing activates the product. The trial runs
// 30 days from the first Initialize().
using System;
using System.Globalization;
using System.IO;

namespace TELTANOR.Components.Activation.BusinessLogic
{
	public class ActivationService
	{
		private const int TrialDays = 30;

		private const string TrialStartFormat = "yyyy-MM-dd";

		private readonly ActivationProduct activationProduct = new ActivationProduct();

		public ActivationProduct ActivationProduct
		{
			get { return this.activationProduct; }
		}

		/// <summary>
		/// Records the start of the trial on the first call, machine-wide, and counts the days
		/// that remain of it.
		/// </summary>
		public void Initialize()
		{
			string trialFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TELTANOR", "Activation", "TrialStart.txt");
			if (!File.Exists(trialFileName))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(trialFileName));
				File.WriteAllText(trialFileName, DateTime.Today.ToString(TrialStartFormat, CultureInfo.InvariantCulture));
			}

			DateTime trialStart = DateTime.ParseExact(File.ReadAllText(trialFileName).Trim(), TrialStartFormat, CultureInfo.InvariantCulture);
			this.activationProduct.DaysRemaining = TrialDays - (DateTime.Today - trialStart).Days;
		}

		/// <summary>
		/// Hands the code to the licence server, whose stand-in refuses every code.
		/// </summary>
		public bool Activate(string activationCode)
		{
			return false;
		}

		/// <summary>
		/// Asks the licence server to release this machine's activation; its stand-in refuses.
		/// </summary>
		public bool TransferActivation()
		{
			return false;
		}
	}
}
