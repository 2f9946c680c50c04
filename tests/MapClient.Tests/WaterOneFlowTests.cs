/*
 * These xUnit tests call a generated SOAP client whose requests all go to the server at
 * Server.Url. Client() builds that client, and Completed turns each event-based call into a
 * blocking one. Most tests call an operation that returns WaterML text and then its
 * object-returning twin with matching inputs. The last test checks that unknown site or variable
 * codes come back as a fault in the event arguments.
 */
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using map1.UnitValues;
using Xunit;

namespace MapClient.Tests
{
    public class WaterOneFlowTests
    {
        private static WaterOneFlowSoapClient Client()
        {
            Server.Ensure();
            // The event-based async pattern raises Completed on whatever synchronization context
            // is current when the call starts. With none, the event arrives on a pool thread, so
            // the blocking wait in Completed cannot stall waiting for it.
            SynchronizationContext.SetSynchronizationContext(null);
            // Turning off the default proxy and setting ProxyAddress routes every request to
            // Server.Url, so the endpoint host below is only used as the request URL and never
            // needs to resolve.
            var binding = new BasicHttpBinding { UseDefaultWebProxy = false, ProxyAddress = new Uri(Server.Url) };
            return new WaterOneFlowSoapClient(binding, new EndpointAddress("http://www.datacatalog.example/DV/cuahsi_1_0.asmx"));
        }

        /// <summary>Starts a call and returns the event arguments its Completed event is raised with.</summary>
        private static T Completed<T>(Action<Action<T>> start)
        {
            var done = new TaskCompletionSource<T>();
            // The caller's lambda subscribes a handler that forwards the event arguments to
            // SetResult, then starts the call. The arguments arrive whether the call succeeded or
            // faulted.
            start(done.SetResult);
            // This fails the test after 20 seconds instead of hanging if Completed is never
            // raised.
            Assert.True(done.Task.Wait(20000));
            return done.Task.Result;
        }

        [Fact]
        public void ValuesComeAsWaterMLTextAndAsObjectsForThePeriod()
        {
            var client = Client();
            // Handlers pile up on the client, so each test builds a fresh one. The period runs
            // from 2024-06-01 to 2025-05-01, so a value dated 2024-03-01 must be filtered out.
            var text = Completed<GetValuesCompletedEventArgs>(d => { client.GetValuesCompleted += (s, e) => d(e); client.GetValuesAsync("DV:13206000", "DV:00060", "2024-06-01", "2025-05-01", ""); });
            Assert.Contains("<value dateTime=\"2024-07-16T00:00:00\">949</value>", text.Result);
            Assert.DoesNotContain("2024-03-01", text.Result);
            var objects = Completed<GetValuesObjectCompletedEventArgs>(d => { client.GetValuesObjectCompleted += (s, e) => d(e); client.GetValuesObjectAsync("DV:13206000", "DV:00060", "2024-06-01", "2025-05-01", ""); });
            var series = objects.Result.timeSeries;
            // sourceInfo and geogLocation are declared as base types, so the test casts them to
            // reach the concrete fields.
            Assert.Equal("Boise River at Glenwood Bridge", ((SiteInfoType)series.sourceInfo).siteName);
            Assert.Equal("Discharge", series.variable.variableName);
            // Three values fall inside the period, the first on 2024-07-16 and the last on
            // 2025-04-16.
            Assert.Equal(3, series.values.value.Length);
            Assert.Equal(new DateTime(2024, 7, 16), series.values.value[0].dateTime);
            Assert.Equal(949m, series.values.value[0].Value);
            Assert.Equal(new DateTime(2025, 4, 16), series.values.value[2].dateTime);
        }

