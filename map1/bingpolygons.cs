/*
 * Holds one latitude and longitude pair as two plain double properties; both stay 0.0 until
 * assigned, and no range checks apply.
 */
using System.Windows;
using System.Windows.Controls;

namespace map1
{
	public class bingpolygons
	{
		private double latitude;
		private double longitude;

		public double Latitude
		{
			get
			{
				return this.latitude;
			}
			set
			{
				this.latitude = value;
			}
		}

		public double Longitude
		{
			get
			{
				return this.longitude;
			}
			set
			{
				this.longitude = value;
			}
		}
	}
}
