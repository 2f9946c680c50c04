/*
 * Plain record for one read data value, carrying its site, network and variable identity, value
 * and data types, timestamp, value text, unit and a second value string. Each property reads or
 * writes its matching underscored field directly, without parsing, validation or change
 * notification, so callers fill and read every field themselves.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace map1
{
	public class readResult
	{
		private string _siteName;
		private string _networkCode;
		private string _siteCode;
		private string _varName;
        private string _valType;
        private string _dataType;
		/// <summary>
		/// If never set, this keeps DateTime.MinValue, the default for a DateTime field.
		/// </summary>
		private DateTime _valuedateTime;
		/// <summary>
		/// Stored as a string rather than a number, so values are passed through exactly as
		/// supplied and must be parsed before any arithmetic.
		/// </summary>
		private string _mainValue;
		private string _unit;
		/// <summary>
		/// This is a separate string from mainValue; nothing here relates the two or checks one
		/// against the other.
		/// </summary>
		private string _nDatavalue;

		public string siteName
		{
			get
			{
				return this._siteName;
			}
			set
			{
				this._siteName = value;
			}
		}

		public string networkCode
		{
			get
			{
				return this._networkCode;
			}
			set
			{
				this._networkCode = value;
			}
		}

		public string siteCode
		{
			get
			{
				return this._siteCode;
			}
			set
			{
				this._siteCode = value;
			}
		}

		public string varName
		{
			get
			{
				return this._varName;
			}
			set
			{
				this._varName = value;
			}
		}

        public string valType
        {
            get
            {
                return this._valType;
            }
            set
            {
                this._valType = value;
            }
        }

        public string dataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                this._dataType = value;
            }
        }   

		public DateTime valuedateTime
		{
			get
			{
				return this._valuedateTime;
			}
			set
			{
				this._valuedateTime = value;
			}
		}

		public string mainValue
		{
			get
			{
				return this._mainValue;
			}
			set
			{
				this._mainValue = value;
			}
		}

		public string Unit
		{
			get
			{
				return this._unit;
			}
			set
			{
				this._unit = value;
			}
		}

		public string nDatavalue
		{
			get
			{
				return this._nDatavalue;
			}
			set
			{
				this._nDatavalue = value;
			}
		}
	}
}
