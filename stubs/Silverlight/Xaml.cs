// Stand-in for Silverlight's XAML parser: applies an embedded XAML file to its component, creates
// each element by its tag name, registers x:Name, sets the plain attributes it knows, wires event
// attributes to the component's methods, and builds ItemTemplate elements bound to their items.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string[] PresentationNamespaces =
            { "System.Windows.Controls", "System.Windows", "System.Windows.Shapes", "System.Windows.Controls.Primitives" };
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Load(object component, Uri uri)
        {
            string path = uri.OriginalString;
            int at = path.IndexOf(";component/", StringComparison.Ordinal);
            string resource = path.Substring(1, at - 1) + ";component/" + path.Substring(at + 11);
            var stream = component.GetType().Assembly.GetManifestResourceStream(resource);
            if (stream == null) throw new Exception("No XAML resource " + path);
            XElement root;
            using (stream) root = XElement.Load(stream);
            var scope = new Dictionary<string, object>();
            Apply(component, root, component, scope);
            var fe = component as FrameworkElement;
            if (fe != null) fe.NameScope = scope;
        }

        public static FrameworkElement LoadTemplate(DataTemplate template, object item)
        {
            var element = (FrameworkElement)Activator.CreateInstance(Resolve(template.Element.Name, template.Component));
            element.DataContext = item;
            Apply(element, template.Element, template.Component, null);
            return element;
        }

        private static void Apply(object target, XElement el, object component, Dictionary<string, object> scope)
        {
            foreach (var a in el.Attributes())
            {
                // Attached properties such as Grid.Row are skipped, unlike Silverlight's parser,
                // which sets them.
                if (a.IsNamespaceDeclaration || a.Name == X + "Key" || a.Name.LocalName.Contains(".")) continue;
                if (a.Name == X + "Name" || (a.Name == "Name" && a.Name.Namespace == XNamespace.None))
                {
                    if (scope != null) scope[a.Value] = target;
                    if (target is FrameworkElement) ((FrameworkElement)target).Name = a.Value;
                    continue;
                }
                if (a.Name.Namespace != XNamespace.None) continue;
                SetMember(target, a.Name.LocalName, a.Value, component);
            }
            foreach (var child in el.Elements())
            {
                string local = child.Name.LocalName;
                if (local.Contains("."))
                {
                    string property = local.Substring(local.IndexOf('.') + 1);
                    if (property == "ItemTemplate")
                        ((ItemsControl)target).ItemTemplate = new DataTemplate { Element = child.Elements().First().Elements().First(), Component = component };
                    else if (property == "Resources")
                        foreach (var r in child.Elements())
                            ((Application)target).Resources[(string)r.Attribute(X + "Key")] = Create(r, component, scope);
                    // Property elements other than ItemTemplate and Resources are dropped, where
                    // Silverlight's parser would set them.
                    continue;
                }
                AddChild(target, Create(child, component, scope));
            }
        }

        private static object Create(XElement el, object component, Dictionary<string, object> scope)
        {
            object created = Activator.CreateInstance(Resolve(el.Name, component));
            Apply(created, el, component, scope);
            return created;
        }

        private static Type Resolve(XName name, object component)
        {
            string ns = name.NamespaceName;
            var assemblies = new[] { typeof(XamlLoader).Assembly, component.GetType().Assembly };
            var candidates = ns.StartsWith("clr-namespace:") ? new[] { ns.Substring(14).Split(';')[0] } : PresentationNamespaces;
            foreach (var c in candidates)
                foreach (var asm in assemblies)
                {
                    var t = asm.GetType(c + "." + name.LocalName);
                    if (t != null) return t;
                }
            throw new Exception("Unknown XAML element " + name);
        }

        private static void AddChild(object parent, object child)
        {
            if (parent is Panel) ((Panel)parent).Children.Add((UIElement)child);
            else if (parent is ItemsControl)
            {
                ((ItemsControl)parent).Items.Add(child);
                if (child is FrameworkElement) ((FrameworkElement)child).Parent = (FrameworkElement)parent;
            }
            else if (parent is ContentControl) ((ContentControl)parent).Content = child;
        }

        private static void SetMember(object target, string name, string value, object component)
        {
            var ev = target.GetType().GetEvent(name);
            if (ev != null)
            {
                var method = component.GetType().GetMethod(value, AnyInstance);
                ev.AddEventHandler(target, Delegate.CreateDelegate(ev.EventHandlerType, component, method));
                return;
            }
            var property = target.GetType().GetProperty(name);
            // An attribute with no writable property is skipped silently; Silverlight's parser
            // reports an unknown attribute as a XamlParseException.
            if (property == null || !property.CanWrite) return;
            if (value.StartsWith("{Binding"))
            {
                Bind((FrameworkElement)target, property, value.Substring(8).TrimEnd('}'));
                return;
            }
            object converted = Convert(value, property.PropertyType);
            // Only strings, bools, doubles, ints and enums convert; a brush, thickness or color
            // attribute gives null and is skipped, where Silverlight applies its type converters.
            if (converted != null) property.SetValue(target, converted);
        }

        private static object Convert(string value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object)) return value;
            if (type == typeof(bool)) return bool.Parse(value);
            if (type == typeof(double)) return double.Parse(value, CultureInfo.InvariantCulture);
            if (type == typeof(int)) return int.Parse(value, CultureInfo.InvariantCulture);
            if (type.IsEnum) return Enum.Parse(type, value);
            return null;
        }

        /// <summary>"{Binding Path[, Mode=TwoWay]}": the element's property follows the item's, and a
        /// two-way binding writes the element's changes back.</summary>
        private static void Bind(FrameworkElement target, PropertyInfo property, string spec)
        {
            var parts = spec.Split(',').Select(p => p.Trim()).ToArray();
            // The binding reads only this element's own DataContext and re-reads it only when the
            // source raises PropertyChanged; Silverlight also inherits DataContext from parents
            // and rebinds when it changes.
            object source = target.DataContext;
            var sourceProperty = source.GetType().GetProperty(parts[0]);
            property.SetValue(target, sourceProperty.GetValue(source));
            var notify = source as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged += (s, e) => { if (e.PropertyName == parts[0]) property.SetValue(target, sourceProperty.GetValue(source)); };
            if (parts.Contains("Mode=TwoWay"))
                target.TwoWayBindings[property.Name] = v => sourceProperty.SetValue(source, v);
        }
    }
}
