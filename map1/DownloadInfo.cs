using System;

namespace map1
{
    /// <summary>
    /// This is a packaging class used to handle download of data across an entire spectrum of specific points.
    /// </summary>
    public class DownloadInfo
    {
        // This is a wsdl definition and is information used to pull data from a WSDL service.
        public string Wsdl;

        // This is the full site code referring to the site (i.e., NetworkName:Site) and is self
        // explanitory.
        public String FullSiteCode;

        // This is the full variable code referring to the variable (i.e., NetworkName:Variable) and is self
        // explanitory.
        public string FullVariableCode;

        // This is the specific reference to the site name and is self explanitory.
        public string SiteName;

        // This is the speciifc reference to the variable name and is self explanitory.
        public string VariableName;

        // This is a date time to reference the start date in which you are interested in gather data from.
        public DateTime StartDate;

        // This is a date time to reference the end date in which you are interested in gather data from.
        public DateTime EndDate;

        // This is a double value to represent the latitude location on the map
        public Double Latitude;

        // This is a double value to represent the longitude location on the map
        public double Longitude;
    }
}
