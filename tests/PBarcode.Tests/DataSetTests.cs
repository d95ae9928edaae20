/*
 * Drives the data set manager frm_select_dataset, the creation form frm_dataset and the series
 * form FRM_SERIES by calling their handlers through reflection. A data set is a text file in
 * StartupPath/DataSet, named after the set with no extension, holding one value per line. Each
 * instance makes files that carry a random prefix, plus its own temp folder for import and export
 * files. Dispose removes both, and since xUnit builds a new instance for each case, a case only
 * ever deletes its own files. Handlers that open modal dialogs are run inside a Dialogs scope,
 * whose timer answers each dialog in turn and records message box texts for the asserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiniExcelLibs;
using PBarcode.Controls;
using PBarcode.Core;
using PBarcode.Objects;
using Xunit;

namespace PBarcode.Tests
{
    /// <summary>
    /// The data set manager (frm_select_dataset) driven through its own button handlers. Data sets are files in
    /// Application.StartupPath/DataSet; under the test runner on Mono StartupPath is the test host's folder
    /// (.../sdk/&lt;version&gt;/TestHostNetFramework), so each test uses names of its own and removes them.
    /// </summary>
    public class DataSetTests : IDisposable
    {
        /// <summary>
        /// Static and shared by every case; Dispose never deletes the folder itself, only files
        /// carrying its own prefix.
        /// </summary>
        private static readonly string Folder = Path.Combine(Application.StartupPath, "DataSet");
        /// <summary>
        /// Eight hex digits of a new GUID, as in dstest-1a2b3c4d-, so names from parallel or
        /// earlier runs do not clash.
        /// </summary>
        private readonly string prefix = "dstest-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-";
        private readonly string temp;

        public DataSetTests()
        {
            Directory.CreateDirectory(Folder);
            temp = Path.Combine(Path.GetTempPath(), prefix.TrimEnd('-'));
            // The temp folder must exist before it is stored below as the file dialog's last
            // folder. Where the runtime has no MWFConfig type, the null-conditional calls do
            // nothing.
            Directory.CreateDirectory(temp);
            // Mono's file dialog opens in the folder it used last (kept in ~/.mono/mwf_config); one deleted since
            // makes it stop on a message of its own, so every run starts in this test's folder.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")
                ?.GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(null, new object[] { "FileDialog", "LastFolder", temp });
        }

        public void Dispose()
        {
            // Only this instance's files are matched, since the folder is shared with other cases
            // and with the program's own sets.
            foreach (string file in Directory.GetFiles(Folder, prefix + "*"))
            {
                File.Delete(file);
            }
            // Recursive, so import sources and export results written under temp go with it.
            Directory.Delete(temp, true);
        }

        private string Name(string name)
        {
            return prefix + name;
        }

        private string DataSetFile(string name)
        {
            return Path.Combine(Folder, Name(name));
        }

        private void MakeDataSet(string name, params string[] values)
        {
            // WriteAllLines writes one value per line, the layout the manager reads back.
            File.WriteAllLines(DataSetFile(name), values);
        }

        private static T Field<T>(object form, string name)
        {
            // The loop climbs base types because GetField with NonPublic does not return private
            // fields declared on a base class. A name no class declares ends with type null and a
            // NullReferenceException.
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T) field.GetValue(form);
                }
            }
        }

        private static void Click(object form, string handler)
        {
            // Public is included because some handlers are public, such as button1_Click. The
            // sender is always null.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static List<string> GridValues(frm_select_dataset form)
        {
            var grid = Field<DataGridView>(form, "datagrid1");
            // Column 1 holds the values. The placeholder new row at the end of an editable grid is
            // skipped.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[1].Value)).ToList();
        }

        /// <summary>The manager in its editor, showing the named list (as its OK button opens it).</summary>
        private frm_select_dataset OpenInEditor(string name)
        {
            var form = new frm_select_dataset();
            // The name is typed into the combo's Text rather than selected, so it need not be
            // among the combo's items.
            Field<ComboBox>(form, "cmb_dataset").Text = Name(name);
            form.button1_Click(null, EventArgs.Empty);
            return form;
        }

        /// <summary>The open documents, one of which holds the given item.</summary>
        private static List<Document> DocumentsWith(DrawObject item)
        {
            var document = new Document();
            document.Items.Add(item);
            // The item sits only in the second document, so an in-use check that stops at the
            // first document would miss it.
            return new List<Document> { new Document(), document };
        }

        [Fact]
        public void OpensAListInTheEditorAndReadOnlyByName()
        {
            MakeDataSet("open", "A1", "A2", "A3");
            using (frm_select_dataset form = OpenInEditor("open"))
            {
                // Show is needed because Visible reads false for any control whose form has not
                // been shown.
                form.Show();
                Assert.Equal(new[] { "A1", "A2", "A3" }, GridValues(form));
                Assert.True(Field<GroupBox>(form, "groupBox2").Visible);
                Assert.Equal(Name("open"), Field<TextBox>(form, "textBox1").Text);
            }
            // The constructor taking a name opens the set read-only, with no save button.
            using (var view = new frm_select_dataset(Name("open")))
            {
                Assert.Equal(new[] { "A1", "A2", "A3" }, GridValues(view));
                Assert.True(Field<TextBox>(view, "textBox1").ReadOnly);
                Assert.False(Field<Button>(view, "button4").Visible);
                Assert.Equal("View Data Set", view.Text);
            }
        }

        [Fact]
        public void SavesAnEditedListAlsoUnderANewName()
        {
            MakeDataSet("edit", "B1", "B2");
            using (frm_select_dataset form = OpenInEditor("edit"))
            {
                // Row 1 is the second value, B2.
                Field<DataGridView>(form, "datagrid1").Rows[1].Cells[1].Value = "B2 changed";
                Click(form, "button4_Click");
            }
            Assert.Equal(new[] { "B1", "B2 changed" }, File.ReadAllLines(DataSetFile("edit")));

            using (frm_select_dataset form = OpenInEditor("edit"))
            {
                // A changed name saves under the new name and removes the old file, as the two
                // asserts after this block check.
                Field<TextBox>(form, "textBox1").Text = Name("renamed");
                Click(form, "button4_Click");
            }
            Assert.False(File.Exists(DataSetFile("edit")));
            Assert.Equal(new[] { "B1", "B2 changed" }, File.ReadAllLines(DataSetFile("renamed")));
        }

        [Fact]
        public void SavingAndDeletingAListInUseAreRefused()
        {
            MakeDataSet("used", "C1", "C2");
            // One OK answers the single refusal message.
            using (var dialogs = new Dialogs(DialogResult.OK))
            using (frm_select_dataset form = OpenInEditor("used"))
            {
                form.ListofDoc = DocumentsWith(new DrawText { SelectedDataset = Name("used") });
                Field<DataGridView>(form, "datagrid1").Rows[0].Cells[1].Value = "C1 changed";
                Click(form, "button4_Click");
                // The expected text, trailing space included, must match the program's message
                // exactly.
                Assert.Equal(new[] { "Selected data set with the same name is already in use with another sequence. " },
                    dialogs.Messages);
            }
            Assert.Equal(new[] { "C1", "C2" }, File.ReadAllLines(DataSetFile("used")));

            // Yes confirms the delete prompt, then OK closes the refusal, whose text is the second
            // message recorded.
            using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK))
            using (var form = new frm_select_dataset())
            {
                // A DrawBarCode that names the set in Datasheet counts as use just as a DrawText's
                // SelectedDataset does.
                form.ListofDoc = DocumentsWith(new DrawBarCode { Datasheet = Name("used") });
                Field<ComboBox>(form, "cmb_dataset").Text = Name("used");
                Click(form, "button8_Click");
                Assert.Equal("Selected data set can't be deleted because it is currently in use.", dialogs.Messages[1]);
            }
            Assert.True(File.Exists(DataSetFile("used")));
        }

        [Fact]
        public void DeletesAList()
        {
            MakeDataSet("gone", "D1");
            using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK))
            using (var form = new frm_select_dataset())
            {
                var combo = Field<ComboBox>(form, "cmb_dataset");
                combo.Text = Name("gone");
                Click(form, "button8_Click");
                Assert.Equal(new[] { "Are you sure want to delete selected data set?", "File Deleted Successfully." },
                    dialogs.Messages);
                // After deletion the set is also gone from the manager's list.
                Assert.DoesNotContain(Name("gone"), combo.Items.Cast<string>());
            }
            Assert.False(File.Exists(DataSetFile("gone")));
        }

        [Fact]
        public void DeletesTheSelectedRows()
        {
            MakeDataSet("rows", "E1", "E2", "E3", "E4");
            using (frm_select_dataset form = OpenInEditor("rows"))
            {
                var grid = Field<DataGridView>(form, "datagrid1");
                grid.ClearSelection();
                // Rows 0 and 2, E1 and E3, are selected, so E2 and E4 remain.
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                Click(form, "button7_Click");
                Assert.Equal(new[] { "E2", "E4" }, GridValues(form));
            }
        }

        [Fact]
        public void EmptyOrMistypedEntriesAreRefusedWithTheirMessage()
        {
            MakeDataSet("blank", "F1");
            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK))
            using (frm_select_dataset form = OpenInEditor("blank"))
            {
                var grid = Field<DataGridView>(form, "datagrid1");
                var name = Field<TextBox>(form, "textBox1");
                // A name of spaces only counts as blank.
                name.Text = "  ";
                Click(form, "button4_Click");
                name.Text = Name("blank");
                // With a valid name, a first value of one space is refused next.
                grid.Rows[0].Cells[1].Value = " ";
                Click(form, "button4_Click");
                // An empty grid gives the third message.
                grid.Rows.Clear();
                Click(form, "button4_Click");
                // Each of the three saves is refused with its own message, and the file keeps its
                // single value.
                Assert.Equal(new[] { "Data Set Name can't leave blank.", "Data Set First Value can't leave blank.",
                    "Please enter data set value." }, dialogs.Messages);
            }
            Assert.Equal(new[] { "F1" }, File.ReadAllLines(DataSetFile("blank")));

            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK))
            using (var create = new frm_dataset())
            using (var series = new FRM_SERIES())
            {
                Field<TextBox>(create, "txt_values").Text = "G1";
                Field<TextBox>(create, "txt_name").Text = "";
                Click(create, "btn_save_Click");
                // A slash is among the characters the name may not contain.
                Field<TextBox>(create, "txt_name").Text = "a/b";
                Click(create, "btn_save_Click");
                // The letter O in place of zero makes the end value not a whole number. The
                // message's upper bound is Int32.MaxValue minus one.
                Field<TextBox>(series, "txt_end").Text = "1O";
                Click(series, "btn_ok_Click");
                Assert.Equal(new[] { "Data Set Name can't leave blank.",
                    "Data Set Name can't contain any of these characters: \\ / : * ? \" < > |",
                    "End to must be a whole number from 0 to 2147483646." }, dialogs.Messages);
                // After a refusal the series form keeps DialogResult None, so it stays open.
                Assert.Equal(DialogResult.None, series.DialogResult);
            }
        }

        [Fact]
        public void CreatesSeriesIntoTheGrid()
        {
            MakeDataSet("series", "H1");
            using (frm_select_dataset form = OpenInEditor("series"))
            {
                // Kind 0 counts from start to end. The expected values show numbers padded to the
                // end value's width: 8 becomes 08 because 10 has two digits, giving A08-x to
                // A10-x, appended after H1.
                using (new Dialogs(Series(0, "txt_prefix", "A", "txt_start", "8", "txt_end", "10", "txt_suffix", "-x")))
                {
                    Click(form, "button10_Click");
                }
                Assert.Equal(new[] { "H1", "A08-x", "A09-x", "A10-x" }, GridValues(form));

                Field<DataGridView>(form, "datagrid1").Rows.Clear();
                // Kind 1 repeats one value count times.
                using (new Dialogs(Series(1, "txt_value", "R", "txt_count", "2")))
                {
                    Click(form, "button10_Click");
                }
                Assert.Equal(new[] { "R", "R" }, GridValues(form));

                Field<DataGridView>(form, "datagrid1").Rows.Clear();
                // Kind 2 draws count random values of the given length. The pattern shows a
                // one-digit value is always 1 to 9, never 0. Among 200 draws, P9 fails to appear
                // only with odds of (8/9) to the power 200.
                using (new Dialogs(Series(2, "txt_prefix", "P", "txt_count", "200", "txt_length", "1")))
                {
                    Click(form, "button10_Click");
                }
                List<string> random = GridValues(form);
                Assert.Equal(200, random.Count);
                Assert.All(random, v => Assert.Matches("^P[1-9]$", v));
                Assert.Contains("P9", random);
            }
        }

        /// <summary>Fills FRM_SERIES (list kind, then box name and text pairs) and presses its OK.</summary>
        private static Action<Form> Series(int kind, params string[] boxes)
        {
            return f =>
            {
                Field<ComboBox>(f, "cmb_type").SelectedIndex = kind;
                // Pairs are box name then text, so an odd number of strings throws at boxes[i +
                // 1].
                for (int i = 0; i < boxes.Length; i += 2)
                {
                    Field<TextBox>(f, boxes[i]).Text = boxes[i + 1];
                }
                Click(f, "btn_ok_Click");
            };
        }

        /// <summary>
        /// In the open or save dialog (Mono's own form), picks the file type (1-based, as FilterIndex), types the
        /// file name and presses Open/Save, as the user would.
        /// </summary>
        private static Action<Form> PickFile(string path, int filterIndex)
        {
            return f =>
            {
                // The shown form is Mono's dialog window, and its private owner field holds the
                // FileDialog object whose controls are used below.
                var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // FilterIndex is 1-based and the combo index 0-based. The calls here use 1 for
                // text, 2 for xlsx and 3 for csv.
                Field<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>Ticks columns (by their position in the list) of Frm_Csv or Frm_Excel, and presses OK.</summary>
        private static Action<Form> TickColumns(string sheet, params int[] columns)
        {
            return f =>
            {
                // Null skips the sheet choice, as a CSV file has none.
                if (sheet != null)
                {
                    Field<ComboBox>(f, "cmb_sheet").Text = sheet;
                }
                var list = Field<CheckedListBox>(f, "chk_columns");
                foreach (int column in columns)
                {
                    // Positions are 0-based in the column list, so for Id,Code,Name, 1 and 2 tick
                    // Code and Name.
                    list.SetItemChecked(column, true);
                }
                Click(f, "btn_ok_Click");
            };
        }

        [Fact]
        public void ImportsTextReplacingAndCsvAndXlsxColumnsAppending()
        {
            MakeDataSet("import", "I1", "I2");
            string txt = Path.Combine(temp, "in.txt"), csv = Path.Combine(temp, "in.csv"), xlsx = Path.Combine(temp, "in.xlsx");
            // The blank line is dropped on import, as the T1, T2 assert below shows.
            File.WriteAllLines(txt, new[] { "T1", "", "T2" });
            // The quoted field with a comma must come through as one value, Smith, J.
            File.WriteAllText(csv, "Id,Code,Name\n1,C-1,\"Smith, J\"\n2,C-2,Doe\n");
            // The false argument writes no header row and Codes names the sheet, so both rows are
            // data and column B holds X-1 and X-2.
            MiniExcel.SaveAs(xlsx, new List<IDictionary<string, object>>
            {
                new Dictionary<string, object> { { "A", null }, { "B", "X-1" }, { "C", "ignored" } },
                new Dictionary<string, object> { { "A", null }, { "B", "X-2" }, { "C", "ignored" } },
            }, false, "Codes");
            using (frm_select_dataset form = OpenInEditor("import"))
            {
                // Yes to the question asked before the file dialog replaces the grid's values; the
                // No answers below append instead.
                using (var dialogs = new Dialogs(Reply(DialogResult.Yes), PickFile(txt, 1)))
                {
                    Click(form, "button6_Click");
                }
                Assert.Equal(new[] { "T1", "T2" }, GridValues(form));

                using (new Dialogs(Reply(DialogResult.No), PickFile(csv, 3), TickColumns(null, 1, 2)))
                {
                    Click(form, "button6_Click");
                }
                // CSV values are appended column by column: all of Code, then all of Name.
                Assert.Equal(new[] { "T1", "T2", "C-1", "C-2", "Smith, J", "Doe" }, GridValues(form));

                using (new Dialogs(Reply(DialogResult.No), PickFile(xlsx, 2), TickColumns("Codes", 1)))
                {
                    Click(form, "button6_Click");
                }
                Assert.Equal(new[] { "T1", "T2", "C-1", "C-2", "Smith, J", "Doe", "X-1", "X-2" }, GridValues(form));
            }
        }

        [Fact]
        public void ExportsToTextCsvAndXlsx()
        {
            MakeDataSet("export", "J1", "J2");
            // The text target has no extension, so the check below shows that the export adds
            // .txt.
            string txt = Path.Combine(temp, "out"), csv = Path.Combine(temp, "out.csv"), xlsx = Path.Combine(temp, "out.xlsx");
            using (frm_select_dataset form = OpenInEditor("export"))
            {
                foreach (var pick in new[] { PickFile(txt, 1), PickFile(csv, 3), PickFile(xlsx, 2) })
                {
                    using (new Dialogs(pick))
                    {
                        Click(form, "button9_Click");
                    }
                }
            }
            Assert.Equal(new[] { "J1", "J2" }, File.ReadAllLines(txt + ".txt"));
            // The CSV export writes a header line before the values.
            Assert.Equal(new[] { "Data Set Value", "J1", "J2" }, File.ReadAllLines(csv));
            // Query without a header row keys cells by column letter, so J1 in column A shows the
            // export wrote no header.
            Assert.Equal(new[] { "J1", "J2" }, MiniExcel.Query(xlsx).Cast<IDictionary<string, object>>()
                .Select(r => Convert.ToString(r["A"])));
        }

        [Fact]
        public void CreatesANewListThroughFrmDataset()
        {
            using (var create = new frm_dataset())
            {
                Field<TextBox>(create, "txt_name").Text = Name("new");
                // The trailing line break adds no empty value, as the file read back holds only K1
                // and K2.
                Field<TextBox>(create, "txt_values").Text = "K1\r\nK2\r\n";
                Click(create, "btn_save_Click");
                Assert.Equal(DialogResult.OK, create.DialogResult);
            }
            Assert.Equal(new[] { "K1", "K2" }, File.ReadAllLines(DataSetFile("new")));
            using (frm_select_dataset form = OpenInEditor("new"))
            {
                Assert.Equal(new[] { "K1", "K2" }, GridValues(form));
            }
        }

        private static Action<Form> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // result.
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Answers the modal dialogs the code under test opens, in order, from a WinForms timer (its ticks run inside
        /// the dialog's modal loop). A message box's text is recorded; once the answers run out, dialogs are
        /// cancelled so that nothing blocks.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Answers are used in the order the dialogs open, one per dialog.
            /// </summary>
            private readonly Queue<Action<Form>> answers;
            /// <summary>
            /// A form stays in OpenForms until it closes, so this set makes sure each dialog is
            /// answered only once.
            /// </summary>
            private readonly HashSet<Form> handled = new HashSet<Form>();
            private readonly Timer timer = new Timer { Interval = 20 };
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Each reply becomes an action that sets DialogResult.
            /// </summary>
            public Dialogs(params DialogResult[] replies) : this(replies.Select(Reply).ToArray())
            {
            }

            public Dialogs(params Action<Form>[] answers)
            {
                // The timer starts here, so a Dialogs scope must be opened before the handler that
                // shows the dialogs, and disposed to stop it.
                this.answers = new Queue<Action<Form>>(answers);
                timer.Tick += Answer;
                timer.Start();
            }

            private void Answer(object sender, EventArgs e)
            {
                // A copy is iterated, because answering closes forms and changes OpenForms.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    // Forms that are not modal, not visible or already handled are skipped, such
                    // as the manager form shown by form.Show().
                    if (!form.Modal || !form.Visible || !handled.Add(form))
                    {
                        continue;
                    }
                    // Only forms with a msgbox_text field record a message, so file dialogs and
                    // the series, CSV and Excel forms add nothing to Messages.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string) text.GetValue(form));
                    }
                    // The timer stops while an answer runs, because an answer can start another
                    // modal loop, as PickFile's button or btn_ok_Click can. Ticks inside that loop
                    // would otherwise re-enter Answer.
                    timer.Stop();
                    (answers.Count > 0 ? answers.Dequeue() : Reply(DialogResult.Cancel))(form);
                    timer.Start();
                }
            }

            public void Dispose()
            {
                // Stopping before Dispose ensures no tick reaches a later case's dialogs.
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
