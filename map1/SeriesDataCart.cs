using System;

namespace map1
{
    /// <summary>
    /// One data series found in the catalog. The results grid makes its columns, and the CSV
    /// export its fields, from these properties.
    /// </summary>
    public class SeriesDataCart
    {
        public string ServCode { get; set; }
        public string ServURL { get; set; }
        public string SiteCode { get; set; }
        public string VariableCode { get; set; }
        public string VariableName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int ValueCount { get; set; }
        public string SiteName { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string DataType { get; set; }
        public string ValueType { get; set; }
        public string SampleMedium { get; set; }
        public string TimeUnit { get; set; }
        public string GeneralCategory { get; set; }
        public double TimeSupport { get; set; }
    }
}
