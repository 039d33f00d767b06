/*
 * Run gives each test an STA thread, rebuilds the database by running the sqlite3 tool on
 * tickdb.sql and points Program.strConn at it. Do polls open forms with a WinForms timer while the
 * action runs, so message boxes and dialogs opened modally are handled from inside their own
 * message loops. Click finds a toolbar item either at the top level or in a drop-down, and Count
 * reads one number from a query.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BillSystem.Tests
{
	/// <summary>
	/// Drives the forms as a user would: each test runs on its own UI thread with a new database
	/// made from tickdb.sql; message boxes are answered and recorded, other dialogs handed to the test.
	/// </summary>
	public static class Ui
	{
		public static readonly List<string> Messages = new List<string>();
		public static string Answer = "OK";

		public static void Run(Action body)
		{
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					string file = Path.Combine(Path.GetTempPath(), "billsystem-test.db");
					File.Delete(file);
					// The sqlite3 tool is looked up on the PATH, and tickdb.sql is read from the
					// test output folder; the test waits until it finishes.
					Process.Start(new ProcessStartInfo("sqlite3", "\"" + file + "\" \".read tickdb.sql\"")
						{ UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory }).WaitForExit();
					Program.strConn = "Driver=SQLite3;Database=" + file;
					Messages.Clear();
					Answer = "OK";
					body();
				}
				catch (Exception e)
				{
					error = e;
				}
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Allows two minutes before failing; as a background thread, a hung test thread does
			// not keep the process alive.
			Assert.True(thread.Join(120000), "the test hung");
			// Wrapping keeps the original exception and its stack as the inner exception.
			if (error != null) throw new TargetInvocationException(error);
		}

		/// <summary>Does action; each form it opens is handed to onDialog once, each message box answered.</summary>
		public static void Do(Action action, Action<Form> onDialog = null)
		{
			HashSet<Form> seen = new HashSet<Form>();
			// Forms already open before the action are marked seen, so only forms that the action
			// opens are handled.
			foreach (Form f in Application.OpenForms) seen.Add(f);
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form[] forms = new Form[Application.OpenForms.Count];
				((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
				foreach (Form f in forms)
				{
					// seen.Add returns false for a form handled before, so each form is handled
					// once, and only once it is visible.
					if (!f.Visible || !seen.Add(f)) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						// The message text is read from the message box form's private field, then
						// the button whose text equals Answer is pressed.
						Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
						foreach (Control c in f.Controls)
							if (c.Text == Answer) ((Button)c).PerformClick();
					}
					else if (onDialog != null)
					{
						// BeginInvoke runs the handler after this tick returns, inside the
						// dialog's own message loop.
						f.BeginInvoke(onDialog, f);
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
		}

		/// <summary>
		/// Clicks a top-level item by name, or opens its parent menu first and then clicks a
		/// drop-down item; an unknown name does nothing.
		/// </summary>
		public static void Click(ToolStrip bar, string name)
		{
			foreach (ToolStripItem item in bar.Items)
			{
				ToolStripMenuItem menu = item as ToolStripMenuItem;
				if (item.Name == name)
				{
					item.PerformClick();
					return;
				}
				if (menu != null && menu.DropDownItems.ContainsKey(name))
				{
					menu.PerformClick();
					menu.DropDownItems[name].PerformClick();
					return;
				}
			}
		}

		public static int Count(string sql, params object[] values)
		{
			// Uses the connection string that Run set for this test.
			return Convert.ToInt32(new solsator_DealDB().GetTab(sql, values).Rows[0][0]);
		}
	}
}
