using System;
using System.Linq;
using System.Windows.Forms;
using DradaTia.Properties;
using DradaTia.SelrorenCode;
using Xunit;

namespace DradaTia.Tests
{
    /// <summary>
    /// Drives the main window as a user does: the settings first, then its controls.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private MainForm form;

        private MainForm Open(string inputMode, bool truthTable)
        {
            Settings.Default.InputMode = inputMode;
            Settings.Default.TruthTableEnabled = truthTable;
            Settings.Default.ShowCanonicalForm = true;
            Settings.Default.ShowSoPSimplification = true;
            Settings.Default.ShowPoSSimplification = true;
            form = new MainForm();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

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
        internal static string Result(MainForm form, string heading)
        {
            string[] lines = Find<TextBox>(form, "textBoxResults").Lines;
            return lines[Array.IndexOf(lines, heading) + 1];
        }

        [Fact]
        public void SumOfProductsModeSolvesMinterms()
        {
            Open("Sum-of-Products", false);
            Solve(4, "0, 1,2,5,8,9,10");
            Assert.Equal("Minterms", Find<Label>(form, "labelTerms").Text);
            Assert.False(Find<DataGridView>(form, "dataGridViewTruthTable").Visible);
            Assert.Equal("A'B'C'D' + A'B'C'D + A'B'CD' + A'BC'D + AB'C'D' + AB'C'D + AB'CD'", Result(form, "Canonical Form"));
            Assert.Equal("B'D' + A'C'D + B'C'", Result(form, "Sum of Products Simplified Form"));
            Assert.Equal("(C' + D') (B' + D) (A' + B')", Result(form, "Product of Sums Simplified Form"));
            Assert.Equal(70, Find<ProgressBar>(form, "progressBar").Value);
        }

        [Fact]
        public void ProductOfSumsModeSolvesMaxterms()
        {
            Open("Product-of-Sums", true);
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
            Solve(3, "1,3,5", "7");
            Assert.Equal("C", Result(form, "Sum of Products Simplified Form"));
        }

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
            Assert.Equal("", Find<TextBox>(form, "textBoxResults").Text);
        }

        [Theory]
        [InlineData("Sum-of-Products", "0 1 X 0")]
        [InlineData("Product-of-Sums", "1 0 X 1")]
        public void TruthTableListsEveryRow(string inputMode, string column)
        {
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
            Assert.Equal("", Find<TextBox>(form, "textBoxTerms").Text + Find<TextBox>(form, "textBoxDontCares").Text + Find<TextBox>(form, "textBoxResults").Text);
            Assert.Equal(0, Find<ProgressBar>(form, "progressBar").Value);
            Assert.Equal(0, Find<DataGridView>(form, "dataGridViewTruthTable").Rows.Count);
        }
    }
}
