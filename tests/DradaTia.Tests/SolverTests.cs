/*
 * Runs the SoP and PoS solvers without the window, wiring them as the main window does, and
 * records the Description sent for each heading, so that tests can read the simplified forms and
 * the prime implicants. Parallel tests are switched off for the assembly because Settings.Default,
 * the registry and Console.Out are shared, and the window tests change them.
 */
using System;
using System.Collections.Generic;
using DradaTia.Properties;
using DradaTia.SelrorenCode;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradaTia.Tests
{
    /// <summary>
    /// Solves as the main window does (sop in the mode's own form, pos in the other) and keeps the
    /// Description of every heading that SoP and PoS send.
    /// </summary>
    public class SolverTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets fresh solvers and an empty
        /// result map.
        /// </summary>
        private readonly SoP sop = new SoP();
        private readonly PoS pos = new PoS();
        private readonly Dictionary<string, string> results = new Dictionary<string, string>();

        public SolverTests()
        {
            // These flags make the solvers send every heading the tests read.
            Settings.Default.ShowProcess = true;
            Settings.Default.ShowCanonicalForm = true;
            Settings.Default.ShowSoPSimplification = true;
            Settings.Default.ShowPoSSimplification = true;
            // A heading sent again overwrites the earlier description.
            EventHandler<SendResultsEventArgs> record = (sender, e) => results[e.Heading] = e.Description;
            sop.SendHeadingDescription += record;
            pos.SendHeadingDescription += record;
        }

        /// <summary>
        /// sop solves in the mode's own form and pos in the other; the two boolean flags passed to
        /// each are kept exactly as the window passes them.
        /// </summary>
        private void Solve(string inputMode, int variables, List<int> terms, List<int> dontCares = null)
        {
            Settings.Default.InputMode = inputMode;
            bool sumOfProducts = inputMode == "Sum-of-Products";
            results.Clear();
            // The PoS solver has separate entry points for the two cases, so the branch must match
            // the Start call.
            if (dontCares == null)
            {
                sop.StartTerms(true, true, sumOfProducts, variables, terms);
                sop.Solve();
                pos.StartTerms(false, false, !sumOfProducts, variables, terms);
                pos.SolveTerms();
            }
            else
            {
                sop.StartDontCares(true, true, sumOfProducts, variables, terms, dontCares);
                sop.Solve();
                pos.StartDontCares(false, false, !sumOfProducts, variables, terms, dontCares);
                pos.SolveDontCares();
            }
        }

        [Fact]
        public void SumOfProductsOfThreeVariables()
        {
            Solve("Sum-of-Products", 3, new List<int> { 1, 3, 5, 7 });
            Assert.Equal("C", results["Sum of Products Simplified Form"]);
        }

        [Fact]
        public void ComplementOfASingleProductIsOneSum()
        {
            // Only 3 (AB) is missing, so the sum of products is A' + B', and the single maxterm 11
            // gives the one sum (A' + B').
            Solve("Sum-of-Products", 2, new List<int> { 0, 1, 2 });
            Assert.Equal("A' + B'", results["Sum of Products Simplified Form"]);
            Assert.Equal("(A' + B')", results["Product of Sums Simplified Form"]);
        }

        [Theory]
        [InlineData("Sum-of-Products", "1")]
        [InlineData("Product-of-Sums", "0")]
        public void EveryIndexGivesAConstant(string inputMode, string constant)
        {
            // Every index of two variables as minterms makes F constant 1; as maxterms it makes F
            // constant 0.
            Solve(inputMode, 2, new List<int> { 0, 1, 2, 3 });
            Assert.Equal(constant, results["Sum of Products Simplified Form"]);
            Assert.Equal(constant, results["Product of Sums Simplified Form"]);
        }

        [Fact]
        public void ProductOfSumsKeepsTheDontCaresOfItsOwnCallOnly()
        {
            // With don't-care 7 every odd index is covered, which gives C and (C).
            Solve("Sum-of-Products", 3, new List<int> { 1, 3, 5 }, new List<int> { 7 });
            Assert.Equal("C", results["Sum of Products Simplified Form"]);
            Assert.Equal("(C)", results["Product of Sums Simplified Form"]);
            // The same terms without the don't-care leave 7 as a zero, which adds the sum (A' +
            // B'); so an earlier don't-care must not carry over.
            Solve("Sum-of-Products", 3, new List<int> { 1, 3, 5 });
            Assert.Equal("(C) (A' + B')", results["Product of Sums Simplified Form"]);
        }

        [Fact]
        public void PrimeImplicantsAreListedOnce()
        {
            // All 16 indices merge into one all-dash implicant, which must appear on exactly one
            // line.
            Solve("Sum-of-Products", 4, new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
            Assert.Single(results["Prime Implicants"].Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void CoveredImplicantsAreLeftOut()
        {
            // B'C covers 2, 3, 10 and 11, BC'D' covers 4 and 12, and ABD covers 13 and 15; the
            // other prime implicants, such as AB'C' or ACD, add nothing and must be left out.
            Solve("Sum-of-Products", 4, new List<int> { 2, 3, 4, 10, 11, 12, 13, 15 });
            Assert.Equal("B'C + BC'D' + ABD", results["Sum of Products Simplified Form"]);
        }
    }
}
