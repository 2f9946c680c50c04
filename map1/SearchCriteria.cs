using System;
using System.Collections.Generic;

namespace map1
{
    /// <summary>
    /// What one catalog search asks for: the period, the keywords, the services' IDs (empty: all)
    /// and the area.
    /// </summary>
    public class SearchCriteria
    {
        public DateTime startDate;
        public DateTime endDate;
        public List<string> keywords = new List<string>();
        public List<int> serviceIDs = new List<int>();
        public string hisCentralURL;
        public object areaParameter;

        /// <summary>
        /// A box of longitudes xMin..xMax and latitudes yMin..yMax.
        /// </summary>
        public class AreaRectangle
        {
            public double xMin;
            public double xMax;
            public double yMin;
            public double yMax;
        }
    }
}
