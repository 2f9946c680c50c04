// Stand-in for Silverlight's controls and the Silverlight SDK controls (DataGrid, DatePicker,
// TabControl, TreeView, Label, ChildWindow): state and events only, no rendering.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class SelectionChangedEventArgs : RoutedEventArgs { }
    public class TextChangedEventArgs : RoutedEventArgs { }

    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;
        public UIElementCollection(FrameworkElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, UIElement item)
        {
            var fe = item as FrameworkElement;
            // Silverlight throws when the element already has a parent, while this stub silently
            // moves it to the new one.
            if (fe != null) fe.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class Control : FrameworkElement
    {
        public bool IsEnabled { get; set; } = true;
        public Brush Background { get; set; }
        public Brush BorderBrush { get; set; }
        public Brush Foreground { get; set; }
        public double FontSize { get; set; }
        /// <summary>
        /// Always true here, while Silverlight returns false when the control cannot take focus.
        /// </summary>
        public bool Focus() { return true; }
    }

    public class ContentControl : Control
    {
        private object content;
        public object Content
        {
            get { return content; }
            set
            {
                content = value;
                var fe = value as FrameworkElement;
                if (fe != null) fe.Parent = this;
            }
        }
    }

    public class UserControl : ContentControl { }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new UIElementCollection(this); }
        public UIElementCollection Children { get; }
    }

    public class Grid : Panel { }
    public class StackPanel : Panel { }
    public class Image : FrameworkElement { }
    public class GridSplitter : Control { }
    public class PasswordBox : Control { }
    public class Label : ContentControl { }
    public class ToolTip : ContentControl { }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
        public Brush Foreground { get; set; }
    }

    public class TextBox : Control
    {
        private string text = "";
        public string Text
        {
            get { return text; }
            set
            {
                if (text == value) return;
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        /// <summary>
        /// Selects nothing in this stub, unlike Silverlight, where it sets the text box's selected
        /// range.
        /// </summary>
        public void Select(int start, int length) { }
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
        /// <summary>A click as the user makes it.</summary>
        public virtual void PerformClick() { Click?.Invoke(this, new RoutedEventArgs()); }
    }

    public class Button : ButtonBase { }
    public class HyperlinkButton : ButtonBase { }

    public class ToggleButton : ButtonBase
    {
        private bool? isChecked = false;
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                PushBinding("IsChecked", value);
                // A null IsChecked raises Unchecked here, while Silverlight raises its
                // Indeterminate event instead.
                var handler = value == true ? Checked : Unchecked;
                handler?.Invoke(this, new RoutedEventArgs());
            }
        }

        public override void PerformClick()
        {
            OnToggle();
            base.PerformClick();
        }

        protected virtual void OnToggle() { IsChecked = IsChecked != true; }
    }

    public class CheckBox : ToggleButton { }

    public class RadioButton : ToggleButton
    {
        public string GroupName { get; set; }

        public RadioButton() { Checked += ExcludeSiblings; }

        protected override void OnToggle() { IsChecked = true; }

        /// <summary>Buttons with one parent and no group name exclude each other.</summary>
        private void ExcludeSiblings(object sender, RoutedEventArgs e)
        {
            var panel = Parent as Panel;
            // Buttons that share a GroupName never uncheck each other here, unlike Silverlight,
            // where a shared group name makes them exclusive.
            if (panel == null || GroupName != null) return;
            foreach (var other in panel.Children.OfType<RadioButton>())
                if (other != this && other.GroupName == null) other.IsChecked = false;
        }
    }

    public class ItemCollection : Collection<object>
    {
        private readonly ItemsControl owner;
        internal bool Refreshing;
        public ItemCollection(ItemsControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        private void Changed() { if (!Refreshing) owner.OnItemsChanged(); }
    }

    public class DataTemplate
    {
        internal Xml.Linq.XElement Element;
        internal object Component;
    }

    public class ItemsControl : Control
    {
        private IEnumerable itemsSource;

        public ItemsControl() { Items = new ItemCollection(this); }

        public ItemCollection Items { get; }
        public DataTemplate ItemTemplate { get; set; }
        /// <summary>The element the ItemTemplate built for each item, in item order.</summary>
        public List<FrameworkElement> ItemElements { get; } = new List<FrameworkElement>();

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                var old = itemsSource as INotifyCollectionChanged;
                if (old != null) old.CollectionChanged -= SourceChanged;
                itemsSource = value;
                var now = value as INotifyCollectionChanged;
                if (now != null) now.CollectionChanged += SourceChanged;
                SourceChanged(null, null);
            }
        }

        private void SourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Items.Refreshing = true;
            Items.Clear();
            // Items can still be changed by hand while a source is set, while Silverlight throws
            // on that instead.
            if (itemsSource != null) foreach (var item in itemsSource) Items.Add(item);
            Items.Refreshing = false;
            OnItemsChanged();
        }

        internal virtual void OnItemsChanged()
        {
            ItemElements.Clear();
            if (ItemTemplate == null) return;
            foreach (var item in Items)
            {
                var element = XamlLoader.LoadTemplate(ItemTemplate, item);
                element.Parent = this;
                ItemElements.Add(element);
            }
        }
    }

    public class HeaderedItemsControl : ItemsControl
    {
        public object Header { get; set; }
    }

    public class TreeView : ItemsControl { }
    public class TreeViewItem : HeaderedItemsControl { }

    public class Selector : ItemsControl
    {
        private int selectedIndex = -1;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                int index = value >= 0 && value < Items.Count ? value : -1;
                if (index == selectedIndex) return;
                selectedIndex = index;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        public object SelectedItem
        {
            get { return selectedIndex >= 0 ? Items[selectedIndex] : null; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        internal override void OnItemsChanged()
        {
            base.OnItemsChanged();
            if (selectedIndex >= Items.Count) SelectedIndex = -1;
        }
    }

    public class ListBox : Selector { }
    public class ComboBox : Selector { }
    public class TabControl : Selector { }

    public class TabItem : ContentControl
    {
        public object Header { get; set; }
    }

    public class DatePicker : Control
    {
        private DateTime? selectedDate;
        public event EventHandler<SelectionChangedEventArgs> SelectedDateChanged;

        public DateTime? SelectedDate
        {
            get { return selectedDate; }
            set
            {
                if (selectedDate == value) return;
                selectedDate = value;
                SelectedDateChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        /// <summary>The date in the current culture's short form.</summary>
        public string Text { get { return selectedDate.HasValue ? selectedDate.Value.ToString("d") : ""; } }
    }

    public class DataGridCell : ContentControl { }

    public class DataGridRow : Control
    {
        public static DataGridRow GetRowContainingElement(FrameworkElement element)
        {
            for (DependencyObject e = element; e != null; e = (e as FrameworkElement)?.Parent)
                if (e is DataGridRow) return (DataGridRow)e;
            return null;
        }
    }

    public abstract class DataGridColumn
    {
        public object Header { get; set; }

        /// <summary>The cell's text for the item, inside its cell and row.</summary>
        public FrameworkElement GetCellContent(object item)
        {
            // Each call builds a new TextBlock, cell and row, while Silverlight instead returns
            // the element already shown for the item, or null.
            var bound = this as DataGridBoundColumn;
            var text = new TextBlock { Text = bound == null ? "" : DataGrid.CellText(item, bound.Binding.Path.Path) };
            var cell = new DataGridCell { Content = text };
            cell.Parent = new DataGridRow { DataContext = item };
            return text;
        }
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
        public Binding Binding { get; set; }
    }

    public class DataGridTextColumn : DataGridBoundColumn { }

    public class DataGrid : Control
    {
        private IEnumerable itemsSource;
        private readonly IList selectedItems;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public DataGrid()
        {
            var selected = new ObservableCollection<object>();
            selected.CollectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            selectedItems = selected;
        }

        public ObservableCollection<DataGridColumn> Columns { get; } = new ObservableCollection<DataGridColumn>();
        /// <summary>As in Silverlight, a UI element is the UI thread's: another thread's read throws.</summary>
        public IList SelectedItems
        {
            get { if (!Dispatcher.CheckAccess()) throw new UnauthorizedAccessException("Invalid cross-thread access."); return selectedItems; }
        }
        /// <summary>
        /// Read-only here, while Silverlight's DataGrid.SelectedItem can also be set.
        /// </summary>
        public object SelectedItem { get { return SelectedItems.Count > 0 ? SelectedItems[0] : null; } }

        /// <summary>Setting a source generates one bound text column per public property of its items.</summary>
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                SelectedItems.Clear();
                // All columns are dropped, even hand-added ones, while Silverlight removes only
                // the columns it generated.
                Columns.Clear();
                if (value == null) return;
                Type itemType = value.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
                foreach (var p in itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    Columns.Add(new DataGridTextColumn { Header = p.Name, Binding = new Binding(p.Name) });
            }
        }

        /// <summary>
        /// Does nothing in this stub, while Silverlight scrolls the grid to show the item.
        /// </summary>
        public void ScrollIntoView(object item, DataGridColumn column) { }

        public static string CellText(object item, string path)
        {
            var p = item.GetType().GetProperty(path);
            object value = p == null ? null : p.GetValue(item, null);
            return value == null ? "" : value.ToString();
        }
    }

    public class ChildWindow : ContentControl
    {
        public bool? DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; Close(); }
        }
        private bool? dialogResult;

        public void Show()
        {
            // Nothing is shown here, while Silverlight displays the window modally.
            Primitives.Popup.Open.Add(this);
            Console.WriteLine("ChildWindow: " + GetType().Name + " shown");
        }

        public void Close()
        {
            if (Primitives.Popup.Open.Remove(this)) Console.WriteLine("ChildWindow: " + GetType().Name + " closed");
        }
    }

    public static class ToolTipService
    {
        /// <summary>
        /// Throws on a DependencyObject that is not a FrameworkElement, unlike Silverlight, which
        /// sets the attached property on any DependencyObject.
        /// </summary>
        public static void SetToolTip(DependencyObject element, object toolTip) { ((FrameworkElement)element).ToolTip = toolTip; }
    }

    /// <summary>The plug-in's save dialog: true when the user has named the next file.</summary>
    public class SaveFileDialog
    {
        /// <summary>The file the user names for the next dialog (the host's typed "save PATH").</summary>
        public static string NextFile;
        private string file;

        public string DefaultExt { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }

        public bool? ShowDialog()
        {
            // No dialog appears: the result is whether NextFile was set, and it is consumed,
            // unlike Silverlight, which asks the user and requires a user-initiated call.
            file = NextFile;
            NextFile = null;
            return file != null;
        }

        public Stream OpenFile() { return File.Create(file); }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class Popup : FrameworkElement
    {
        /// <summary>The open popups and child windows, oldest first.</summary>
        public static readonly List<FrameworkElement> Open = new List<FrameworkElement>();
        private bool isOpen;

        public UIElement Child { get; set; }
        public double VerticalOffset { get; set; }
        public double HorizontalOffset { get; set; }

        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                isOpen = value;
                Open.Remove(this);
                if (value) Open.Add(this);
            }
        }
    }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement { }
}

namespace System.Windows.Data
{
    /// <summary>
    /// Silverlight also has OneTime, which this enum lacks.
    /// </summary>
    public enum BindingMode { OneWay, TwoWay }

    public class PropertyPath
    {
        public PropertyPath(string path) { Path = path; }
        public string Path { get; set; }
    }

    public class Binding
    {
        public Binding(string path) { Path = new PropertyPath(path); }
        public PropertyPath Path { get; set; }
        public BindingMode Mode { get; set; }
    }
}
