// Stand-in for the Bing Maps Silverlight control: no tiles and no credentials. The view is fixed
// and linear: an 800x600 viewport spanning longitude -180..180 and latitude 90..-90.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Maps.MapControl
{
    public class Location
    {
        public Location() { }
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public override string ToString() { return Latitude + "," + Longitude; }
    }

    public class LocationCollection : Collection<Location> { }

    public class MapMode { }
    public class RoadMode : MapMode { }

    public class AerialMode : MapMode
    {
        public AerialMode() { }
        public AerialMode(bool labels) { Labels = labels; }
        public bool Labels { get; }
    }

    public class MapMouseEventArgs : EventArgs
    {
        public MapMouseEventArgs(Point viewportPoint) { ViewportPoint = viewportPoint; }
        public Point ViewportPoint { get; }
        public bool Handled { get; set; }
    }

    public class MapMouseDragEventArgs : MapMouseEventArgs
    {
        public MapMouseDragEventArgs(Point from, Point to) : base(to) { FromViewportPoint = from; }
        public Point FromViewportPoint { get; }
    }

    public class Map : Control
    {
        public const double ViewportWidth = 800, ViewportHeight = 600;

        public Map() { Children = new UIElementCollection(this); }

        public UIElementCollection Children { get; }
        public MapMode Mode { get; set; } = new RoadMode();
        public event EventHandler<MapMouseDragEventArgs> MouseDragBox;
        public event EventHandler<MapMouseEventArgs> MouseClick;

        public Location ViewportPointToLocation(Point viewportPoint)
        {
            return new Location(Math.Round(90 - viewportPoint.Y * 180 / ViewportHeight, 9), Math.Round(viewportPoint.X * 360 / ViewportWidth - 180, 9));
        }

        public Point LocationToViewportPoint(Location location)
        {
            return new Point((location.Longitude + 180) * ViewportWidth / 360, (90 - location.Latitude) * ViewportHeight / 180);
        }

        /// <summary>
        /// The Bing Maps control has no such methods; here a drag box or a click happens only when
        /// something calls these.
        /// </summary>
        public void RaiseMouseDragBox(Point from, Point to) { MouseDragBox?.Invoke(this, new MapMouseDragEventArgs(from, to)); }
        public void RaiseMouseClick(Point at) { MouseClick?.Invoke(this, new MapMouseEventArgs(at)); }
    }

    public class MapLayer : Panel
    {
        /// <summary>
        /// The location argument is ignored, unlike the Bing Maps control, whose MapLayer.AddChild
        /// also places the element at that location.
        /// </summary>
        public void AddChild(UIElement element, Location location) { Children.Add(element); }
    }

    public class MapPolygon : FrameworkElement
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
        public LocationCollection Locations { get; set; }
    }

    public class Pushpin : ContentControl
    {
        public Location Location { get; set; }
    }
}
