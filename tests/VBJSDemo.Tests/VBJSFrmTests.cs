using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VBJSDemo.Tests
{
	public class VBJSFrmTests : FormFixture
	{
		/// <summary>
		/// These four cells start hidden, and the other 58 of the 62 cells are visible.
		/// </summary>
		private static readonly short[] HiddenCells = { 26, 35, 44, 53 };

		private Label[] Cells()
		{
			return Enumerable.Range(0, 62).Select(i => Form.Shape1[(short)i]).ToArray();
		}

		[Fact]
		public void StartsWithOnlyEnumerateEnabled()
		{
			Assert.Equal("Visual Basic Pro Demo", Form.Text);
			Assert.Equal("1. Do this first!", Form.Label3.Text);
			Assert.True(Form.CmdEnumerate.Enabled);
			Assert.All(new[] { Form.Command1, Form.Command2, Form.Command3, Form.Command4, Form.Command6 }, b => Assert.False(b.Enabled));
			Assert.Equal("0", Form.Text1.Text);
			Assert.False(Form.Reader.Enabled);
			Label[] cells = Cells();
			Assert.Equal(58, cells.Count(c => c.Visible));
			Assert.All(HiddenCells, i => Assert.False(cells[i].Visible));
			// Building the form leaves the current directory at the test assembly's folder.
			Assert.Equal(Path.GetDirectoryName(typeof(VBJSFrm).Assembly.Location), Directory.GetCurrentDirectory());
		}

		[Fact]
		public void EnumerateListsTheConsumerEndpointOfEachUnit()
		{
			Form.CmdEnumerate.PerformClick();
			// Two units give two entries, numbered 0 and 2.
			Assert.Equal(new[] { "PID: 291, Usg: 001, UP: 00C -- splat device #  0", "PID: 291, Usg: 001, UP: 00C -- splat device #  2" },
				Form.DeviceList.Items.Cast<string>());

			Units(0);
			Form.CmdEnumerate.PerformClick();
			Assert.Empty(Form.DeviceList.Items);
		}

		[Fact]
		public void PickingADeviceStartsReadingOnlyWhenItsInterfaceOpens()
		{
			Form.CmdEnumerate.PerformClick();
			// With one unit left, the second listed entry no longer opens, so the timer and the
			// buttons stay off until the first entry is picked.
			Units(1);
			Form.DeviceList.SelectedIndex = 1;
			Assert.False(Form.Reader.Enabled);
			Assert.False(Form.Command2.Enabled);

			Form.DeviceList.SelectedIndex = 0;
			Assert.True(Form.Reader.Enabled);
			Assert.All(new[] { Form.Command1, Form.Command2, Form.Command3, Form.Command4, Form.Command6 }, b => Assert.True(b.Enabled));
		}

		[Fact]
		public void ReadShowsKeyBytesUnitIdFlagsAndLitCells()
		{
			// The keys file holds, as hex pairs, the bytes that each read returns.
			Keys("01 03 00 40 00 00 00 00 01");
			Pick(0);
			Pump(() => Form.ButtonValues.Text.StartsWith("Buttons: "));

			Assert.Equal("Buttons: 01 03 00 40 00 00 00 00 01 ", Form.ButtonValues.Text);
			Assert.Equal("UNIT ID: 00", Form.UnitID.Text);
			Assert.Equal("Flags: 00", Form.FlagValues.Text);
			Label[] cells = Cells();
			int[] lit = { 0, 1, 8, 10, 57 };
			for (int i = 0; i < cells.Length; i++)
				Assert.Equal(lit.Contains(i) ? Color.Lime : Control.DefaultBackColor, cells[i].BackColor);
		}

		[Fact]
		public void EveryKeyDownLightsTheCellsThatExistAndReadingGoesOn()
		{
			// With every bit set, every cell lights, hidden ones included; clearing every bit then
			// darkens them all without stopping the timer.
			Keys("FF FF FF FF FF FF FF FF FF");
			Pick(0);
			Pump(() => Form.ButtonValues.Text.StartsWith("Buttons: "));
			Assert.All(Cells(), c => Assert.Equal(Color.Lime, c.BackColor));

			Keys("00 00 00 00 00 00 00 00 00");
			Pump(() => Form.ButtonValues.Text == "Buttons: 00 00 00 00 00 00 00 00 00 ");
			Assert.True(Form.Reader.Enabled);
			Assert.All(Cells(), c => Assert.Equal(Control.DefaultBackColor, c.BackColor));
		}

		[Fact]
		public void DisconnectStopsReadingAndClosingThenLeavesTheDevice()
		{
			Pick(0);
			// A keys file that can't be read makes the next read fail. The entry then becomes
			// "Device Disconnected" and the interface is cleaned up once, so a later close logs
			// nothing more.
			Keys("unplugged");
			Pump(() => !Form.Reader.Enabled);

			Assert.Equal("Device Disconnected", Form.DeviceList.Items[0]);
			Assert.Equal(new[] { "CleanupInterface 0" }, Log());
			Form.Close();
			Assert.Equal(new[] { "CleanupInterface 0" }, Log());
		}

		[Fact]
		public void LedButtonsWriteTheLedByte()
		{
			Pick(1);
			foreach (Button b in new[] { Form.Command1, Form.Command2, Form.Command3, Form.Command4 })
				b.PerformClick();

			// Pick(1) selects unit 2. The four buttons, in order, give 00, 40, 80 and C0 as the
			// last byte of each write.
			Assert.Equal(new[] { "00", "40", "80", "C0" }, Log().Select(l => l.Substring(l.Length - 2)));
			Assert.All(Log(), l => Assert.StartsWith("WriteData 2: 00 00 00 00 00 00 00 00 ", l));
		}

		[Fact]
		public void SetUnitIdWritesTheIdAndTheNextReadShowsIt()
		{
			Pick(1);
			Form.Text1.Text = "7";
			Form.Command6.PerformClick();
			Pump(() => Form.UnitID.Text == "UNIT ID: 07");

			Assert.Equal(new[] { "WriteData 2: 00 89 89 00 00 00 00 07 10" }, Log());
			Assert.Equal("UNIT ID: 07", Form.UnitID.Text);

			// Text that is no number makes ToByte throw, so no second write is logged.
			Form.Text1.Text = "seven";
			Form.Command6.PerformClick();
			Assert.Single(Log());
		}

		[Fact]
		public void ClosingTheWindowClosesThePickedDevice()
		{
			Pick(1);
			Form.Close();
			Assert.Equal(new[] { "CloseInterface 2" }, Log());
		}

		[Fact]
		public void EnumeratingAgainClosesThePickedDeviceAndClosingTheWindowThenClosesNothing()
		{
			Pick(1);
			// A new enumeration closes the picked unit and stops the timer, so the later close has
			// nothing left to close.
			Form.CmdEnumerate.PerformClick();
			Assert.False(Form.Reader.Enabled);
			Assert.Equal(new[] { "CloseInterface 2" }, Log());

			Form.Close();
			Assert.Equal(new[] { "CloseInterface 2" }, Log());
		}
	}
}
