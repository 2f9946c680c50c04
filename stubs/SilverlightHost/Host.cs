// Stand-in for the browser and the Silverlight plug-in: creates map1.App, raises Startup, shows
// RootVisual (Loaded), then takes the typed input of shared/DESIGN.md, one command a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Microsoft.Maps.MapControl;

namespace SilverlightHost
{
    public class Host
    {
        private class HostException : Exception { public HostException(string m) : base(m) { } }

        public FrameworkElement Page { get; private set; }

        /// <summary>Starts the program with the page's origin (a folder or an http URI).</summary>
        public static Host Start(string origin)
        {
            Uri uri;
            if (!Uri.TryCreate(origin, UriKind.Absolute, out uri) || uri.IsFile)
                uri = new Uri(Path.GetFullPath(origin).TrimEnd('/') + "/");
            WebClient.PageOrigin = uri;
            Popup.Open.Clear();
            var host = new Host();
            Dispatcher.Current.Invoke(() =>
            {
                var app = new map1.App();
                app.RaiseStartup();
                host.Page = (FrameworkElement)app.RootVisual;
                host.Page.RaiseLoaded();
            });
            // The page's own start-up downloads finish before the first command.
            while (WebClient.Pending > 0) Thread.Sleep(10);
            Dispatcher.Current.Invoke(() => { });
            return host;
        }

