/*
 * A plain record describing one found data series, with source, site, variable, service, date
 * range, value count, data and value types, time units and support, and coordinates. Every value
 * is a string behind a get/set property that stores and returns it unchanged, so any parsing or
 * checking happens outside this class.
 */
using System;

namespace map1
{
    // Holds information about a data series.
    public class clDataSeriesFound
    {
        /// <summary>
        /// Each field stays null until its property is set; nothing here fills in defaults or
        /// checks that fields belong together.
        /// </summary>
        private string _DataSource;
        private string _SitName;
        private string _VarName;
        private string _SiteCode;
        private string _VarCode;
        /// <summary>
        /// The count is kept as text, so a caller needing a number must parse it and handle null or
        /// non-numeric input itself.
        /// </summary>
        private string _ValueCount;
        /// <summary>
        /// Start and end dates are plain strings with no enforced format or ordering, so the end
        /// may even precede the start.
        /// </summary>
        private string _StartDate;
        private string _EndDate;
        private string _ServiceUrl;
        private string _ServiceCode;
        private string _DataType;
        private string _ValueType;
        private string _TimeUnits;
        private string _TimeSupport;
        /// <summary>
        /// Coordinates are text too; there is no range check or numeric conversion, so a caller
        /// must parse them before using them as map positions.
        /// </summary>
        private string _Latitude;
        private string _Longitude;

        public string DataSource
        {
            get { return this._DataSource; }
            set { this._DataSource = value; }
        }

        public string SitName
        {
            get { return this._SitName; }
            set { this._SitName = value; }
        }

        public string VarName
        {
            get { return this._VarName; }
            set { this._VarName = value; }
        }

        public string SiteCode
        {
            get { return this._SiteCode; }
            set { this._SiteCode = value; }
        }

        public string VarCode
        {
            get { return this._VarCode; }
            set { this._VarCode = value; }
        }

        public string ValueCount
        {
            get { return this._ValueCount; }
            set { this._ValueCount = value; }
        }

        public string StartDate
        {
            get { return this._StartDate; }
            set { this._StartDate = value; }
        }

        public string EndDate
        {
            get { return this._EndDate; }
            set { this._EndDate = value; }
        }

        public string ServiceUrl
        {
            get { return this._ServiceUrl; }
            set { this._ServiceUrl = value; }
        }

        public string ServiceCode
        {
            get { return this._ServiceCode; }
            set { this._ServiceCode = value; }
        }

        public string DataType
        {
            get { return this._DataType; }
            set { this._DataType = value; }
        }

        public string ValueType
        {
            get { return this._ValueType; }
            set { this._ValueType = value; }
        }

        public string TimeUnits
        {
            get { return this._TimeUnits; }
            set { this._TimeUnits = value; }
        }

        public string TimeSupport
        {
            get { return this._TimeSupport; }
            set { this._TimeSupport = value; }
        }
        /// <summary>
        /// Latitude
        /// </summary>
        public string Latitude
        {
            get { return this._Latitude; }
            set { this._Latitude = value; }
        }
        /// <summary>
        /// Longitude
        /// </summary>
        public string Longitude
        {
            get { return this._Longitude; }
            set { this._Longitude = value; }
        }

    }
}
