/*
 * Runs each window through FormTest and checks that the texts the language tables supply match
 * what its designer set. The language editor, opened by a key chord, is checked to write its edits
 * to t_Language_Message and to apply them to the window that opened it. Combo box items are
 * checked to follow their stored index and stored selection. The dialogs each test expects are
 * passed to Expect before the action that opens them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class LanguageTests : FormTest
    {
        [Test]
        public void EveryWindowOpensWithItsEnglishTexts()
        {
            // Each entry is a factory, because each window is built twice.
            Func<Form>[] windows = {
                () => new frmMain(), () => new frmSettings(), () => new frmLog(), () => new frmPassword(Variable.PasswordType.FormClose) };
            foreach (Func<Form> window in windows)
            {
                Form shown = Show(window());
                // This copy is never shown, so its Load handler never runs and its texts stay as
                // the designer left them.
                Form designed = window();

                Assert.IsNotEmpty(shown.Text, shown.Name);
                // A form whose designer caption is empty only has to be non-empty once shown; any
                // other caption must come out unchanged.
                if (designed.Text != "")
                {
                    Assert.AreEqual(designed.Text, shown.Text);
                }
                // The lists are compared in control order, so a text that moved to another control
                // also fails.
                Assert.AreEqual(Texts(designed).ToList(), Texts(shown).ToList(), shown.Name);
                designed.Dispose();
            }
        }

        [Test]
        public void EditorSavesATextAndTheOpenWindowShowsItOnClosing()
        {
            frmLog log = Show(new frmLog());
            List<string> listed = new List<string>();
            // The editor step records the control name of each grid row and changes the default
            // text only on the lblFilter row before saving.
            Expect(On<frmLanguageSettings>(editor =>
            {
                foreach (DataGridViewRow row in Get<DataGridView>(editor, "dgvLanguage_Form").Rows)
                {
                    listed.Add((string)row.Cells["colControlName_Form"].Value);
                    if (listed.Last() == "lblFilter")
                    {
                        row.Cells["colDefaultText_Form"].Value = "Show the filter";
                    }
                }
                Click(editor, "btnSave");
            }), Message("Data saved successfully!", "OK"), On<frmLanguageSettings>(editor => editor.Close()));

            OpenEditor(log);

            // Proves that the form, a grid column, a label, a button and a group box are all
            // listed for editing.
            CollectionAssert.IsSubsetOf(new[] { "frmLog", "colDate", "lblFilter", "btnToday", "groupBox1" }, listed);
            Assert.AreEqual("Show the filter", Get<Label>(log, "lblFilter").Text);
            // The saved text is looked up for language 0 through the message code that
            // t_Language_Form gives frmLog's lblFilter.
            Assert.AreEqual("Show the filter", Sql("SELECT fMessage FROM t_Language_Message WHERE fLanguage = ? AND fMessageCode = " +
                "(SELECT fMessageCode FROM t_Language_Form WHERE fFormName = ? AND fControlName = ?)", 0, "frmLog", "lblFilter").Rows[0][0]);
        }

        [Test]
        public void ComboBoxItemsFollowTheirStoredIndexOnOpeningAndAfterTheEditor()
        {
            // The messages are stored in the reverse order of their items.
            Sql("INSERT INTO t_Language_Message VALUES(?, ?, ?)", 0, "TEST-B", "Second");
            // The fourth item column is the index and the fifth marks the item expected to be
            // selected, here TEST-B.
            Sql("INSERT INTO t_Language_Message VALUES(?, ?, ?)", 0, "TEST-A", "First");
            Sql("INSERT INTO t_Language_Item VALUES(?, ?, ?, ?, ?)", "frmLog", "cboTest", 0, "TEST-A", false);
            Sql("INSERT INTO t_Language_Item VALUES(?, ?, ?, ?, ?)", "frmLog", "cboTest", 1, "TEST-B", true);
            frmLog log = new frmLog();
            ComboBox combo = new ComboBox { Name = "cboTest" };
            // The combo box is added before Show so that it exists when the window loads.
            log.Controls.Add(combo);
            Show(log);
            Assert.AreEqual(new[] { "First", "Second" }, combo.Items.Cast<string>().ToArray());
            Assert.AreEqual("Second", combo.SelectedItem);

            // The editor is closed without changes; reopening it must neither reorder nor reselect
            // the items.
            Expect(On<frmLanguageSettings>(editor => editor.Close()));
            OpenEditor(log);
            Assert.AreEqual(new[] { "First", "Second" }, combo.Items.Cast<string>().ToArray());
            Assert.AreEqual("Second", combo.SelectedItem);
        }

        /// <summary>
        /// Presses Ctrl+Shift+Alt+F12 in the window.
        /// </summary>
        private static void OpenEditor(Form window)
        {
            // Calls the private key handler by reflection, with the window as sender, because no
            // key is actually pressed here.
            typeof(BaseForm_Language).GetMethod("BaseForm_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(window, new object[] { window, new KeyEventArgs(Keys.F12 | Keys.Control | Keys.Shift | Keys.Alt) });
        }

        /// <summary>
        /// Each text that BaseInit sets: the column headers and the captions of buttons, check
        /// boxes, labels and group boxes.
        /// </summary>
        private static IEnumerable<string> Texts(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)child).Columns)
                    {
                        // Each column yields its name paired with its header text, so a header
                        // that ends up on the wrong column is caught.
                        yield return column.Name + "=" + column.HeaderText;
                    }
                }
                else if (child is ButtonBase || child is Label || child is GroupBox)
                {
                    yield return child.Name + "=" + child.Text;
                }
                // Recursion runs for every child, including grids, so controls nested in group
                // boxes are covered.
                foreach (string text in Texts(child))
                {
                    yield return text;
                }
            }
        }
    }
}
