namespace ObdaVik.Tests
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// Drives the console's own code from a test: private members by reflection, and the modal
	/// dialogs a call opens answered from within the test.
	/// </summary>
	public static class TestUi
	{
		public const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, Private).GetValue(o);
		}

		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, Private).Invoke(o, args);
		}

		/// <summary>
		/// Runs action, answering each dialog it opens on this thread with answer (given the
		/// dialog; by default its AcceptButton, else closing it); returns how many it opened.
		/// Forms that were open before, and forms of other threads, are left alone.
		/// </summary>
		public static int Answering(Action action, Action<Form> answer = null)
		{
			int shown = 0;
			ArrayList before = new ArrayList(Application.OpenForms);
			using (Timer t = new Timer())
			{
				t.Interval = 100;
				t.Tick += delegate
				{
					foreach (Form dialog in new ArrayList(Application.OpenForms))
					{
						if (dialog.InvokeRequired || before.Contains(dialog) || !dialog.Visible)
							continue;
						shown++;
						if (answer != null)
							answer(dialog);
						else if (dialog.AcceptButton != null)
							dialog.AcceptButton.PerformClick();
						else
							dialog.Close();
					}
				};
				t.Start();
				action();
			}
			return shown;
		}
	}
}
