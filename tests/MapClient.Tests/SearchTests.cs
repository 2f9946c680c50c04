/*
 * Checks how a search is built and run: the area from a map drag or typed corners, dates and web
 * services, keywords, and the search itself with its results, refusals, cancellation and culture
 * handling. Choose is the shared setup, also called from the result tests; it fills area and
 * keyword in the order a user would. Search replies come from a background worker, so results are
 * awaited with WaitFor. Two tests point the web proxy at a local listener, which makes the catalog
 * unreachable or silent.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace MapClient.Tests
{
    public class SearchTests
    {
        /// <summary>Area by map drag over Idaho and Nevada, keyword by typing and adding.</summary>
        internal static void Choose(Session s, string keyword, string drag = "45 -121 38 -110")
        {
            // Runs as one batch in user order: enable area, choose map mode, drag, type the
            // keyword and add it. The default drag runs from 45,-121 to 38,-110.
            s.Run("click cbSelectArea", "click rbMap", "drag mapDG " + drag, "type tboTypeKeyword " + keyword, "click btnAddkeyword");
        }

        [Fact]
        public void DragOnMapSetsTheAreaAndMovesToKeywords()
        {
            using (var s = new Session())
            {
                s.Run("click cbSelectArea", "click rbMap", "drag mapDG 45 -121 38 -110");
                // The drag's first corner becomes A and its second becomes B, and the search tabs
                // advance to index 2.
                Assert.Contains("text=\"45\"", s.Run("show txtboxALat"));
                Assert.Contains("text=\"-110\"", s.Run("show txtboxBLong"));
                Assert.Contains("content=\"45 , -121\"", s.Run("show lbl_A_Value"));
                Assert.Contains("content=\"38 , -110\"", s.Run("show lbl_B_Value"));
                Assert.Contains("selected=2", s.Run("show tabSearch"));
                string map = s.Run("show mapDG");
                // The rectangle is listed clockwise from the north-west corner, and the ID state
                // outline is gone once the area is drawn.
                Assert.Contains("polygon  fill=Yellow stroke=Red: 45,-121; 45,-110; 38,-110; 38,-121", map);
                Assert.DoesNotContain("polygon ID", map);
            }
        }

        [Fact]
        public void ManualCornersDrawTheAreaAndAnEmptyCornerIsRefused()
        {
            using (var s = new Session())
            {
                s.Run("click cbSelectArea", "click rbManual", "type txtboxALat 44", "type txtboxALong -117", "type txtboxBLat 42");
                // With the B longitude box still empty, the button only shows a message and the
                // state outlines stay on the map.
                Assert.Contains("MessageBox: Please provide valid data in all Textboxes (Lat & Long)", s.Run("click btnManual"));
                Assert.Contains("polygon ID", s.Run("show mapDG"));
                s.Run("type txtboxBLong -114", "click btnManual");
                // Once all four boxes hold numbers, the rectangle is drawn in the same form as for
                // a drag.
                Assert.Contains("polygon  fill=Yellow stroke=Red: 44,-117; 44,-114; 42,-114; 42,-117", s.Run("show mapDG"));
            }
        }

        [Fact]
        public void DatesAndServicesFillTheSummary()
        {
            using (var s = new Session())
            {
                s.Run("date datepickStart 2024-01-02");
                // The label shows the picked date in the current culture's short form.
                Assert.Contains("content=\"01/02/2024\"", s.Run("show lbl_StartDate_Value"));
                s.Run("click btnDatesReset");
                // Reset puts the start one year before today, while at start-up it is three years
                // before.
                Assert.Contains("content=\"" + DateTime.Now.AddYears(-1).ToString("d") + "\"", s.Run("show lbl_StartDate_Value"));
                s.Run("click checkboxWebServices");
                // Checking the services box expands the list with every service checked.
                Assert.DoesNotContain("collapsed", s.Run("show lbWebServices"));
                Assert.Contains("checked=True", s.Run("show cbSelectAll"));
                Assert.Contains("text=\"All Webservices\"", s.Run("show lbl_WebServices_Value"));
                // Unchecking the second service leaves the other three named in the label and in
                // the selected list.
                s.Run("click lbWebServices[1]");
                Assert.Contains("text=\"Daily Values , Snow Telemetry , Water Quality\"", s.Run("show lbl_WebServices_Value"));
                Assert.Contains("[2] Water Quality", s.Run("show lbSelectedWebservices"));
                // Select-all toggles every item: turning it off empties the label, and turning it
                // on restores the all-services text.
                s.Run("click cbSelectAll");
                Assert.Contains("[1] [ ] Instantaneous Values", s.Run("show lbWebServices"));
                Assert.Contains("text=\"\"", s.Run("show lbl_WebServices_Value"));
                s.Run("click cbSelectAll");
                Assert.Contains("[1] [x] Instantaneous Values", s.Run("show lbWebServices"));
                Assert.Contains("text=\"All Webservices\"", s.Run("show lbl_WebServices_Value"));
                s.Run("click checkboxWebServices");
                // Unchecking the services box collapses both the list and select-all.
                Assert.Contains("collapsed", s.Run("show lbWebServices") + s.Run("show cbSelectAll"));
            }
        }

        [Fact]
        public void KeywordIsTypedPickedAddedAndRemoved()
        {
            using (var s = new Session())
            {
                // Adding with no keyword chosen is refused.
                Assert.Contains("MessageBox: No Selected Keyword to add; Sorry!", s.Run("click btnAddkeyword"));
                s.Run("click btnK");
                Assert.Contains("selected=2", s.Run("show tabSearch"));
                // Typing selects the matching list entry regardless of case.
                s.Run("type tboTypeKeyword sNow");
                Assert.Contains("[6] Snow depth (selected)", s.Run("show lbKeywords"));
                // Picking an entry copies it into both the label and the text box.
                s.Run("pick lbKeywords 10");
                Assert.Contains("text=\"Temperature\"", s.Run("show lbl_Keywords_Value"));
                Assert.Contains("text=\"Temperature\"", s.Run("show tboTypeKeyword"));
                // The select command sets the list's selection, and the add click moves that entry
                // into the chosen keywords.
                s.Run("select lbKeywords 0", "click btnAddkeyword");
                Assert.Contains("[0] Discharge", s.Run("show lbSelectedKeywords"));
                Assert.Contains("text=\"Discharge\"", s.Run("show lbl_Keywords_Value"));
                // Going back to tab 0, selecting the chosen keyword and removing it empties that
                // list.
                s.Run("select tabSearch 0", "select lbSelectedKeywords 0", "click btnRemoveKeyword");
                Assert.DoesNotContain("[0]", s.Run("show lbSelectedKeywords"));
                s.Run("click btnK");
                Assert.Contains("selected=2", s.Run("show tabSearch"));
            }
        }

        [Fact]
        public void SearchListsTheMatchingSeriesAsRowsAndPins()
        {
            using (var s = new Session())
            {
                Choose(s, "Discharge");
                s.Run("click btnRunSearch");
                s.WaitFor("lblSearchResult", "Data Series Found:2");
                // The page is enabled again once the search finishes.
                Assert.True(((System.Windows.Controls.Control)s.Host.Page).IsEnabled);
                string rows = s.Run("show dgSeriesList");
                Assert.Contains("[0] DV | http://www.datacatalog.example/DV/cuahsi_1_0.asmx?WSDL | DV:13206000 | DV:00060 | Discharge |", rows);
                Assert.Contains("[1] DV | http://www.datacatalog.example/DV/cuahsi_1_0.asmx?WSDL | DV:10348000 |", rows);
                Assert.DoesNotContain("[2]", rows);
                string map = s.Run("show mapDG");
                // Found series appear as blue pins in their own layer, in the same order as the
                // grid rows.
                Assert.Contains("layer pinsSeriesFound\n    pin DV:13206000 (DV) at 43.6604,-116.2799 Blue\n    pin DV:10348000 (DV) at 39.5263,-119.8127 Blue", map.Replace("\r", ""));
            }
            // A drag from the south-east corner, under a culture that writes dates with dots and decimal commas.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            // DefaultThreadCurrentCulture applies to every thread started after it, so the finally
            // resets it to null for later tests.
            try
            {
                using (var s = new Session())
                {
                    // The state corner written with a decimal comma shows the new session picked
                    // up the culture.
                    Assert.Contains("polygon ID fill=Red stroke=Yellow: 49,-117,04;", s.Run("show mapDG"));
                    // Corners given south-east first must still give the same area and the same
                    // two series.
                    Choose(s, "Discharge", "38 -110 45 -121");
                    s.Run("click btnRunSearch");
                    s.WaitFor("lblSearchResult", "Data Series Found:2");
                }
            }
            finally { CultureInfo.DefaultThreadCurrentCulture = null; }
        }

        [Fact]
        public void SearchLeavesOutUncheckedServicesAndFindsNothingOutsideThePeriod()
        {
            using (var s = new Session())
            {
                Choose(s, "snow water equivalent");
                s.Run("click checkboxWebServices", "click btnRunSearch");
                s.WaitFor("lblSearchResult", "Data Series Found:1");
                // Replacing the network prefix with a column separator lets the match accept the
                // site code with or without its prefix.
                Assert.Contains("| 978_ID_SNTL", s.Run("show dgSeriesList").Replace("SNOTEL:", "| "));
                // Unchecking the third service gives a search with no rows. Because no result
                // count is awaited, the end is detected by the cancel button's removal.
                s.Run("click lbWebServices[2]", "click btnRunSearch");
                s.WaitFor("btnCancelSearch", "host: no element btnCancelSearch");
                Assert.DoesNotContain("[0]", s.Run("show dgSeriesList"));
                Assert.Contains("[0] 1", s.Run("show listBox1"));
                Assert.Contains("[2] 4", s.Run("show listBox1"));
                // With all services back, a period in early 2019 still finds nothing.
                s.Run("click cbSelectAll", "date datepickStart 2019-01-01", "date datepickEnd 2019-02-01", "click btnRunSearch");
                s.WaitFor("btnCancelSearch", "host: no element btnCancelSearch");
                Assert.DoesNotContain("[0]", s.Run("show dgSeriesList"));
            }
        }

        [Fact]
        public void SearchWithoutAreaOrKeywordIsRefused()
        {
            using (var s = new Session())
            {
                // The area check comes before the keyword check.
                Assert.Contains("MessageBox: Hey, you forgot to select the area on Map", s.Run("click btnRunSearch"));
                s.Run("click cbSelectArea", "click rbMap", "drag mapDG 45 -121 38 -110");
                Assert.Contains("MessageBox: Oops! I cant find the keyword", s.Run("click btnRunSearch"));
            }
        }

        [Fact]
        public void WaitFormCancelAsksTheWorkerToCancel()
        {
            // A started listener queues connections but this one never answers, so the search
            // request hangs and stays cancellable. It is stopped in finally so the port is freed
            // even if an assertion fails.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                using (var s = new Session())
                {
                    WebRequest.DefaultWebProxy = new WebProxy("http://" + silent.LocalEndpoint);
                    Choose(s, "Discharge");
                    s.Run("click btnRunSearch", "click btnCancelSearch");
                    // Cancel only raises the worker's request flag, read here through the private
                    // field bw. The page stays disabled while the worker still waits on the silent
                    // listener.
                    var worker = (System.ComponentModel.BackgroundWorker)s.Host.Page.GetType()
                        .GetField("bw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.Host.Page);
                    Assert.True(worker.CancellationPending);
                    Assert.False(((System.Windows.Controls.Control)s.Host.Page).IsEnabled);
                }
            }
            finally { silent.Stop(); }
        }

        [Fact]
        public void MapClicksCycleAerialLabelsRoad()
        {
            using (var s = new Session())
            {
                // Each click on the map advances its mode: aerial, aerial with labels, road. The
                // newline keeps the first match from also matching the labelled mode.
                Assert.Contains("mode: aerial\n", s.Run("click mapDG", "show mapDG").Replace("\r", ""));
                Assert.Contains("mode: aerial with labels", s.Run("click mapDG", "show mapDG"));
                Assert.Contains("mode: road", s.Run("click mapDG", "show mapDG"));
            }
        }

        [Fact]
        public void WatershedQueryNeedsAChosenRegion()
        {
            using (var s = new Session())
            {
                // Loading with no watershed region chosen leaves the query text empty.
                s.Run("click rbWater", "click btnLoadshape");
                Assert.Contains("text=\"\"", s.Run("show textString"));
                s.Run("select cbWatershedvalue 5", "click btnLoadshape");
                // Choosing region index 5 builds a select over us_huc8b filtered by that region's
                // name.
                Assert.Contains("text=\"Select * from us_huc8b where reg_name = 'Rio Grande Region'\"", s.Run("show textString"));
            }
        }
    }
}
