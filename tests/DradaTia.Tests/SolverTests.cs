using System.Collections.Generic;
using DradaTia.Properties;
using DradaTia.SelrorenCode;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradaTia.Tests
{
    public class SolverTests
    {
        [Fact]
        public void SumOfProductsOfThreeVariables()
        {
            Settings.Default.InputMode = "Sum-of-Products";
            Settings.Default.ShowSoPSimplification = true;
            var results = new Dictionary<string, string>();
            SoP sop = new SoP();
            sop.SendHeadingDescription += (s, e) => results[e.Heading] = e.Description;
            sop.StartTerms(true, true, true, 3, new List<int> { 1, 3, 5, 7 });
            sop.Solve();
            Assert.Equal("C", results["Sum of Products Simplified Form"]);
        }
    }
}
