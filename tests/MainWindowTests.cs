/*
 * Drives the main window against a fresh database copy and the devices the Bus fixture serves,
 * where 1/10 answers and 1/12 does not. Rows are put in t_DeviceList through Sql before the window
 * is shown. Buttons and grid links are then pressed as a user would. Any modal window a test
 * expects is queued with Expect before the action that opens it.
 */
using System.Data;
using System.Windows.Forms;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class MainWindowTests : FormTest
    {
        [Test]
        public void OpensWithItsDeviceListAndScanImages()
        {
            // Inserted before Show so that the window finds the row when it loads.
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 10, "Hall", true);

            frmMain main = Show(new frmMain());

            Assert.AreEqual(6, Get<ImageList>(main, "iltScan").Images.Count);
            DataGridView grid = Get<DataGridView>(main, "dgvDeviceList");
            Assert.AreEqual(1, grid.Rows.Count);
            Assert.AreEqual("Hall", grid.Rows[0].Cells["colRemark"].Value);
        }

        [Test]
        public void ListeningMarksAnsweringDevicesOnlineAndSilentOnesOfflineAndLogsTheChanges()
        {
            frmMain main = ListenToHallAndGarage();
            Click(main, "tlsInspectAll");
            Click(main, "tlsStop");

            DataGridView grid = Get<DataGridView>(main, "dgvDeviceList");
            Assert.AreEqual(1, grid.Rows[0].Cells["colStatus_Value"].Value);
            Assert.AreEqual(2, grid.Rows[1].Cells["colStatus_Value"].Value);
            // Two passes ran, the one that starting runs and the inspect-all one, yet each device
            // has a single entry: 10 online and 12 offline. So only a change of status is logged,
            // not every answer.
            DataTable log = Sql("SELECT fDeviceID, fIsValid, fMessage FROM t_Log WHERE fSubnetID = ? ORDER BY fDeviceID", 1);
            Assert.AreEqual(2, log.Rows.Count);
            Assert.AreEqual(new object[] { (byte)10, true, "The device is online" }, log.Rows[0].ItemArray);
            Assert.AreEqual(new object[] { (byte)12, false, "The device is offline" }, log.Rows[1].ItemArray);
        }

        [Test]
        public void RecheckAfterAPassWithASilentDeviceFindsAnAnsweringOneAndWarnsOfTheSilentOne()
        {
            frmMain main = ListenToHallAndGarage();
            DataGridView grid = Get<DataGridView>(main, "dgvDeviceList");

            ClickLink(grid, 0);
            Assert.AreEqual(1, grid.Rows[0].Cells["colStatus_Value"].Value);

            // Queued before the click, because the warning opens inside it and the watcher answers
            // it with OK; left unqueued, it would be cancelled and fail the test at teardown.
            Expect(Message("No response, try again please!", "OK"));
            ClickLink(grid, 1);
            Assert.AreEqual(2, grid.Rows[1].Cells["colStatus_Value"].Value);
            Click(main, "tlsStop");
        }

        /// <summary>
        /// Lists Hall (1/10), which the stand-in answers for, and Garage (1/12), which nothing
        /// answers for, and starts listening, which runs one scan pass.
        /// </summary>
        private frmMain ListenToHallAndGarage()
        {
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 10, "Hall", true);
            Sql("INSERT INTO t_DeviceList VALUES(?, ?, ?, ?)", 1, 12, "Garage", true);
            frmMain main = Show(new frmMain());
            Click(main, "tlsStart");
            return main;
        }

        [Test]
        public void ClosingIsCancelledWhenThePasswordDialogIsCancelled()
        {
            frmMain main = Show(new frmMain());

            // Cancel on the password window must leave the main window open and undisposed.
            Expect(Password(null));
            main.Close();

            Assert.IsFalse(main.IsDisposed);
            Assert.IsTrue(main.Visible);
        }
    }
}
