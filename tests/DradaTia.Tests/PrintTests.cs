using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DradaTia.Properties;
using DradaTia.SelrorenCode;
using Xunit;

namespace DradaTia.Tests
{
    /// <summary>
    /// Prints to the cups-pdf printer that .ci/run sets up as the default: its pages land as PDF
    /// files in $HOME/PDF.
    /// </summary>
    public class PrintTests : IDisposable
    {
        private readonly string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
        }

        private static string PdfText(string pdf)
        {
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        [Fact]
        public void PrintSendsInputSolutionAndTruthTable()
        {
            Settings.Default.InputMode = "Sum-of-Products";
            Settings.Default.ShowSoPSimplification = true;
            Settings.Default.TruthTableEnabled = true;
            Settings.Default.PrintInput = true;
            Settings.Default.PrintSolution = true;
            Settings.Default.PrintTruthTable = true;
            Settings.Default.PrintPreview = false;
            Settings.Default.StartMinimized = false;
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            MainForm form = new MainForm();
            form.Show();
            MainFormTests.Find<NumericUpDown>(form, "numericUpDownVariables").Value = 3;
            MainFormTests.Find<TextBox>(form, "textBoxTerms").Text = "1,3,5,7";
            MainFormTests.Find<Button>(form, "buttonSolve").PerformClick();
            ((ToolStrip)MainFormTests.Find<Control>(form, "toolStrip")).Items["toolStripButtonPrint"].PerformClick();
            Assert.Empty(Application.OpenForms.OfType<ErrorMessage>());

            string[] printed = new string[0];
            for (int wait = 0; wait < 60 && printed.Length < 2; wait++)
            {
                Thread.Sleep(500);
                printed = Directory.GetFiles(folder, "*.pdf").Except(before).ToArray();
            }
            Thread.Sleep(1000);
            string[] texts = printed.Select(PdfText).ToArray();
            Assert.Equal(2, texts.Length);
            Assert.Single(texts, text => text.Contains("Minterms: 1,3,5,7") && text.Contains("Form\nC\n") && text.Contains("(C)"));
            Assert.Single(texts, text => text.Contains("Truth Table"));
        }
    }
}
