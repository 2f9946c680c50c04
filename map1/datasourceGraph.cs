/*
 * Plain data holder for one charted reading: site name, network code, site code, variable name,
 * timestamp and value. Each property ends in G and reads or writes its matching private field
 * directly.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;

namespace map1
{
	public class datasourceGraph
	{
		private string siteName;
		private string networkCode;
		private string siteCode;
		private string varName;
		/// <summary>
		/// If never assigned, this holds DateTime.MinValue, the default for a DateTime field.
		/// </summary>
		private DateTime valuedateTime;
		/// <summary>
		/// The value is kept as text, so callers must parse it before plotting it as a number.
		/// </summary>
		private string mainValue;

		public string siteNameG
		{
			get
			{
				return this.siteName;
			}
			set
			{
				this.siteName = value;
			}
		}

		public string networkCodeG
		{
			get
			{
				return this.networkCode;
			}
			set
			{
				this.networkCode = value;
			}
		}

		public string siteCodeG
		{
			get
			{
				return this.siteCode;
			}
			set
			{
				this.siteCode = value;
			}
		}

		public string varNameG
		{
			get
			{
				return this.varName;
			}
			set
			{
				this.varName = value;
			}
		}

		public DateTime valuedateTimeG
		{
			get
			{
				return this.valuedateTime;
			}
			set
			{
				this.valuedateTime = value;
			}
		}

		public string mainValueG
		{
			get
			{
				return this.mainValue;
			}
			set
			{
				this.mainValue = value;
			}
		}
	}
}
