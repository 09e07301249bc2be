/*
 * Drives the application's main window through its own controls, menus, toolbar and dialogs, and
 * checks what the user would see: results text, labels, truth-table rows, images, saved settings,
 * a registry value, spoken phrases and printed PDFs. Each test writes the Settings.Default values
 * it depends on before it builds MainForm, because the window reads them as it starts and they are
 * shared by every test. The helpers find controls by name anywhere in a form's control tree, and
 * they reach private members by reflection where no public trigger exists. Dispose closes every
 * open form after each test, so a dialog left by one test cannot break a later Single() lookup.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DradaTia.Properties;
using DradaTia.SelrorenCode;
using Microsoft.Win32;
using Xunit;

namespace DradaTia.Tests
{
    /// <summary>
    /// Drives the main window as a user does: the settings first, then its controls.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The window under test, set by Open or directly by a test; Dispose always disposes it, so
        /// every test must assign it.
        /// </summary>
        private MainForm form;

        /// <summary>
        /// Returns the shown window after fixing the mode, the truth-table option and the display
        /// flags; every flag is written because Settings.Default keeps values from earlier tests.
        /// </summary>
        private MainForm Open(string inputMode, bool truthTable)
        {
            Settings.Default.InputMode = inputMode;
            Settings.Default.TruthTableEnabled = truthTable;
            Settings.Default.ShowCanonicalForm = true;
            Settings.Default.ShowSoPSimplification = true;
            Settings.Default.ShowPoSSimplification = true;
            Settings.Default.StartMinimized = false;
            Settings.Default.MinimizeToNotificationArea = false;
            // The constructor reads the settings, so they must be set before this line.
            form = new MainForm();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            // ToList copies the collection first, because closing a form removes it from OpenForms
            // during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
            form.Dispose();
        }

        private static object Field(object owner, string name)
        {
            // Reads a private instance field by name; GetField returns null for an unknown name,
            // so a misspelt name fails here with a NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static Color Pixel(Image image)
        {
            // Only the top-left pixel is compared, so two images count as equal whenever those
            // single pixels match.
            return ((Bitmap)image).GetPixel(0, 0);
        }

        /// <summary>
        /// Clicks a drop-down item by the names of its top menu and the item; MenuStrip is found as
        /// a Control, then cast.
        /// </summary>
        private void ClickMenu(string menu, string item)
        {
            ((ToolStripMenuItem)((MenuStrip)Find<Control>(form, "menuStrip")).Items[menu]).DropDownItems[item].PerformClick();
        }

        private ToolStripItem ToolbarItem(string name)
        {
            return ((ToolStrip)Find<Control>(form, "toolStrip")).Items[name];
        }

        /// <summary>
        /// Opens Options from the Tools menu and expects exactly one instance, which relies on
        /// Dispose having closed any earlier one.
        /// </summary>
        private Options OpenOptions()
        {
            ClickMenu("toolsToolStripMenuItem", "optionsToolStripMenuItem");
            return Application.OpenForms.OfType<Options>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children; an unknown name leaves an empty array, and [0] then
            // throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Fills the inputs in the order a user would and clicks Solve; a null dontCares leaves the
        /// don't-care box unchecked and empty, while an empty string checks it with no text.
        /// </summary>
        private void Solve(int variables, string terms, string dontCares = null)
        {
            Find<NumericUpDown>(form, "numericUpDownVariables").Value = variables;
            Find<TextBox>(form, "textBoxTerms").Text = terms;
            Find<CheckBox>(form, "checkBoxDontCares").Checked = dontCares != null;
            Find<TextBox>(form, "textBoxDontCares").Text = dontCares ?? "";
            Find<Button>(form, "buttonSolve").PerformClick();
        }

        /// <summary>
        /// The line under a heading in the results box.
        /// </summary>
        private static string Result(MainForm form, string heading)
        {
            string[] lines = Find<TextBox>(form, "textBoxResults").Lines;
            // IndexOf gives -1 for a missing heading, so this then returns the first line of the
            // box.
            return lines[Array.IndexOf(lines, heading) + 1];
        }

        [Fact]
        public void SumOfProductsModeSolvesMinterms()
        {
            Open("Sum-of-Products", false);
            // Each minterm becomes one product in the canonical form, with A as the most
            // significant bit; for example 5 is 0101, which gives A'BC'D.
            Solve(4, "0, 1,2,5,8,9,10");
            Assert.Equal("Minterms", Find<Label>(form, "labelTerms").Text);
            Assert.False(Find<DataGridView>(form, "dataGridViewTruthTable").Visible);
            Assert.Equal("A'B'C'D' + A'B'C'D + A'B'CD' + A'BC'D + AB'C'D' + AB'C'D + AB'CD'", Result(form, "Canonical Form"));
            Assert.Equal("B'D' + A'C'D + B'C'", Result(form, "Sum of Products Simplified Form"));
            // The product of sums is built from the indices left out: 3, 4, 6, 7, 11, 12, 13, 14
            // and 15.
            Assert.Equal("(C' + D') (B' + D) (A' + B')", Result(form, "Product of Sums Simplified Form"));
            Assert.Equal(70, Find<ProgressBar>(form, "progressBar").Value);
        }

        [Fact]
        public void ProductOfSumsModeSolvesMaxterms()
        {
            Open("Product-of-Sums", true);
            // In this mode the terms are maxterms; 0 is 000, which gives the sum A + B + C. The
            // sum of products below covers the other indices 3, 5, 6 and 7.
            Solve(3, "0,1,2,4");
            Assert.Equal("Maxterms", Find<Label>(form, "labelTerms").Text);
            Assert.True(Find<DataGridView>(form, "dataGridViewTruthTable").Visible);
            Assert.Equal("(A + B) (A + C) (B + C)", Result(form, "Product of Sums Simplified Form"));
            Assert.Equal("BC + AC + AB", Result(form, "Sum of Products Simplified Form"));
        }

        [Fact]
        public void DontCaresJoinTheImplicants()
        {
            Open("Sum-of-Products", false);
            // With 7 as a don't-care, every odd index is covered, which is every index with C = 1,
            // so the answer is the single literal C.
            Solve(3, "1,3,5", "7");
            Assert.Equal("C", Result(form, "Sum of Products Simplified Form"));
        }

        /// <summary>
        /// Each row gives three variables, so valid indices are 0 to 7; the rows test blank terms,
        /// a letter, 8, repeats, an empty or trailing-comma don't-care list, 9, and a term that is
        /// also a don't-care. The code must appear in the error window's title.
        /// </summary>
        [Theory]
        [InlineData("Sum-of-Products", " ", null, "UKM00")]
        [InlineData("Product-of-Sums", "", null, "UKM01")]
        [InlineData("Sum-of-Products", "1,a", null, "UKM02")]
        [InlineData("Sum-of-Products", "8", null, "UKM03")]
        [InlineData("Product-of-Sums", "8", null, "UKM04")]
        [InlineData("Sum-of-Products", "1, 1", null, "UKM05")]
        [InlineData("Product-of-Sums", "1,1", null, "UKM06")]
        [InlineData("Sum-of-Products", "1", "", "UKM07")]
        [InlineData("Sum-of-Products", "1", "2,", "UKM08")]
        [InlineData("Sum-of-Products", "1", "9", "UKM09")]
        [InlineData("Sum-of-Products", "1", "2,2", "UKM10")]
        [InlineData("Sum-of-Products", "1,2", "2", "UKM11")]
        [InlineData("Product-of-Sums", "1,2", "2", "UKM12")]
        public void BadInputOpensItsErrorMessage(string inputMode, string terms, string dontCares, string code)
        {
            Open(inputMode, false);
            Solve(3, terms, dontCares);
            ErrorMessage message = Application.OpenForms.OfType<ErrorMessage>().Single();
            Assert.Equal("Error Message [ErrorCode: " + code + "]", message.Text);
            // A rejected input must leave the results box empty.
            Assert.Equal("", Find<TextBox>(form, "textBoxResults").Text);
        }

        [Theory]
        [InlineData("Sum-of-Products", "0 1 X 0")]
        [InlineData("Product-of-Sums", "1 0 X 1")]
        public void TruthTableListsEveryRow(string inputMode, string column)
        {
            // Two variables give four rows; term 1 and don't-care 2 fill F with the mode's value
            // at row 01, X at row 10, and the opposite value elsewhere.
            Open(inputMode, true);
            Solve(2, "1", "2");
            DataGridView grid = Find<DataGridView>(form, "dataGridViewTruthTable");
            Assert.Equal(new[] { "A", "B", "F" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("0 0,0 1,1 0,1 1", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value)));
            Assert.Equal(column, string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value)));
        }

        [Fact]
        public void EraseClearsInputsAndResults()
        {
            Open("Sum-of-Products", true);
            Solve(2, "1", "2");
            ((ToolStrip)Find<Control>(form, "toolStrip")).Items["toolStripButtonErase"].PerformClick();
            // All three boxes are joined so that a single comparison proves each one is empty.
            Assert.Equal("", Find<TextBox>(form, "textBoxTerms").Text + Find<TextBox>(form, "textBoxDontCares").Text + Find<TextBox>(form, "textBoxResults").Text);
            Assert.Equal(0, Find<ProgressBar>(form, "progressBar").Value);
            Assert.Equal(0, Find<DataGridView>(form, "dataGridViewTruthTable").Rows.Count);
        }

        [Fact]
        public void StartAppliesTheSettings()
        {
            // The window is built but not shown, so these checks show that the constructor itself
            // applies the settings.
            Settings.Default.StartMinimized = true;
            Settings.Default.MinimizeToNotificationArea = false;
            Settings.Default.NotifyIcon = true;
            Settings.Default.ShowProcess = true;
            Settings.Default.VoiceEnabled = false;
            form = new MainForm();
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            Assert.True(((NotifyIcon)Field(form, "notifyIcon")).Visible);
            Assert.Equal(Pixel(Resources.Process), Pixel(ToolbarItem("toolStripButtonProcess").Image));
            // With voice disabled, the voice button shows the Mute image.
            Assert.Equal(Pixel(Resources.Mute), Pixel(ToolbarItem("toolStripButtonVoice").Image));
        }

        [Fact]
        public void OptionsOkSavesAndTheWindowFollows()
        {
            Settings.Default.NotifyIcon = true;
            Open("Sum-of-Products", false);
            Options options = OpenOptions();
            // The dialog starts from the saved mode.
            Assert.True(Find<RadioButton>(options, "radioButtonSoP").Checked);
            Find<RadioButton>(options, "radioButtonPoS").Checked = true;
            Find<CheckBox>(options, "checkBoxTruthTableCalculate").Checked = true;
            Find<CheckBox>(options, "checkBoxTaskbarIcon").Checked = false;
            Find<Button>(options, "buttonOK").PerformClick();
            // OK closes and disposes the dialog, and the window updates its label, truth table and
            // notify icon at once.
            Assert.True(options.IsDisposed);
            Assert.Equal("Maxterms", Find<Label>(form, "labelTerms").Text);
            Assert.True(Find<DataGridView>(form, "dataGridViewTruthTable").Visible);
            Assert.False(((NotifyIcon)Field(form, "notifyIcon")).Visible);
            // Reload rereads the stored values, so the checks after it prove the settings were
            // saved and not only held in memory.
            Settings.Default.Reload();
            Assert.Equal("Product-of-Sums", Settings.Default.InputMode);
            Assert.True(Settings.Default.TruthTableEnabled);
            options = OpenOptions();
            Find<RadioButton>(options, "radioButtonSoP").Checked = true;
            // Form has no public way to send a dialog key, so ProcessDialogKey is called by
            // reflection; Enter must accept the dialog like OK, which the label flip back to
            // Minterms shows.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(options, new object[] { Keys.Enter });
            Assert.Equal("Minterms", Find<Label>(form, "labelTerms").Text);
        }

        [Fact]
        public void OptionsPagesAndLinkedBoxes()
        {
            Settings.Default.VoiceEnabled = true;
            Open("Sum-of-Products", false);
            Options options = OpenOptions();
            TreeView tree = Find<TreeView>(options, "treeViewList");
            // Choosing a tree node swaps the visible page panel.
            tree.SelectedNode = tree.Nodes["Voice"];
            Assert.True(Find<Panel>(options, "panelVoice").Visible);
            Assert.False(Find<Panel>(options, "panelGeneral").Visible);
            // Turning voice off must clear and disable every voice-over sub-option.
            Find<CheckBox>(options, "checkBoxVoice").Checked = false;
            foreach (string name in new[] { "checkBoxVoiceMenu", "checkBoxVoiceTools", "checkBoxVoiceInput", "checkBoxVoiceError" })
            {
                Assert.False(Find<CheckBox>(options, name).Checked || Find<CheckBox>(options, name).Enabled);
            }
            CheckBox printTruthTable = Find<CheckBox>(options, "checkBoxPrintTruthTable");
            CheckBox printTT = Find<CheckBox>(options, "checkBoxPrintTT");
            // The two print-truth-table boxes mirror each other; each is set to the other's
            // opposite, and both must then agree, in both directions.
            printTT.Checked = !printTruthTable.Checked;
            Assert.Equal(printTT.Checked, printTruthTable.Checked);
            printTruthTable.Checked = !printTT.Checked;
            Assert.Equal(printTruthTable.Checked, printTT.Checked);
        }

        [Fact]
        public void OptionsCancelDiscards()
        {
            Open("Sum-of-Products", false);
            Options options = OpenOptions();
            Find<RadioButton>(options, "radioButtonPoS").Checked = true;
            // Cancel must leave both the stored mode and the window unchanged.
            Find<Button>(options, "buttonCancel").PerformClick();
            Assert.Equal("Sum-of-Products", Settings.Default.InputMode);
            Assert.Equal("Minterms", Find<Label>(form, "labelTerms").Text);
        }

        [Fact]
        public void OptionsDefaultResetsAndSaves()
        {
            Settings.Default.ShowProcess = true;
            Open("Product-of-Sums", true);
            // Default must reset the window at once and save, which Reload then confirms.
            Find<Button>(OpenOptions(), "buttonDefault").PerformClick();
            Assert.Equal("Minterms", Find<Label>(form, "labelTerms").Text);
            Assert.False(Find<DataGridView>(form, "dataGridViewTruthTable").Visible);
            Assert.Equal(Pixel(Resources.HideProcess), Pixel(ToolbarItem("toolStripButtonProcess").Image));
            Settings.Default.Reload();
            Assert.Equal("Sum-of-Products", Settings.Default.InputMode);
            Assert.False(Settings.Default.TruthTableEnabled);
        }

        [Fact]
        public void StartWithWindowsWritesAndRemovesTheRunValue()
        {
            Open("Sum-of-Products", false);
            // CreateSubKey opens the current user's Run key, creating it if needed; the value
            // named DradaTia holds the executable path only while start-with-Windows is on.
            Func<object> run = () => Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("DradaTia");
            // The sequence on, off, on checks writing, removing and writing again.
            foreach (bool start in new[] { true, false, true })
            {
                Options options = OpenOptions();
                Find<CheckBox>(options, "checkBoxStartWindows").Checked = start;
                Find<Button>(options, "buttonOK").PerformClick();
                Assert.Equal(start ? Application.ExecutablePath : null, run());
            }
            // Default must remove the value, so the test leaves none behind.
            Find<Button>(OpenOptions(), "buttonDefault").PerformClick();
            Assert.Null(run());
        }

        [Fact]
        public void AboutOpensHidesAndReopens()
        {
            Open("Sum-of-Products", false);
            ClickMenu("helpToolStripMenuItem", "aboutToolStripMenuItem");
            About about = Application.OpenForms.OfType<About>().Single();
            Assert.True(about.Visible);
            Assert.Equal("Trial Version", Find<Label>(about, "LabelRegistered").Text);
            PictureBox close = Find<PictureBox>(about, "pictureBoxClose");
            // PictureBox has no PerformClick, so its protected OnClick is called; closing only
            // hides About, and the same instance must show again.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(close, new object[] { EventArgs.Empty });
            Assert.False(about.Visible);
            ClickMenu("helpToolStripMenuItem", "aboutToolStripMenuItem");
            Assert.True(about.Visible);
        }

        [Fact]
        public void ToolbarTogglesFlipAndSave()
        {
            Settings.Default.ShowProcess = false;
            Settings.Default.VoiceEnabled = true;
            Open("Sum-of-Products", false);
            // Each click flips its setting, swaps the button image and saves.
            ToolbarItem("toolStripButtonProcess").PerformClick();
            ToolbarItem("toolStripButtonVoice").PerformClick();
            Assert.Equal(Pixel(Resources.Process), Pixel(ToolbarItem("toolStripButtonProcess").Image));
            Assert.Equal(Pixel(Resources.Mute), Pixel(ToolbarItem("toolStripButtonVoice").Image));
            Settings.Default.Reload();
            Assert.True(Settings.Default.ShowProcess);
            Assert.False(Settings.Default.VoiceEnabled);
        }

        [Fact]
        public void VoiceOverSpeaksOnlyUnderItsSettings()
        {
            // SpVoiceClass.Speak writes each phrase to Console.Out on its own line, so output is
            // captured here and restored in finally, even when an assertion fails.
            TextWriter output = Console.Out;
            StringWriter spoken = new StringWriter();
            Console.SetOut(spoken);
            try
            {
                Open("Sum-of-Products", false);
                // Each pair is the master voice switch and the four voice-over options; only when
                // both are on is anything spoken.
                foreach (bool[] voice in new[] { new[] { true, true }, new[] { true, false }, new[] { false, true } })
                {
                    Settings.Default.VoiceEnabled = voice[0];
                    Settings.Default.VoiceOverMenu = Settings.Default.VoiceOverToolbar = voice[1];
                    Settings.Default.VoiceOverInput = Settings.Default.VoiceOverError = voice[1];
                    ClickMenu("helpToolStripMenuItem", "aboutToolStripMenuItem");
                    ToolbarItem("toolStripButtonErase").PerformClick();
                    Solve(3, "1,3");
                    Solve(3, "");
                    // Line breaks become commas, so the expected text lists the phrases in order:
                    // the About and Erase items, the terms as typed, the empty terms, then the
                    // error phrase spoken for them.
                    Assert.Equal(voice[0] && voice[1] ? "About,Erase,1,3,,No Miin Terms," : "", spoken.ToString().Replace(Environment.NewLine, ","));
                    // The captured text is cleared, so each round checks only its own phrases.
                    spoken.GetStringBuilder().Clear();
                }
            }
            finally
            {
                Console.SetOut(output);
            }
        }

        [Fact]
        public void MinimizeHidesToTheNotificationIcon()
        {
            // Under Xvfb no window manager minimizes a shown window, so this starts minimized.
            Settings.Default.NotifyIcon = false;
            Settings.Default.StartMinimized = true;
            Settings.Default.MinimizeToNotificationArea = true;
            form = new MainForm();
            NotifyIcon icon = (NotifyIcon)Field(form, "notifyIcon");
            // The icon stays hidden until the window is shown, even though it starts minimized
            // with hiding to the notification area on.
            Assert.False(icon.Visible);
            form.Show();
            Assert.False(form.Visible);
            Assert.True(icon.Visible);
            // Double-clicking the icon must restore the window to normal and hide the icon again.
            typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.False(icon.Visible);
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Open("Sum-of-Products", false);
            ClickMenu("fileToolStripMenuItem", "exitToolStripMenuItem");
            // Exit must dispose the main window.
            Assert.True(form.IsDisposed);
        }

        private static string PdfText(string pdf)
        {
            // pdftotext writes the text to standard output when given "-"; all output is read
            // before WaitForExit, so a full pipe cannot stall the child.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        /// <summary>
        /// Prints to the cups-pdf printer that .ci/run sets up as the default: its pages land as
        /// PDF files in $HOME/PDF.
        /// </summary>
        [Fact]
        public void PrintSendsInputSolutionAndTruthTable()
        {
            Settings.Default.PrintInput = true;
            Settings.Default.PrintSolution = true;
            Settings.Default.PrintTruthTable = true;
            Settings.Default.PrintPreview = true;
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            Open("Sum-of-Products", true);
            Solve(3, "1,3,5,7");
            int previews = 0;
            // The print click returns only after its previews close, so this UI-thread timer
            // closes every preview it finds every 500 ms and counts them.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 500 };
            closer.Tick += (sender, e) =>
            {
                foreach (PrintPreviewDialog preview in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                {
                    previews++;
                    preview.Close();
                }
            };
            closer.Start();
            ClickMenu("fileToolStripMenuItem", "printToolStripMenuItem");
            closer.Stop();
            // Two previews are expected, matching the two printed documents checked below.
            Assert.Equal(2, previews);
            Settings.Default.PrintPreview = false;
            // Without preview the toolbar button prints directly, and no error window may open.
            ToolbarItem("toolStripButtonPrint").PerformClick();
            Assert.Empty(Application.OpenForms.OfType<ErrorMessage>());
            string[] printed = new string[0];
            // Waits up to 60 × 500 ms = 30 s for two PDF files that were not there before the
            // test.
            for (int wait = 0; wait < 60 && printed.Length < 2; wait++)
            {
                Thread.Sleep(500);
                printed = Directory.GetFiles(folder, "*.pdf").Except(before).ToArray();
            }
            // The extra second gives the files time to be finished before they are read.
            Thread.Sleep(1000);
            string[] texts = printed.Select(PdfText).ToArray();
            Assert.Equal(2, texts.Length);
            // One document holds the input and the solution: minterms 1,3,5,7 give C as the
            // simplified sum of products, with C alone on the line after a Form heading, and (C)
            // as the product of sums. The other document holds the truth table.
            Assert.Single(texts, text => text.Contains("Minterms: 1,3,5,7") && text.Contains("Form\nC\n") && text.Contains("(C)"));
            Assert.Single(texts, text => text.Contains("Truth Table"));
        }
    }
}
