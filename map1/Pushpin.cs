/*
 * Pushpin extends the Bing Maps control's pushpin and adds two plain string properties, Title and
 * Description, each backed by a private field with no validation, change notification or default
 * value.
 */
using System.Windows.Controls;
using Microsoft.Maps.MapControl;

namespace map1
{
	public class Pushpin : Microsoft.Maps.MapControl.Pushpin
	{
		private string title;
		private string description;

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public Pushpin()
		{
		}
	}
}
