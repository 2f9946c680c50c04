// Stand-in for a WaterOneFlow 1.0 SOAP service (SOAP 1.1, document/literal): the eight operations
// the client calls, at /{network}/cuahsi_1_0.asmx, answered from the series of that network in the
// data set. An unknown site or variable is a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace CatalogServer
{
    public static class WaterOneFlow
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ws = "http://www.cuahsi.org/his/1.0/ws/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly string[] TextResults = { "GetValues", "GetSitesXml", "GetSiteInfo", "GetVariableInfo" };

        public static void Map(WebApplication app, List<Dictionary<string, string>> series, List<Dictionary<string, string>> values)
        {
            app.MapPost("/{network}/cuahsi_1_0.asmx", async (string network, HttpRequest request) =>
            {
                var body = (await XDocument.LoadAsync(request.Body, LoadOptions.None, default)).Root.Element(Soap + "Body").Elements().First();
                string op = body.Name.LocalName;
                Func<string, string> arg = n => (string)body.Element(Ws + n) ?? "";
                var mine = series.Where(s => s["ServCode"] == network).ToList();
                XElement result;
                try
                {
                    switch (op)
                    {
                        case "GetValues":
                        case "GetValuesObject":
                            result = Catalog.ValuesResponse(mine, values, arg("location"), arg("variable"), arg("startDate"), arg("endDate"));
                            break;
                        case "GetSiteInfo":
                        case "GetSiteInfoObject":
                            result = Sites(mine, new[] { arg("site") });
                            break;
                        case "GetSites":
                        case "GetSitesXml":
                            result = Sites(mine, body.Elements(Ws + "site").Elements(Ws + "string").Select(e => e.Value).ToArray());
                            break;
                        case "GetVariableInfo":
                        case "GetVariableInfoObject":
                            result = Variables(mine, arg("variable"));
                            break;
                        default:
                            throw new ArgumentException("Unknown operation " + op);
                    }
                }
                catch (ArgumentException ex)
                {
                    return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message)), 500);
                }
                object content = TextResults.Contains(op) ? new XElement(Ws + op + "Result", result.ToString()) : result;
                return Envelope(new XElement(Ws + op + "Response", content), 200);
            });
        }

        private static IResult Envelope(XElement body, int status)
        {
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
            return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", Encoding.UTF8, status);
        }

        /// <summary>The sites with their series catalog; no codes: every site of the network.</summary>
        private static XElement Sites(List<Dictionary<string, string>> series, string[] codes)
        {
            if (codes.Length == 0) codes = series.Select(s => s["location"]).Distinct().ToArray();
            return Catalog.Root("sitesResponse", codes.Select(code =>
            {
                var atSite = series.Where(s => s["location"] == code).ToList();
                if (atSite.Count == 0) throw new ArgumentException("Unknown site " + code);
                return new XElement(Catalog.WaterML + "site",
                    Catalog.SiteInfo(atSite[0], "siteInfo"),
                    new XElement(Catalog.WaterML + "seriesCatalog", atSite.Select(s => new XElement(Catalog.WaterML + "series",
                        Catalog.Variable(s),
                        new XElement(Catalog.WaterML + "valueCount", s["ValueCount"]),
                        new XElement(Catalog.WaterML + "variableTimeInterval", new XAttribute(Xsi + "type", "TimeIntervalType"),
                            new XElement(Catalog.WaterML + "beginDateTime", Catalog.Date(s, "beginDate").ToString("s")),
                            new XElement(Catalog.WaterML + "endDateTime", Catalog.Date(s, "endDate").ToString("s")))))));
            }).ToList());
        }

        /// <summary>The variable; no code: every variable of the network.</summary>
        private static XElement Variables(List<Dictionary<string, string>> series, string code)
        {
            var found = series.Where(s => code == "" || s["VarCode"] == code).GroupBy(s => s["VarCode"]).Select(g => g.First()).ToList();
            if (found.Count == 0) throw new ArgumentException("Unknown variable " + code);
            return Catalog.Root("variablesResponse", new XElement(Catalog.WaterML + "variables", found.Select(Catalog.Variable)));
        }
    }
}
