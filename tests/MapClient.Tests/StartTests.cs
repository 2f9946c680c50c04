/*
 * Checks what a fresh Session shows before any input: the keyword list and tree, the web services
 * and their support list, state outlines on the map, watershed regions, the admin type and the
 * default dates.
 */
using System;
using Xunit;

namespace MapClient.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsKeywordsServicesStatesAndDates()
        {
            using (var s = new Session())
            {
                string keywords = s.Run("show lbKeywords");
                Assert.Contains("[0] Discharge", keywords);
                Assert.Contains("[11] Turbidity", keywords);
                string tree = s.Run("show tvKeywords");
                // The tree nests keywords under a root node, so carriage returns are removed
                // before matching the indented child line.
                Assert.Contains("[0] HIS Keywords\n    [0] Streamflow", tree.Replace("\r", ""));
                Assert.Contains("[11] Nitrate", tree);
                Assert.Contains("[3] [x] Water Quality", s.Run("show lbWebServices"));
                Assert.Contains("[3] 4", s.Run("show lbWebServicesSupport"));
                string map = s.Run("show mapDG");
                Assert.Contains("polygon ID fill=Red stroke=Yellow: 49,-117.04;", map);
                Assert.Contains("polygon NM fill=Red stroke=Yellow: 37,-109.05;", map);
                Assert.Contains("polygon NV fill=Red stroke=Yellow: 42,-120;", map);
                Assert.Contains("[20] Great Basin Region", s.Run("show cbWatershedvalue"));
                Assert.Contains("[0] States (selected)", s.Run("show cbAdmintype"));
                // The start date defaults to three years before today and the end to today, both
                // in the current culture's short form.
                Assert.Contains(DateTime.Now.AddYears(-3).ToString("d"), s.Run("show datepickStart"));
                Assert.Contains(DateTime.Now.ToString("d"), s.Run("show datepickEnd"));
            }
        }
    }
}
