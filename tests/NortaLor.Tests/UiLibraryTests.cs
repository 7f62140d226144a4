/*
 * Tests the entry fields and the grid report by placing them on a real, shown form, setting values
 * through their properties and checking what each property reads back. Show stacks the given
 * controls down the form with a 4-pixel gap, shows it and pumps pending messages so the controls
 * exist before any value is set. All walks a control tree depth-first, so tests can reach the
 * inner text box, check box or dialog parts by type. The CSV test answers the save dialog from a
 * timer, because the save call blocks until that dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using InputPrompt;
using Library;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>The product's UI library: entry fields (Library.EntryPack) and lists (Library.GridReport) on a shown form.</summary>
    public class UiLibraryTests
    {
        /// <summary>
        /// Callers wrap the returned form in using; disposing a form also disposes the controls
        /// added to it.
        /// </summary>
        private static Form Show(params Control[] controls)
        {
            Form form = new Form { Width = 600, Height = 400 };
            int top = 0;
            foreach (Control c in controls)
            {
                c.Top = top;
                // Each control starts 4 pixels below the one before: controls 20 and 23 high land
                // at tops 0 and 24.
                top += c.Height + 4;
                form.Controls.Add(c);
            }
            form.Show();
            // Pumping messages here lets the controls be created and laid out before the test
            // reads their properties.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Recursive and lazy: each child is yielded before its own children, and the parent itself
        /// is never included.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control k in All(c)) yield return k;
            }
        }

        [Fact]
        public void NumberFieldsKeepTheirValueInsideTheRange()
        {
            EntryPack quantity = new EntryPack { FieldType = EntryType.Integer, NumericMinimum = 1, NumericMaximum = 100 };
            EntryPack price = new EntryPack { FieldType = EntryType.Currency, DecimalPlaces = 2, NumericMinimum = -1000, NumericMaximum = 1000 };
            using (Show(quantity, price))
            {
                quantity.IntegerValue = 42;
                Assert.Equal(42, quantity.IntegerValue);
                Assert.Equal("42", quantity.Value);
                // 500 is above the maximum, so it reads back as 100.
                quantity.IntegerValue = 500;
                Assert.Equal(100, quantity.IntegerValue);
                quantity.Value = "-7";
                Assert.Equal(1, quantity.IntegerValue);
                // Unparseable text still reads back as 1, which here is both the previous value
                // and the minimum.
                quantity.Value = "not a number";
                Assert.Equal(1, quantity.IntegerValue);

                price.NumericValue = 12.5;
                Assert.Equal(12.5, price.NumericValue);
                // The integer view of 12.5 is 12.
                Assert.Equal(12, price.IntegerValue);
                price.NumericValue = -2500;
                Assert.Equal(-1000, price.NumericValue);

                // Narrowing the range brings the value into it.
                price.NumericValue = 900;
                price.NumericMaximum = 250;
                Assert.Equal(250, price.NumericValue);
            }
        }

        [Fact]
        public void TextFieldsLimitWhatTheUserTypesToMaximumLength()
        {
            EntryPack code = new EntryPack { FieldType = EntryType.Text, MaximumLength = 8 };
            EntryPack notes = new EntryPack { FieldType = EntryType.Text, MaximumLength = 0 };
            using (Show(code, notes))
            {
                // Typing can't be simulated under Xvfb with no window manager (no form is active, so SendKeys
                // sends nothing, and Mono's Paste ignores MaxLength): the limit is read off the box the user types in.
                Assert.Equal(8, All(code).OfType<TextBox>().Single().MaxLength);
                Assert.Equal(8L, code.MaximumLength);
                // A MaximumLength of 0 leaves the inner box at the TextBox default of 32767, so
                // zero puts no limit of the field's own.
                Assert.Equal(32767, All(notes).OfType<TextBox>().Single().MaxLength);
                code.MaximumLength = 3;
                Assert.Equal(3, All(code).OfType<TextBox>().Single().MaxLength);

                code.Value = "AB-12";
                Assert.Equal("AB-12", code.Value);
                Assert.Equal("AB-12", code.Text);
                // Setting Value from code does not mark the field as modified.
                Assert.False(code.WasModified);
            }
        }

        [Fact]
        public void DateAndCheckFieldsGiveTypedValues()
        {
            EntryPack date = new EntryPack { FieldType = EntryType.Date };
            EntryPack flag = new EntryPack { FieldType = EntryType.CheckBox, LabelText = "Active" };
            using (Show(date, flag))
            {
                // An empty date field reads as DateTime.MinValue, and setting MinValue clears the
                // text again, so MinValue stands for no date both ways.
                Assert.Equal(DateTime.MinValue, date.DateValue);
                Assert.Equal("", date.Value);
                date.DateValue = new DateTime(2024, 3, 15, 14, 30, 0);
                // The time part is dropped: 14:30 on the 15th reads back as midnight.
                Assert.Equal(new DateTime(2024, 3, 15), date.DateValue);
                date.Value = "not a date";
                Assert.Equal(DateTime.MinValue, date.DateValue);
                date.DateValue = new DateTime(2023, 12, 31);
                date.DateValue = DateTime.MinValue;
                Assert.Equal("", date.Value);

                Assert.False(flag.BooleanValue);
                flag.BooleanValue = true;
                Assert.True(flag.BooleanValue);
                Assert.Equal("True", flag.Value);
                Assert.True(All(flag).OfType<CheckBox>().Single().Checked);
                foreach (string yes in new[] { "1", "-1", "yes", "Y", "TRUE" })
                {
                    // Resetting to "0" first means a true left over from the previous word can't
                    // pass the check.
                    flag.Value = "0";
                    flag.Value = yes;
                    Assert.True(flag.BooleanValue, yes);
                }
                flag.Value = "no";
                Assert.False(flag.BooleanValue);
                // Text that is not read as yes makes the value false, and Value is rewritten as
                // "False".
                Assert.Equal("False", flag.Value);
            }
        }

        [Fact]
        public void DropDownValueIsTheChosenKeyAndTextItsCaption()
        {
            EntryPack list = new EntryPack { FieldType = EntryType.DropDownList, DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList };
            EntryPack open = new EntryPack { FieldType = EntryType.DropDown };
            using (Show(list, open))
            {
                foreach (EntryPack field in new[] { list, open })
                {
                    field.AddItem("UK", "United Kingdom");
                    field.AddItem("FR", "France");
                    field.AddItem("DE", "Germany");
                }
                Assert.Equal(3, list.ItemCount);
                // With no item chosen, Value is empty and TupleObject is null.
                Assert.Equal("", list.Value);
                Assert.Null(list.TupleObject);

                list.Value = "FR";
                Assert.Equal("France", list.Text);
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal(Tuple.Create("FR", "France"), list.TupleObject);
                // A caption chooses its item too.
                list.Value = "germany";
                // The caption match ignores case: "germany" finds the item captioned "Germany".
                Assert.Equal("DE", list.Value);
                Assert.Equal("Germany", list.Text);
                // A drop-down list takes no value outside its items; an open drop-down keeps the typed text.
                list.Value = "ES";
                Assert.Equal("", list.Value);
                Assert.Equal(-1, list.SelectedIndex);
                open.Value = "Spain";
                Assert.Equal("Spain", open.Value);
                open.Value = "UK";
                Assert.Equal("United Kingdom", open.Text);

                // Replacing the items keeps the chosen key when it is still there.
                list.Value = "DE";
                // The new items give DE a new caption, and Text follows it while the chosen key
                // stays.
                list.Items = new[] { new EventClasses.Tupple("DE", "Deutschland"), new EventClasses.Tupple("IT", "Italy") };
                Assert.Equal("DE", list.Value);
                Assert.Equal("Deutschland", list.Text);
            }
        }

        /// <summary>Answers the next file dialog that opens: types the file name and clicks the button, as a user does.</summary>
        private static Timer AnswerFileDialog(string fileName, string button, List<string> suggested)
        {
            // The save call runs the dialog in its own message loop, and the timer still ticks on
            // that loop, polling every 200 ms until a modal form is open.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopping first makes the handler act on one dialog only.
                timer.Stop();
                // The file name box is the combo box beside the "File name:" label.
                Label label = All(dialog).OfType<Label>().Single(l => l.Text == "File name:");
                // The name box is found by position: the visible combo box right of the label
                // whose top is nearest the label's.
                ComboBox name = All(dialog).OfType<ComboBox>().Where(c => c.Visible && c.Left > label.Left)
                    .OrderBy(c => Math.Abs(c.Top - label.Top)).First();
                // The suggested name is recorded before it is overwritten, so the test can check
                // the default the dialog offered.
                suggested.Add(name.Text);
                // A null fileName keeps the suggested text and just clicks the button.
                if (fileName != null) name.Text = fileName;
                // Ampersands are stripped because button captions may carry them as mnemonic
                // markers.
                All(dialog).OfType<Button>().Single(b => b.Visible && b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
            // Returned so the caller disposes it once the blocking save call has returned.
            return timer;
        }

        [Fact]
        public void GridReportSavesTheShownRowsAsCsvToTheFileTheUserNames()
        {
            DataSet data = new DataSet();
            DataTable titles = data.Tables.Add("Titles");
            titles.Columns.Add("Code", typeof(string));
            titles.Columns.Add("Title", typeof(string));
            titles.Columns.Add("Secret", typeof(string));
            titles.Columns.Add("Price", typeof(decimal));
            titles.Rows.Add("T1", "Plain", "x", 9.5m);
            titles.Rows.Add("T2", "Commas, and more", "y", 12m);
            titles.Rows.Add("T3", "Say \"hello\"", "z", 0m);
            // HiddenColumns keeps Secret out of the CSV, and DocumentTitle is the name the dialog
            // suggests, as checked below.
            GridReport report = new GridReport { Width = 500, Height = 200, DocumentTitle = "Price list", HiddenColumns = new[] { "Secret" } };
            // Only T3 is mapped, so the CSV shows "Third" for it while T1 and T2 stay as their
            // codes.
            report.SetDropdown("Code", new[] { new EventClasses.Tupple("T3", "Third") });
            string folder = ProgramRunner.NewFolder();
            string file = Path.Combine(folder, "prices.csv");
            List<string> suggested = new List<string>();

            // The dialog opens in the working folder, where a file under the suggested name would land.
            string working = Environment.CurrentDirectory;
            // The working folder is changed for the whole process, so it is restored in finally
            // even when an assert fails.
            Environment.CurrentDirectory = folder;
            try
            {
                using (Show(report))
                {
                    report.DataSource = data;
                    Application.DoEvents();
                    Assert.Equal(3, report.RowCount);

                    // Cancelling the dialog writes nothing.
                    using (AnswerFileDialog(null, "Cancel", suggested)) report.SaveDataToCSV();
                    // Cancelling leaves the folder empty.
                    Assert.Empty(Directory.GetFiles(folder));

                    using (AnswerFileDialog(file, "Save", suggested)) report.SaveDataToCSV();
                }
            }
            finally
            {
                Environment.CurrentDirectory = working;
            }

            // Both dialog openings, cancelled and saved, suggested the report title.
            Assert.Equal(new[] { "Price list", "Price list" }, suggested);
            // The named file is the only file written.
            Assert.Equal(new[] { file }, Directory.GetFiles(folder));
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            // The header holds only the shown columns; a field holding a comma or a quote is
            // wrapped in quotes with inner quotes doubled, and 9.5m, 12m and 0m are written as
            // 9.5, 12 and 0.
            Assert.Equal(new[]
            {
                "Code,Title,Price",
                "T1,Plain,9.5",
                "T2,\"Commas, and more\",12",
                "Third,\"Say \"\"hello\"\"\",0",
            }, lines);
        }
    }
}
