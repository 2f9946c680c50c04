// Stand-in for the catalog's web site (www.datacatalog.example): answers the catalog search, the
// values download and the survey from the data set in its data folder (WaterOneFlow.cs: its SOAP
// service). Bound to 127.0.0.1 and
// reached through the ordinary proxy setting (it takes absolute-form request targets).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace CatalogServer
{
    public static class Catalog
    {
        private static readonly CultureInfo Us = CultureInfo.InvariantCulture;
        public static readonly XNamespace WaterML = "http://www.cuahsi.org/waterML/1.0/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public static void Main(string[] args)
        {
            var app = Create(args);
            app.Run();
        }

        /// <summary>The server, from the usual arguments (--urls) and --data FOLDER (default: data, beside the content root).</summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            string data = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["data"] ?? "data");
            var series = ReadTsv(Path.Combine(data, "series.tsv"));
            var values = ReadTsv(Path.Combine(data, "values.tsv"));

            app.MapGet("/getcatalogservice.php", (HttpRequest r) => Xml(SearchCatalog(series, r.Query)));
            app.MapGet("/getservice.php", (HttpRequest r) =>
            {
                try { return Xml(ValuesResponse(series, values, r.Query["site"], r.Query["variable"], r.Query["startdate"], r.Query["enddate"])); }
                catch (ArgumentException ex) { return Results.NotFound(ex.Message); }
            });
            app.MapGet("/survey_vars.php", (HttpRequest r) =>
            {
                var fields = new[] { "givenname", "emailid" }.Concat(Enumerable.Range(1, 15).Select(i => "rb" + i))
                    .Select(k => ((string)r.Query[k] ?? "").Replace('\t', ' ').Replace('\n', ' '));
                lock (series) File.AppendAllText(Path.Combine(data, "survey_responses.tsv"), string.Join("\t", fields) + "\n");
                return Results.Text("Thank you");
            });
            WaterOneFlow.Map(app, series, values);
            return app;
        }

        public static List<Dictionary<string, string>> ReadTsv(string path)
        {
            var lines = File.ReadAllLines(path).Where(l => l.Length > 0).ToList();
            var header = lines[0].Split('\t');
            return lines.Skip(1).Select(l => l.Split('\t'))
                .Select(f => header.Select((h, i) => new { h, v = f[i] }).ToDictionary(p => p.h, p => p.v)).ToList();
        }

        public static IResult Xml(XElement root)
        {
            return Results.Text(new XDocument(new XDeclaration("1.0", "utf-8", null), root).Declaration + "\n" + root, "text/xml");
        }

        public static DateTime Date(Dictionary<string, string> s, string key)
        {
            return DateTime.ParseExact(s[key], "MM/dd/yyyy", Us);
        }

        /// <summary>The series whose site lies in the box, whose keyword matches, whose service is
        /// in networkIDs (empty: all) and whose period overlaps the dates.</summary>
        private static XElement SearchCatalog(List<Dictionary<string, string>> series, IQueryCollection q)
        {
            double xmin = double.Parse(q["xmin"], Us), xmax = double.Parse(q["xmax"], Us);
            double ymin = double.Parse(q["ymin"], Us), ymax = double.Parse(q["ymax"], Us);
            string keyword = q["conceptKeyword"];
            var ids = ((string)q["networkIDs"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim()).ToList();
            DateTime begin = DateTime.ParseExact(q["beginDate"], "MM/dd/yyyy", Us), end = DateTime.ParseExact(q["endDate"], "MM/dd/yyyy", Us);
            var found = series.Where(s =>
            {
                double lat = double.Parse(s["latitude"], Us), lon = double.Parse(s["longitude"], Us);
                return lon >= xmin && lon <= xmax && lat >= ymin && lat <= ymax
                    && string.Equals(s["conceptKeyword"], keyword, StringComparison.OrdinalIgnoreCase)
                    && (ids.Count == 0 || ids.Contains(s["ServiceID"]))
                    && Date(s, "beginDate") <= end && Date(s, "endDate") >= begin;
            });
            string[] elements = { "ServCode", "ServURL", "location", "VarCode", "VarName", "beginDate", "endDate", "ValueCount", "Sitename",
                "latitude", "longitude", "datatype", "valuetype", "samplemedium", "timeunits", "conceptKeyword", "genCategory", "TimeSupport" };
            return new XElement("ArrayOfSeriesRecord",
                found.Select(s => new XElement("SeriesRecord", elements.Select(e => new XElement(e, s[e])))));
        }

        public static XElement SiteInfo(Dictionary<string, string> s, string element)
        {
            string[] site = s["location"].Split(':');
            return new XElement(WaterML + element, new XAttribute(Xsi + "type", "SiteInfoType"),
                new XElement(WaterML + "siteName", s["Sitename"]),
                new XElement(WaterML + "siteCode", new XAttribute("network", site[0]), site[1]),
                new XElement(WaterML + "geoLocation",
                    new XElement(WaterML + "geogLocation", new XAttribute(Xsi + "type", "LatLonPointType"),
                        new XElement(WaterML + "latitude", s["latitude"]),
                        new XElement(WaterML + "longitude", s["longitude"]))));
        }

        public static XElement Variable(Dictionary<string, string> s)
        {
            string[] variable = s["VarCode"].Split(':');
            return new XElement(WaterML + "variable",
                new XElement(WaterML + "variableCode", new XAttribute("vocabulary", variable[0]), variable[1]),
                new XElement(WaterML + "variableName", s["VarName"]),
                new XElement(WaterML + "valueType", s["valuetype"]),
                new XElement(WaterML + "dataType", s["datatype"]),
                new XElement(WaterML + "generalCategory", s["genCategory"]),
                new XElement(WaterML + "sampleMedium", s["samplemedium"]),
                new XElement(WaterML + "units", s["units"]),
                new XElement(WaterML + "NoDataValue", s["NoDataValue"]));
        }

        public static XElement Root(string name, object content)
        {
            return new XElement(WaterML + name, new XAttribute(XNamespace.Xmlns + "xsi", Xsi), content);
        }

        /// <summary>The values of a site's variable in startDate..endDate (days, inclusive; empty: no
        /// bound) as a WaterML 1.0 timeSeriesResponse; an unknown site or variable is an ArgumentException.</summary>
        public static XElement ValuesResponse(List<Dictionary<string, string>> series, List<Dictionary<string, string>> values,
            string location, string variable, string startDate, string endDate)
        {
            if (!series.Any(s => s["location"] == location)) throw new ArgumentException("Unknown site " + location);
            var found = series.FirstOrDefault(s => s["location"] == location && s["VarCode"] == variable);
            if (found == null) throw new ArgumentException("Unknown variable " + variable + " at site " + location);
            DateTime begin = string.IsNullOrEmpty(startDate) ? DateTime.MinValue : DateTime.Parse(startDate, Us);
            DateTime end = string.IsNullOrEmpty(endDate) ? DateTime.MaxValue : DateTime.Parse(endDate, Us).Date.AddDays(1);
            return Root("timeSeriesResponse", TimeSeries(found, values, begin, end));
        }

        /// <summary>The series' values in begin..end (end excluded) as a WaterML 1.0 timeSeries.</summary>
        public static XElement TimeSeries(Dictionary<string, string> s, List<Dictionary<string, string>> values, DateTime begin, DateTime end)
        {
            var rows = values.Where(v => v["location"] == s["location"] && v["VarCode"] == s["VarCode"])
                .Where(v => DateTime.Parse(v["dateTime"], Us) >= begin && DateTime.Parse(v["dateTime"], Us) < end).ToList();
            return new XElement(WaterML + "timeSeries",
                SiteInfo(s, "sourceInfo"),
                Variable(s),
                new XElement(WaterML + "values", new XAttribute("count", rows.Count),
                    rows.Select(v => new XElement(WaterML + "value", new XAttribute("dateTime", v["dateTime"]), v["value"]))));
        }
    }
}
