using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace VBJSDemo.Tests
{
	// The form as Main builds it, shown on this thread, with the PIEHid32 stand-in's units, keys file and log in a folder of its own.
	public abstract class FormFixture : IDisposable
	{
		/// <summary>
		/// Each instance gets its own folder because the GUID's "N" form is 32 hex digits with no
		/// hyphens, and xUnit builds a new fixture for every test.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "VBJSDemo.Tests." + Guid.NewGuid().ToString("N"));
		internal readonly VBJSFrm Form;

		protected FormFixture()
		{
			Directory.CreateDirectory(folder);
			// These variables are process-wide and are set before the form is built, so the form
			// starts out seeing two units, this folder's keys file and this folder's log.
			Units(2);
			Environment.SetEnvironmentVariable("PIEHID32_KEYS", Path.Combine(folder, "keys"));
			Environment.SetEnvironmentVariable("PIEHID32_LOG", Path.Combine(folder, "log"));
			Form = new VBJSFrm();
			Form.Show();
		}

		protected static void Units(int count)
		{
			Environment.SetEnvironmentVariable("PIEHID32_UNITS", count.ToString());
		}

		protected void Keys(string text)
		{
			File.WriteAllText(Path.Combine(folder, "keys"), text);
		}

		protected string[] Log()
		{
			string log = Path.Combine(folder, "log");
			// Before anything is written the log is empty, so tests can compare it line by line.
			return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
		}

		// Enumerates and picks the n-th listed device.
		protected void Pick(int index)
		{
			Form.CmdEnumerate.PerformClick();
			// Setting SelectedIndex raises the list's selection-change event at once, so the
			// device is opened before this returns.
			Form.DeviceList.SelectedIndex = index;
		}

		// Lets the form's timer tick until the condition holds, for at most five seconds.
		protected static void Pump(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			// When the five seconds run out this returns without failing, and the caller's asserts
			// report the failure; DoEvents lets the form's timer ticks run on this thread.
			while (!done() && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public void Dispose()
		{
			// A test that already closed the shown form has disposed it, so it is not closed
			// twice.
			if (!Form.IsDisposed)
				Form.Close();
			Directory.Delete(folder, true);
		}
	}
}
