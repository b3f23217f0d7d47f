/*
 * Checks the settings window's device list: scans that add whatever answers on the bus, the Remove
 * link, and saving, whose result the main window then shows. Each grid row reads, in column order,
 * as the flag, subnet, device, remark and link text. Values collects these cells so that whole
 * rows can be compared.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class SettingsTests : FormTest
    {
        [Test]
        public void BroadcastScanAddsEachAnsweringDeviceOnceAndLeavesListedOnesAlone()
        {
            // Front door sits at 1/10, where Hall answers, so the scan must keep its remark and
            // false flag rather than add a second row.
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 10, "Front door", false);
            frmSettings settings = Show(new frmSettings());

            Click(settings, "tlsScan_Broadcast");

            DataGridView grid = Get<DataGridView>(settings, "dgvDeviceList");
            Assert.AreEqual(2, grid.Rows.Count);
            Assert.AreEqual(new object[] { false, (byte)1, (byte)10, "Front door", "Remove" }, Values(grid.Rows[0]));
            Assert.AreEqual(new object[] { true, (byte)1, (byte)11, "Kitchen", "Remove" }, Values(grid.Rows[1]));
        }

        [Test]
        public void ScanByAddressAddsOnlyThatDevice()
        {
            frmSettings settings = Show(new frmSettings());
            Get<ToolStripTextBox>(settings, "tlsSubnetID").Text = "1";
            // 256 is beyond a byte, so this scan must add nothing and open no window; any window
            // would be recorded as unexpected.
            Get<ToolStripTextBox>(settings, "tlsDeviceID").Text = "256";
            Click(settings, "tlsScan");
            Get<ToolStripTextBox>(settings, "tlsDeviceID").Text = "11";

            Click(settings, "tlsScan");
            // Gives the answer from 1/11 time to arrive before the grid is read.
            Function.Delay(1000);

            DataGridView grid = Get<DataGridView>(settings, "dgvDeviceList");
            Assert.AreEqual(1, grid.Rows.Count);
            Assert.AreEqual(new object[] { true, (byte)1, (byte)11, "Kitchen", "Remove" }, Values(grid.Rows[0]));
        }

        [Test]
        public void SavedListIsWhatTheMainWindowWatches()
        {
            // The apostrophe in the remark checks that saving keeps quotes intact.
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 10, "Hall's door", true);
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 12, "Garage", false);
            frmSettings settings = Show(new frmSettings());
            // Presses Remove on Garage, so only Hall's door is left to save.
            ClickLink(Get<DataGridView>(settings, "dgvDeviceList"), 1);

            Expect(Message("Data saved successfully!", "OK"));
            Click(settings, "tlsSave");
            // A row that the database refuses, here a remark holding a NUL, keeps the saved list.
            Get<DataGridView>(settings, "dgvDeviceList").Rows[0].Cells["colRemark"].Value = "Hall\0";
            Expect(Message("SQLite error", "OK"));
            Click(settings, "tlsSave");
            settings.Close();
            frmMain main = Show(new frmMain());

            DataGridView grid = Get<DataGridView>(main, "dgvDeviceList");
            Assert.AreEqual(1, grid.Rows.Count);
            Assert.AreEqual((byte)1, grid.Rows[0].Cells["colSubnetID"].Value);
            Assert.AreEqual((byte)10, grid.Rows[0].Cells["colDeviceID"].Value);
            Assert.AreEqual("Hall's door", grid.Rows[0].Cells["colRemark"].Value);
        }

        /// <summary>
        /// Reads every cell of a row by index into one array for comparison.
        /// </summary>
        private static object[] Values(DataGridViewRow row)
        {
            object[] values = new object[row.Cells.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = row.Cells[i].Value;
            }
            return values;
        }
    }
}
