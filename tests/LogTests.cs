/*
 * Exercises frmLog against rows written straight into t_Log: the date filter, the export to a
 * spreadsheet file and clearing the log behind its password. Dialogs are answered through Expect,
 * and each result is read back from the grid, the exported file or the table.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class LogTests : FormTest
    {
        /// <summary>
        /// en-GB reads dates day first, so 11 and 12 December would turn into other dates if day
        /// and month were swapped anywhere.
        /// </summary>
        [Test, SetCulture("en-GB")]
        public void DateFilterListsOnlyItsRangeAndRefusesAStartAfterTheEnd()
        {
            // These rows sit one second before and at the exact start and end of 11 December, so
            // only the middle two lie inside the range.
            Log(1, 10, false, "2026/12/10 23:59:59");
            Log(1, 10, true, "2026/12/11 00:00:00");
            Log(1, 11, true, "2026/12/11 18:30:00");
            Log(1, 11, false, "2026/12/12 00:00:00");
            frmLog log = Show(new frmLog());
            DataGridView grid = Get<DataGridView>(log, "dgvLog");
            // With no filter set, all four rows are listed.
            Assert.AreEqual(4, grid.Rows.Count);

            Get<CheckBox>(log, "chkDateAndTime").Checked = true;
            Get<DateTimePicker>(log, "dtDateFrom").Value = new DateTime(2026, 12, 11, 0, 0, 0);
            Get<DateTimePicker>(log, "dtDateTo").Value = new DateTime(2026, 12, 11, 23, 59, 59);
            Click(log, "tlsFilter");

            Assert.AreEqual(2, grid.Rows.Count);
            // Both bounds are inclusive: 00:00:00 is kept, while 23:59:59 of the previous day and
            // 00:00:00 of the next are dropped.
            Assert.AreEqual("2026/12/11 00:00:00", grid.Rows[0].Cells["colDate"].Value);
            Assert.AreEqual("2026/12/11 18:30:00", grid.Rows[1].Cells["colDate"].Value);

            Get<DateTimePicker>(log, "dtDateFrom").Value = new DateTime(2026, 12, 12, 0, 0, 0);
            Expect(Message("Start date can not be greater than end date!", "OK"));
            Click(log, "tlsFilter");

            // A refused range leaves the grid empty rather than keeping the earlier result.
            Assert.AreEqual(0, grid.Rows.Count);
        }

        [Test]
        public void ExportWritesTheHeadersAndTheListedRowsAndNothingForAnEmptyList()
        {
            string file = Path.Combine(Path.GetTempPath(), "Watch_Dog.Tests.export.xls");
            // The file is deleted first so that File.Exists shows only what this export wrote.
            File.Delete(file);
            frmLog log = Show(new frmLog());
            Expect(Message("There is no data to export!", "OK"));
            Click(log, "tlsExport");
            Assert.IsFalse(File.Exists(file));

            // Subnet and device 0 are exported as N/A, and the first column numbers the rows from
            // 1 under an empty header.
            Log(0, 0, false, "2026/12/11 08:00:00", "The server is listening");
            Log(1, 10, true, "2026/12/11 08:00:03");
            Log(1, 11, false, "2026/12/11 08:00:05");
            Click(log, "tlsFilter");
            // SaveAs answers the file dialog with this path, and the completion message is
            // answered No.
            Expect(SaveAs(file), Message("Export complete!", "No"));
            Click(log, "tlsExport");

            Assert.AreEqual(new[] {
                "\tSubnet ID\tDevice ID\tDate\tInformation",
                "1\tN/A\tN/A\t2026/12/11 08:00:00\tThe server is listening",
                "2\t1\t10\t2026/12/11 08:00:03\tThe device is online",
                "3\t1\t11\t2026/12/11 08:00:05\tThe device is offline" }, File.ReadAllLines(file));

            // A file that another program holds open fails the export, and the window is usable again.
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Expect(SaveAs(file), Message("\"" + file + "\" already exists", "OK"));
                Assert.Throws<IOException>(() => Click(log, "tlsExport"));
            }
            // After the IOException, the export button is enabled again and the cursor is back to
            // the default.
            Assert.IsTrue(Get<ToolStripButton>(log, "tlsExport").Enabled);
            Assert.AreEqual(Cursors.Default, log.Cursor);
        }

        [Test]
        public void ClearingTheLogTakesItsPassword()
        {
            // The finally block restores the empty password so that other tests are unaffected.
            Variable.password_DeleteLog = "secret";
            Log(1, 10, true, "2026/12/11 08:00:03");
            Log(1, 11, false, "2026/12/11 08:00:05");
            frmLog log = Show(new frmLog());
            DataGridView grid = Get<DataGridView>(log, "dgvLog");

            try
            {
                // A wrong entry shows the warning and leaves the dialog open, so a second Password
                // step, given null, is needed; both rows must then remain.
                Expect(Message("Do you want to clear the data for log?", "Yes"), Password("wrong"), Message("The password is wrong!", "OK"), Password(null));
                Click(log, "tlsClear");
                Assert.AreEqual(2, Sql("SELECT * FROM t_Log").Rows.Count);
                Assert.AreEqual(2, grid.Rows.Count);

                Expect(Message("Do you want to clear the data for log?", "Yes"), Password("secret"), Message("Data clear successfully!", "OK"));
                Click(log, "tlsClear");
                Assert.AreEqual(0, Sql("SELECT * FROM t_Log").Rows.Count);
                Assert.AreEqual(0, grid.Rows.Count);
            }
            finally
            {
                Variable.password_DeleteLog = String.Empty;
            }
        }

        private static void Log(int subnetID, int deviceID, bool isValid, string date, string message = null)
        {
            // Without a message, the text follows isValid, which gives the online and offline
            // lines the export test expects.
            Sql("INSERT INTO t_Log VALUES(?, ?, ?, ?, ?)", subnetID, deviceID, isValid, date, message ?? (isValid ? "The device is online" : "The device is offline"));
        }
    }
}
