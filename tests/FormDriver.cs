using System;
using System.Windows.Forms;
using TELTANOR.ExchangeCustomSender.BusinessLogic;
using TELTANOR.ExchangeCustomSender.LicenseManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELTANOR.ExchangeCustomSender.Tests
{
	/// <summary>
	/// Drives the main form as Program starts it, through its own controls. A dialog that a
	/// click opens is answered from a timer that ticks in the dialog's own message loop.
	/// </summary>
	internal static class FormDriver
	{
		/// <summary>
		/// Shows the main form with both user lists empty.
		/// </summary>
		public static MainForm Start()
		{
			LicensedUserCollection.Current.Clear();
			ExcludedUserCollection.Current.Clear();
			MainForm mainForm = new MainForm();
			mainForm.Show();
			return mainForm;
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static void Click(Control parent, string buttonName)
		{
			Button button = Find<Button>(parent, buttonName);
			Assert.True(button.Enabled, buttonName + " is disabled");
			button.PerformClick();
		}

		/// <summary>
		/// Answers the next form whose class has the name given, once it shows.
		/// </summary>
		public static void Answer(string formTypeName, Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form shown = null;
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name == formTypeName && form.Visible)
					{
						shown = form;
					}
				}
				if (shown != null)
				{
					timer.Dispose();
					answer(shown);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Answers the next dialog that asks for one line of text: types it and clicks OK.
		/// </summary>
		public static void AnswerWithText(string formTypeName, string textBoxName, string text)
		{
			Answer(formTypeName, form =>
			{
				Find<TextBox>(form, textBoxName).Text = text;
				Click(form, "okButton");
			});
		}

		public static void AnswerMessageBox(DialogResult dialogResult)
		{
			Answer("MessageBoxForm", form => form.DialogResult = dialogResult);
		}
	}
}