        public static int Main(string[] args)
        {
            var host = Start(args.Length > 0 ? args[0] : "map1/web/");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "quit") break;
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (Console.IsInputRedirected) Console.WriteLine("> " + line);
                host.Execute(line);
            }
            Dispatcher.Current.Invoke(() => { });
            return 0;
        }

        /// <summary>Runs one typed command.</summary>
        public void Execute(string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            if (words[0] == "wait")
            {
                Thread.Sleep((int)(double.Parse(words[1], CultureInfo.InvariantCulture) * 1000));
                Dispatcher.Current.Invoke(() => { });
                return;
            }
            if (words[0] == "save")
            {
                SaveFileDialog.NextFile = line.Substring(5).Trim();
                return;
            }
            Dispatcher.Current.Invoke(() =>
            {
                try { Run(words, line); }
                catch (HostException ex) { Console.WriteLine("host: " + ex.Message); }
            });
            // What the command queued on the UI thread runs before the next command.
            Dispatcher.Current.Invoke(() => { });
        }

        private void Run(string[] words, string line)
        {
            if (words.Length < 2) throw new HostException("usage: " + words[0] + " NAME ...");
            object target = Find(words[1]);
            switch (words[0])
            {
                case "click":
                    // The click always lands at the viewport center, (400, 300), which this map
                    // turns into latitude 0, longitude 0; a real mouse click lands where the
                    // pointer is.
                    if (target is ButtonBase) ((ButtonBase)target).PerformClick();
                    else if (target is Map) ((Map)target).RaiseMouseClick(new Point(Map.ViewportWidth / 2, Map.ViewportHeight / 2));
                    else throw new HostException(words[1] + " can't be clicked");
                    break;
                case "type":
                    ((TextBox)target).Text = line.Length > 6 + words[1].Length ? line.Substring(6 + words[1].Length) : "";
                    break;
                case "date":
                    ((DatePicker)target).SelectedDate = DateTime.ParseExact(words[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    break;
                case "select":
                case "pick":
                    var indexes = words[2].Split(',').Select(int.Parse).ToList();
                    if (target is DataGrid)
                    {
                        var grid = (DataGrid)target;
                        var rows = grid.ItemsSource.Cast<object>().ToList();
                        grid.SelectedItems.Clear();
                        foreach (int i in indexes) grid.SelectedItems.Add(rows[i]);
                    }
                    else ((Selector)target).SelectedIndex = indexes[0];
                    // Pick raises only MouseLeftButtonUp, with no button-down before it, after the
                    // selection is already set.
                    if (words[0] == "pick") ((UIElement)target).RaiseMouseLeftButtonUp();
                    break;
                case "drag":
                    var map = (Map)target;
                    double[] c = words.Skip(2).Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                    // The numbers are latitude, longitude pairs; "drag m 45 -90 0 0" gives
                    // viewport points (200, 150) and (400, 300).
                    map.RaiseMouseDragBox(map.LocationToViewportPoint(new Location(c[0], c[1])), map.LocationToViewportPoint(new Location(c[2], c[3])));
                    break;
                case "show":
                    Console.WriteLine(Show(words[1], target));
                    break;
                default:
                    throw new HostException("unknown command " + words[0]);
            }
        }

        /// <summary>NAME in the page, then in the open popups and child windows, newest first;
        /// NAME[i] is the element the ItemTemplate built for item i.</summary>
        private object Find(string name)
        {
            int bracket = name.IndexOf('[');
            string plain = bracket < 0 ? name : name.Substring(0, bracket);
            object found = Page.FindName(plain);
            for (int i = Popup.Open.Count - 1; found == null && i >= 0; i--)
            {
                var popup = Popup.Open[i] as Popup;
                var scope = popup != null ? popup.Child as FrameworkElement : Popup.Open[i];
                if (scope != null) found = scope.FindName(plain);
            }
            if (found == null) throw new HostException("no element " + plain);
            if (bracket < 0) return found;
            int index = int.Parse(name.Substring(bracket + 1).TrimEnd(']'));
            var elements = ((ItemsControl)found).ItemElements;
            if (index >= elements.Count) throw new HostException(name + " has no item " + index);
            return elements[index];
        }

        private static string Show(string name, object target)
        {
            var lines = new List<string>();
            var head = name + " (" + target.GetType().Name + ")";
            if (target is TextBox) head += " text=\"" + ((TextBox)target).Text + "\"";
            if (target is TextBlock) head += " text=\"" + ((TextBlock)target).Text + "\"";
            if (target is DatePicker) head += " text=\"" + ((DatePicker)target).Text + "\"";
            if (target is ContentControl && !(((ContentControl)target).Content is UIElement))
                head += " content=\"" + ((ContentControl)target).Content + "\"";
            if (target is ToggleButton) head += " checked=" + ((ToggleButton)target).IsChecked;
            if (target is Selector) head += " selected=" + ((Selector)target).SelectedIndex;
            if (target is UIElement && ((UIElement)target).Visibility == Visibility.Collapsed) head += " collapsed";
            if (target is Control && !((Control)target).IsEnabled) head += " disabled";
            lines.Add(head);
            if (target is DataGrid) ShowGrid((DataGrid)target, lines);
            else if (target is ItemsControl) ShowItems((ItemsControl)target, "  ", lines);
            else if (target is Map) ShowMap((Map)target, lines);
            else if (target is Chart)
                foreach (LineSeries s in ((Chart)target).Series)
                {
                    lines.Add("  series \"" + s.Title + "\"");
                    foreach (var p in s.ItemsSource)
                        lines.Add("    " + DataGrid.CellText(p, s.IndependentValuePath) + " | " + DataGrid.CellText(p, s.DependentValuePath));
                }
            return string.Join(Environment.NewLine, lines);
        }

        private static void ShowItems(ItemsControl control, string indent, List<string> lines)
        {
            for (int i = 0; i < control.Items.Count; i++)
            {
                object item = control.Items[i];
                string text = item is HeaderedItemsControl ? ((HeaderedItemsControl)item).Header + "" : item + "";
                if (control is Selector && ((Selector)control).SelectedIndex == i) text += " (selected)";
                if (i < control.ItemElements.Count)
                {
                    var element = control.ItemElements[i];
                    if (element is ContentControl) text = ((ContentControl)element).Content + "";
                    if (element is ToggleButton) text = (((ToggleButton)element).IsChecked == true ? "[x] " : "[ ] ") + text;
                }
                lines.Add(indent + "[" + i + "] " + text);
                if (item is HeaderedItemsControl) ShowItems((ItemsControl)item, indent + "  ", lines);
            }
        }

        private static void ShowGrid(DataGrid grid, List<string> lines)
        {
            var paths = grid.Columns.OfType<DataGridBoundColumn>().Select(c => c.Binding.Path.Path).ToList();
            lines.Add("  " + string.Join(" | ", grid.Columns.Select(c => c.Header)));
            if (grid.ItemsSource == null) return;
            int i = 0;
            foreach (var item in grid.ItemsSource)
                lines.Add("  [" + i++ + "]" + (grid.SelectedItems.Contains(item) ? "*" : "") + " "
                    + string.Join(" | ", paths.Select(p => DataGrid.CellText(item, p))));
        }

        private static void ShowMap(Map map, List<string> lines)
        {
            var aerial = map.Mode as AerialMode;
            lines.Add("  mode: " + (aerial == null ? "road" : aerial.Labels ? "aerial with labels" : "aerial"));
            foreach (var child in map.Children)
            {
                if (child is MapPolygon)
                {
                    var poly = (MapPolygon)child;
                    lines.Add("  polygon " + poly.Name + " fill=" + poly.Fill + " stroke=" + poly.Stroke + ": "
                        + string.Join("; ", poly.Locations.Select(l => l.ToString())));
                }
                else if (child is MapLayer)
                {
                    lines.Add("  layer " + ((MapLayer)child).Name);
                    foreach (var pin in ((MapLayer)child).Children.OfType<Pushpin>())
                        lines.Add("    pin " + pin.Name + " (" + pin.Content + ") at " + pin.Location + " " + pin.Background);
                }
            }
        }
    }
}
