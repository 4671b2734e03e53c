namespace ObdaVik.Tests
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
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
		/// Runs action on a new STA thread, as the program's [STAThread] Main runs (frmSupport is
		/// then modal there), and rethrows what it throws.
		/// </summary>
		public static void OnSta(Action action)
		{
			Exception error = null;
			System.Threading.Thread t = new System.Threading.Thread(delegate()
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					error = e;
				}
			});
			t.SetApartmentState(System.Threading.ApartmentState.STA);
			t.Start();
			t.Join();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>
		/// Clicks the button of dialog whose text, without its '&amp;', is text (a message box's "No").
		/// </summary>
		public static void Press(Form dialog, string text)
		{
			foreach (Control c in dialog.Controls)
				if (c is Button && c.Text.Replace("&", "") == text)
				{
					((Button)c).PerformClick();
					return;
				}
			throw new ArgumentException(dialog.Text + " has no button " + text);
		}

		/// <summary>
		/// Handles this thread's messages until done() holds (web service answers, downloads);
		/// false after ten seconds.
		/// </summary>
		public static bool Until(Func<bool> done)
		{
			for (DateTime end = DateTime.Now.AddSeconds(10); !done(); System.Threading.Thread.Sleep(20))
			{
				if (DateTime.Now > end)
					return false;
				Application.DoEvents();
			}
			return true;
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

		public static void Set(object o, string field, object value)
		{
			o.GetType().GetField(field, Private).SetValue(o, value);
		}

		/// <summary>
		/// Runs action, answering each dialog it opens on this thread with the button whose text is
		/// button (a message box's "Yes", "No", ...; null: as Answering does by default); returns
		/// what each dialog said: a message box's text, another dialog's title.
		/// </summary>
		public static List<string> Answered(Action action, string button = null)
		{
			List<string> said = new List<string>();
			Answering(action, delegate(Form dialog)
			{
				FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);	// Mono's MessageBoxForm
				said.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
				if (button != null)
					Press(dialog, button);
				else if (dialog.AcceptButton != null)
					dialog.AcceptButton.PerformClick();
				else
					dialog.Close();
			});
			return said;
		}

		/// <summary>
		/// Clicks a toolbar button as the mouse does: a toggle button changes state, then the
		/// toolbar raises ButtonClick.
		/// </summary>
		public static void Click(ToolBarButton button)
		{
			if (button.Style == ToolBarButtonStyle.ToggleButton)
				button.Pushed = !button.Pushed;
			Call(button.Parent, "OnButtonClick", new ToolBarButtonClickEventArgs(button));
		}

		/// <summary>
		/// The errors that handlers caught and handed to frmSupport.SendException since the last
		/// call. On a test's (MTA) thread it shows its report on a thread of its own; this waits
		/// for those reports, closes them and returns their errors' messages.
		/// </summary>
		public static List<string> Reports()
		{
			List<string> errors = new List<string>();
			System.Threading.Thread.Sleep(300);
			foreach (Form report in new ArrayList(Application.OpenForms))
				if (report is frmSupport)
				{
					errors.Add(Get<Exception>(report, "exception").Message);
					report.BeginInvoke(new MethodInvoker(report.Close));
				}
			return errors;
		}
	}
}
