/*
 * Drives the program through a search for discharge series and checks what it does with the
 * results: map and grid selection, CSV export of the series list, downloading values into the
 * tables, exporting the table and plotting one series. Each test opens its own Session. Search and
 * Download are shared setups that wait on labels and grid rows, because search and download
 * replies arrive later. Search comes first in every test, since each later step acts on the two
 * series it lists.
 */
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace MapClient.Tests
{
    public class ResultTests
    {
        private static void Search(Session s)
        {
            // Uses the default drag over Idaho and Nevada. The wait ends only when the label
            // reports exactly two series, which the rest of this file addresses as rows 0 and 1.
            SearchTests.Choose(s, "Discharge");
            s.Run("click btnRunSearch");
            s.WaitFor("lblSearchResult", "Data Series Found:2");
        }

        /// <summary>Searches, selects both series and downloads their values.</summary>
        private static void Download(Session s)
        {
            Search(s);
            s.Run("pick dgSeriesList 0,1", "click btnDownload");
            // Both rows are picked, so waiting for index row [1] and main-table row [9] means both
            // series have arrived, ten value rows in all.
            s.WaitFor("datagridIndexTable", "[1] DV");
            s.WaitFor("datagridMainTable", "[9] ");
        }

        [Fact]
        public void DragOverPinsAndPickedRowsSelectSeries()
        {
            using (var s = new Session())
            {
                Search(s);
                Assert.Contains("checked=True", s.Run("show cbEnableSelection"));
                // The box from 44,-117 to 43,-116 encloses only the Boise pin at
                // 43.6604,-116.2799. So row 0 gets the selection mark and its pin turns orange,
                // while the Reno pin stays blue.
                s.Run("drag mapDG 44 -117 43 -116");
                Assert.Contains("[0]* DV", s.Run("show dgSeriesList"));
                Assert.Contains("[1] DV", s.Run("show dgSeriesList"));
                string map = s.Run("show mapDG");
                Assert.Contains("pin DV:13206000 (DV) at 43.6604,-116.2799 Orange", map);
                Assert.Contains("pin DV:10348000 (DV) at 39.5263,-119.8127 Blue", map);
                Assert.Contains("content=\"Data Series Selected:1\"", s.Run("show lblSelectedPins"));
                // A box with no pins in it clears the selection.
                s.Run("drag mapDG 30 -100 29 -99");
                Assert.Contains("content=\"No Data Series Selected\"", s.Run("show lblSelectedPins"));
                // Same box as before with its corners in the other order, so the selection must
                // not depend on which corner the drag starts from.
                s.Run("drag mapDG 43 -117 44 -116");
                Assert.Contains("content=\"Data Series Selected:1\"", s.Run("show lblSelectedPins"));
                Assert.Contains("Blue", s.Run("show mapDG"));
                // Picking both grid rows colours both pins, so no blue pin is left on the map.
                s.Run("pick dgSeriesList 0,1");
                Assert.DoesNotContain("Blue", s.Run("show mapDG"));
                Assert.Contains("content=\"Data Series Selected:2\"", s.Run("show lblSelectedPins"));
                // The two checkboxes move opposite to each other: unchecking selection checks the
                // area box, and checking it again unchecks the area box.
                s.Run("click cbEnableSelection");
                Assert.Contains("checked=True", s.Run("show cbSelectArea"));
                s.Run("click cbEnableSelection");
                Assert.Contains("checked=False", s.Run("show cbSelectArea"));
            }
        }

        [Fact]
        public void ExportWritesTheSeriesGridAsQuotedCsv()
        {
            using (var s = new Session())
            {
                Search(s);
                // The save command supplies the file the export writes to, so it runs before the
                // export click.
                string file = Path.GetTempFileName();
                s.Run("save " + file, "click btnExportCSV");
                var lines = File.ReadAllLines(file);
                // One header line plus one line per found series, every field quoted.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("\"ServCode\",\"ServURL\",\"SiteCode\",\"VariableCode\",\"VariableName\",\"BeginDate\"", lines[0]);
                Assert.StartsWith("\"DV\",\"http://www.datacatalog.example/DV/cuahsi_1_0.asmx?WSDL\",\"DV:13206000\",\"DV:00060\"", lines[1]);
                Assert.Contains("\"Truckee River at Reno\",\"39.5263\",\"-119.8127\"", lines[2]);
            }
        }

        [Fact]
        public void DownloadFillsTheTablesWithTheSelectedSeriesValues()
        {
            using (var s = new Session())
            {
                Search(s);
                // Only the Reno row is picked, so the tables and the progress list must hold just
                // that one series.
                s.Run("pick dgSeriesList 1");
                Assert.Contains("ChildWindow: childwindowTrial shown", s.Run("click btnDownload"));
                // Reno has five values, rows [0] to [4]; the absence of [5] shows nothing from the
                // Boise series came in.
                string table = s.WaitFor("datagridMainTable", "[4] ");
                Assert.DoesNotContain("[5] ", table);
                Assert.Contains("[0] Truckee River at Reno | DV | 10348000 | Discharge | Derived Value | Average | 01/15/2024 00:00:00 | 347 | cubic feet per second | -9999", table);
                Assert.Contains("[4] Truckee River at Reno | DV | 10348000 | Discharge | Derived Value | Average | 11/15/2025 00:00:00 | 472 |", table);
                Assert.Contains("[0] DV | 10348000 | Discharge | Truckee River at Reno", s.WaitFor("datagridIndexTable", "[0]"));
                Assert.Contains("[0] DV | 10348000", s.Run("show datagridGraphIndex"));
                // After a download the main tabs move to index 1.
                Assert.Contains("selected=1", s.Run("show tabMain"));
                // The progress grid is removed once the download ends, which the host reports as a
                // missing element.
                Assert.Contains("host: no element dgProgressReport", s.WaitFor("dgProgressReport", "no element"));
                var page = s.Host.Page;
                // Reads the page's private list of series handed to the download by reflection;
                // the cast to dynamic reaches Site_Code without naming the item type.
                var progress = (IList)page.GetType().GetField("getTargetSeriesDG", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.Equal("10348000", ((dynamic)progress[0]).Site_Code.Split(':')[1]);
                Assert.Single(progress);
                // With the server gone, the failure is reported and the progress window closed.
                var closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                WebRequest.DefaultWebProxy = new WebProxy("http://" + closed.LocalEndpoint);
                closed.Stop();
                // The two-second wait lets the failing request finish before its output is
                // collected.
                string shown = s.Run("click btnDownload", "wait 2");
                Assert.Contains("MessageBox: Oops! Cant download the data series right now", shown);
                Assert.Contains("ChildWindow: childwindowTrial closed", shown);
            }
        }

        [Fact]
        public void TableCountsAndExportsItsRows()
        {
            using (var s = new Session())
            {
                Download(s);
                // Ten rows are Reno's five values plus five from Boise.
                s.Run("click button2");
                Assert.Contains("content=\"Total rows:10\"", s.Run("show lblTotalTableRows"));
                string file = Path.GetTempFileName();
                s.Run("save " + file, "click btnExportdatatoCSV");
                var lines = File.ReadAllLines(file);
                // Header plus ten rows; numbers and dates are quoted like text.
                Assert.Equal(11, lines.Length);
                Assert.Equal("\"siteName\",\"networkCode\",\"siteCode\",\"varName\",\"valType\",\"dataType\",\"valuedateTime\",\"mainValue\",\"Unit\",\"nDatavalue\"", lines[0]);
                Assert.Contains("\"Boise River at Glenwood Bridge\",\"DV\",\"13206000\",\"Discharge\",\"Derived Value\",\"Average\",\"03/01/2024 00:00:00\",\"1073\",\"cubic feet per second\",\"-9999\"", lines);
            }
        }

        [Fact]
        public void PickedSeriesIsPlottedFromItsDownloadedValues()
        {
            using (var s = new Session())
            {
                Download(s);
                string shown = s.Run("show datagridGraphIndex");
                // The row order of the graph index isn't fixed, so the Boise row is found by its
                // text before picking.
                int boise = shown.Contains("[0] DV | 13206000") ? 0 : 1;
                s.Run("pick datagridGraphIndex " + boise);
                // Carriage returns are dropped so the multi-line match works whatever the line
                // ending.
                string chart = s.Run("show timeseriesGraph").Replace("\r", "");
                Assert.Contains("series \"Boise River at Glenwood Bridge Discharge\"\n    03/01/2024 00:00:00 | 1073\n    07/16/2024 00:00:00 | 949\n", chart);
                Assert.Contains("09/01/2025 00:00:00 | 1226", chart);
                // 347 is a Reno value, so its absence shows only the picked series is drawn.
                Assert.DoesNotContain("347", chart);
            }
        }
    }
}
