// Stand-in for Silverlight's System.Windows core: the application, its one UI thread with a
// queue (Dispatcher), elements with name scopes, and the message box (printed to standard output).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace System.Windows
{
    public enum Visibility { Visible, Collapsed }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Thickness
    {
        public Thickness(double uniformLength) { Left = Top = Right = Bottom = uniformLength; }
        public double Left, Top, Right, Bottom;
    }

    public class RoutedEventArgs : EventArgs { }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class StartupEventArgs : EventArgs { }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled) { ExceptionObject = ex; Handled = handled; }
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Style { }

    public class ResourceDictionary : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get { object value; return TryGetValue(key, out value) ? value : null; }
            set { base[key] = value; }
        }
    }

    public class DependencyObject
    {
        public Dispatcher Dispatcher { get { return Dispatcher.Current; } }
    }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
        public double Opacity { get; set; } = 1;
        public event MouseButtonEventHandler MouseLeftButtonUp;

        public void RaiseMouseLeftButtonUp() { MouseLeftButtonUp?.Invoke(this, new MouseButtonEventArgs()); }
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> NameScope;
        internal Dictionary<string, Action<object>> TwoWayBindings = new Dictionary<string, Action<object>>();

        public string Name { get; set; }
        public object DataContext { get; set; }
        public object Tag { get; set; }
        public Style Style { get; set; }
        public Thickness Margin { get; set; }
        public DependencyObject Parent { get; internal set; }
        public object ToolTip { get; internal set; }
        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            for (FrameworkElement e = this; e != null; e = e.Parent as FrameworkElement)
            {
                if (e.NameScope != null)
                {
                    object found;
                    return e.NameScope.TryGetValue(name, out found) ? found : null;
                }
            }
            return null;
        }

        public void RaiseLoaded() { Loaded?.Invoke(this, new RoutedEventArgs()); }

        /// <summary>Writes a changed value back to the source of a two-way binding on it.</summary>
        protected void PushBinding(string property, object value)
        {
            Action<object> push;
            if (TwoWayBindings.TryGetValue(property, out push)) push(value);
        }
    }

    public class Application
    {
        public Application() { Current = this; }

        public static Application Current { get; private set; }
        public ResourceDictionary Resources { get; } = new ResourceDictionary();
        public UIElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator) { XamlLoader.Load(component, resourceLocator); }

        /// <summary>The plug-in starting the application: raises Startup.</summary>
        public void RaiseStartup() { Startup?.Invoke(this, new StartupEventArgs()); }

        /// <summary>An exception escaping a handler or a queued call, as the plug-in reports it.</summary>
        public static void ReportUnhandled(Exception ex)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(ex, false);
            if (Current != null && Current.UnhandledException != null) Current.UnhandledException(Current, args);
            if (!args.Handled) Console.WriteLine("Unhandled: " + ex.GetType().Name + ": " + ex.Message);
        }
    }

    public class Deployment : DependencyObject
    {
        public static Deployment Current { get; } = new Deployment();
    }

    public static class MessageBox
    {
        public static void Show(string messageBoxText) { Console.WriteLine("MessageBox: " + messageBoxText); }
    }
}

namespace System.Windows.Threading
{
    /// <summary>The one UI thread: runs queued calls in order, each escaping exception reported.</summary>
    public class Dispatcher
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly Thread uiThread;

        static Dispatcher()
        {
            uiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext());
                foreach (Action action in queue.GetConsumingEnumerable())
                {
                    try { action(); }
                    catch (Exception ex) { Application.ReportUnhandled(ex); }
                }
            });
            uiThread.IsBackground = true;
            uiThread.Start();
        }

        /// <summary>
        /// Silverlight has no static Dispatcher.Current; code there reaches the dispatcher through
        /// Deployment.Current or an element's Dispatcher property.
        /// </summary>
        public static Dispatcher Current { get; } = new Dispatcher();

        /// <summary>
        /// Nothing is returned, unlike Silverlight, whose BeginInvoke returns a
        /// DispatcherOperation.
        /// </summary>
        public void BeginInvoke(Action a) { queue.Add(a); }

        public bool CheckAccess() { return Thread.CurrentThread == uiThread; }

        /// <summary>Runs the call on the UI thread and waits for it (the host's input and tests).</summary>
        public void Invoke(Action a)
        {
            // Silverlight's Dispatcher has no Invoke. Here a call from another thread blocks until
            // it has run, and its exception goes to Application.ReportUnhandled instead of the
            // caller; on the UI thread the call runs at once and its exception propagates.
            if (CheckAccess()) { a(); return; }
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { a(); } catch (Exception ex) { Application.ReportUnhandled(ex); } finally { done.Set(); } });
                done.Wait();
            }
        }
    }

    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) { Dispatcher.Current.BeginInvoke(() => d(state)); }
        public override SynchronizationContext CreateCopy() { return this; }
    }
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs { }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;
        public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }

        /// <summary>The name of the Colors member with this value, else #AARRGGBB.</summary>
        public override string ToString()
        {
            // Silverlight's Color.ToString always gives #AARRGGBB; here a value equal to one of
            // the six Colors members gives its name, so FromArgb(255, 255, 0, 0) prints Red while
            // opaque black prints #FF000000.
            foreach (var p in typeof(Colors).GetProperties())
                if (p.GetValue(null).Equals(this)) return p.Name;
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public static class Colors
    {
        public static Color Blue { get { return Color.FromArgb(255, 0, 0, 255); } }
        public static Color Cyan { get { return Color.FromArgb(255, 0, 255, 255); } }
        public static Color Green { get { return Color.FromArgb(255, 0, 128, 0); } }
        public static Color Orange { get { return Color.FromArgb(255, 255, 165, 0); } }
        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }
        public static Color Yellow { get { return Color.FromArgb(255, 255, 255, 0); } }
    }

    public class Brush { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() { return Color.ToString(); }
    }
}

// Namespaces the project's files name in using directives; each holds one type of its own.
namespace System.Windows.Documents { public class Run { } }
namespace System.Windows.Ink { public class StrokeCollection { } }
namespace System.Windows.Media.Animation { public class Storyboard { } }
namespace System.Net.Browser { public static class WebRequestCreator { } }
