// Stand-in for the Silverlight Toolkit chart: holds its series and their points, draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace System.Windows.Controls.DataVisualization.Charting
{
    public class Series : Control
    {
        public object Title { get; set; }
    }

    public class LineSeries : Series
    {
        public IEnumerable ItemsSource { get; set; }
        public string IndependentValuePath { get; set; }
        public string DependentValuePath { get; set; }
    }

    public class Chart : Control
    {
        public Collection<Series> Series { get; } = new Collection<Series>();
    }
}