        [Fact]
        public void SiteInfoGivesOneSiteAndSitesGiveSeveralWithTheirSeries()
        {
            var client = Client();
            var text = Completed<GetSiteInfoCompletedEventArgs>(d => { client.GetSiteInfoCompleted += (s, e) => d(e); client.GetSiteInfoAsync("DV:13206000", ""); });
            Assert.Contains("<siteName>Boise River at Glenwood Bridge</siteName>", text.Result);
            var one = Completed<GetSiteInfoObjectCompletedEventArgs>(d => { client.GetSiteInfoObjectCompleted += (s, e) => d(e); client.GetSiteInfoObjectAsync("DV:13206000", ""); });
            // Assert.Single checks that exactly one site came back and returns it.
            var site = Assert.Single(one.Result.site);
            Assert.Equal("13206000", site.siteInfo.siteCode[0].Value);
            Assert.Equal("DV", site.siteInfo.siteCode[0].network);
            Assert.Equal(43.6604, ((LatLonPointType)site.siteInfo.geoLocation.geogLocation).latitude);
            var catalog = site.seriesCatalog[0].series;
            Assert.Equal(2, catalog.Length);
            Assert.Equal("Temperature, water", catalog[1].variable.variableName);
            Assert.Equal(4, catalog[1].valueCount);
            Assert.Equal(new DateTime(2024, 6, 1), ((TimeIntervalType)catalog[1].variableTimeInterval).beginDateTime);
            var several = Completed<GetSitesCompletedEventArgs>(d => { client.GetSitesCompleted += (s, e) => d(e); client.GetSitesAsync(new[] { "DV:13206000", "DV:10348000" }, ""); });
            // The names must come back in the same order as the requested codes.
            Assert.Equal(new[] { "Boise River at Glenwood Bridge", "Truckee River at Reno" }, Array.ConvertAll(several.Result.site, x => x.siteInfo.siteName));
            var xml = Completed<GetSitesXmlCompletedEventArgs>(d => { client.GetSitesXmlCompleted += (s, e) => d(e); client.GetSitesXmlAsync(new[] { "DV:10348000" }, ""); });
            Assert.Contains("<siteName>Truckee River at Reno</siteName>", xml.Result);
            // Only the requested site may appear in the XML.
            Assert.DoesNotContain("Boise", xml.Result);
        }

        [Fact]
        public void VariableInfoGivesTheVariable()
        {
            var client = Client();
            var text = Completed<GetVariableInfoCompletedEventArgs>(d => { client.GetVariableInfoCompleted += (s, e) => d(e); client.GetVariableInfoAsync("DV:00010", ""); });
            Assert.Contains("<variableName>Temperature, water</variableName>", text.Result);
            var objects = Completed<GetVariableInfoObjectCompletedEventArgs>(d => { client.GetVariableInfoObjectCompleted += (s, e) => d(e); client.GetVariableInfoObjectAsync("DV:00060", ""); });
            var variable = Assert.Single(objects.Result.variables);
            Assert.Equal("00060", variable.variableCode[0].Value);
            Assert.Equal("cubic feet per second", variable.units);
            Assert.Equal(-9999, variable.NoDataValue);
        }

        [Fact]
        public void UnknownSiteOrVariableCompletesWithAFault()
        {
            var client = Client();
            var site = Completed<GetSiteInfoObjectCompletedEventArgs>(d => { client.GetSiteInfoObjectCompleted += (s, e) => d(e); client.GetSiteInfoObjectAsync("DV:nowhere", ""); });
            // A fault does not throw from the wait. It lands on Error, and reading Result then
            // throws.
            Assert.IsAssignableFrom<FaultException>(site.Error);
            Assert.Contains("Unknown site DV:nowhere", site.Error.Message);
            Assert.ThrowsAny<Exception>(() => site.Result);
            // Empty date strings still fail on the unknown variable, before any period is applied.
            var values = Completed<GetValuesCompletedEventArgs>(d => { client.GetValuesCompleted += (s, e) => d(e); client.GetValuesAsync("DV:13206000", "DV:99999", "", "", ""); });
            Assert.Contains("Unknown variable DV:99999", values.Error.Message);
        }
    }
}
