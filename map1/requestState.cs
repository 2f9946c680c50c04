/*
 * Wraps a single HttpWebRequest reference in one settable property, so it can be passed around as
 * one object.
 */
using System.Net;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Maps.MapControl;

namespace map1
{
	public class RequestState
	{
		private HttpWebRequest webRequest;

		public HttpWebRequest request
		{
			get
			{
				return this.webRequest;
			}
			set
			{
				this.webRequest = value;
			}
		}
	}
}
