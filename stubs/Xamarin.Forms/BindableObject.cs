// Stand-in for Xamarin.Forms (headless): bindable properties, bindings, converters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public sealed class BindableProperty
    {
        public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public Type DeclaringType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        internal BindingPropertyChangedDelegate Changed;

        /// <summary>
        /// Takes no validateValue, propertyChanging, coerceValue or defaultValueCreator callback,
        /// which Xamarin.Forms' BindableProperty.Create accepts, so values set on properties made
        /// here are never validated or coerced.
        /// </summary>
        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
        {
            if (defaultValue == null && returnType.IsValueType) defaultValue = Activator.CreateInstance(returnType);
            return new BindableProperty { PropertyName = propertyName, ReturnType = returnType, DeclaringType = declaringType, DefaultValue = defaultValue, DefaultBindingMode = defaultBindingMode, Changed = propertyChanged };
        }
        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
            => Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, propertyChanged);
        internal static BindableProperty Find(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null) is BindableProperty bp) return bp;
            return null;
        }
        public override string ToString() => PropertyName;
    }

    public class BindableObject : INotifyPropertyChanged
    {
        public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject),
            propertyChanged: (b, o, n) => b.BindingContextChanged());
        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, BindingExpression> bindings = new Dictionary<BindableProperty, BindingExpression>();
        readonly HashSet<BindableProperty> styled = new HashSet<BindableProperty>();
        readonly Dictionary<BindableProperty, (object Base, List<(object Owner, object Value)> Layers)> triggered = new Dictionary<BindableProperty, (object, List<(object, object)>)>();
        internal readonly List<BindingExpression> Extras = new List<BindingExpression>();
        bool contextSetLocally;

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        public object BindingContext { get => GetValue(BindingContextProperty); set => SetValue(BindingContextProperty, value); }

        public object GetValue(BindableProperty property) => values.TryGetValue(property, out var v) ? v : property.DefaultValue;
        public bool IsSet(BindableProperty property) => values.ContainsKey(property);
        public void SetValue(BindableProperty property, object value)
        {
            styled.Remove(property);
            if (property == BindingContextProperty) contextSetLocally = true;
            SetValueCore(property, value);
            if (bindings.TryGetValue(property, out var b)) b.PushBack(value);
        }
        public void ClearValue(BindableProperty property) { RemoveBinding(property); Store(property, property.DefaultValue); values.Remove(property); }

        internal void SetValueCore(BindableProperty property, object value)
        {
            value = XamlConvert.To(value, property.ReturnType);
            if (triggered.TryGetValue(property, out var t) && t.Layers.Count > 0) { triggered[property] = (value, t.Layers); return; }
            Store(property, value);
        }
        /// <summary>
        /// Raises only PropertyChanged and the property's changed callback; PropertyChanging is
        /// never raised in this stub, unlike Xamarin.Forms, which raises PropertyChanging before a
        /// bindable property's value changes.
        /// </summary>
        void Store(BindableProperty property, object value)
        {
            var old = GetValue(property);
            values[property] = value;
            if (Equals(old, value)) return;
            property.Changed?.Invoke(this, old, value);
            OnPropertyChanged(property.PropertyName);
        }
        internal bool IsLocal(BindableProperty p) => (values.ContainsKey(p) || bindings.ContainsKey(p)) && !styled.Contains(p);
        internal void SetFromStyle(BindableProperty p, object value)
        {
            if (IsLocal(p)) return;
            if (value is BindingBase b) SetBinding(p, b); else if (value is DynamicResource d) SetDynamicResource(p, d.Key); else SetValueCore(p, value);
            styled.Add(p);
        }
        internal void UnsetFromStyle(BindableProperty p) { if (styled.Remove(p)) { RemoveBinding(p); Store(p, p.DefaultValue); values.Remove(p); } }

        internal void PushTrigger(BindableProperty p, object owner, object value)
        {
            if (!triggered.TryGetValue(p, out var t)) t = (GetValue(p), new List<(object, object)>());
            else if (t.Layers.Count == 0) t = (GetValue(p), t.Layers);
            t.Layers.RemoveAll(l => l.Owner == owner);
            t.Layers.Add((owner, XamlConvert.To(value, p.ReturnType)));
            triggered[p] = t;
            Store(p, t.Layers[^1].Value);
        }
        internal void PopTrigger(BindableProperty p, object owner)
        {
            if (!triggered.TryGetValue(p, out var t) || t.Layers.RemoveAll(l => l.Owner == owner) == 0) return;
            Store(p, t.Layers.Count > 0 ? t.Layers[^1].Value : t.Base);
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            RemoveBinding(targetProperty);
            styled.Remove(targetProperty);
            var e = new BindingExpression(binding, this, targetProperty, v => SetValueCore(targetProperty, v));
            bindings[targetProperty] = e;
            e.Apply();
        }
        public void SetBinding(BindableProperty targetProperty, string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, string stringFormat = null)
            => SetBinding(targetProperty, new Binding(path, mode, converter, stringFormat: stringFormat));
        public void SetAppThemeColor(BindableProperty targetProperty, Color light, Color dark) => SetBinding(targetProperty, new AppThemeBinding { Light = light, Dark = dark });
        public void RemoveBinding(BindableProperty property) { if (bindings.Remove(property, out var e)) e.Detach(); }
        internal void AddExtra(BindingExpression e) { Extras.Add(e); e.Apply(); }
        internal void ReapplyBindings(bool relativeOnly)
        {
            foreach (var e in bindings.Values.Concat(Extras).ToList())
                if (!relativeOnly || e.DependsOnAncestors) e.Apply();
        }
        internal void DetachBindings() { foreach (var e in bindings.Values.Concat(Extras)) e.Detach(); }

        public void SetDynamicResource(BindableProperty property, string key) => DynamicResources.Register(this, property, key);

        internal void SetInheritedBindingContext(object context)
        {
            if (contextSetLocally) return;
            SetValueCore(BindingContextProperty, context);
        }
        public static void SetInheritedBindingContext(BindableObject bindable, object value) => bindable.SetInheritedBindingContext(value);
        void BindingContextChanged()
        {
            ReapplyBindings(false);
            OnBindingContextChanged();
        }
        protected virtual void OnBindingContextChanged() { }

        protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null) => PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
    public interface IMultiValueConverter
    {
        object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);
        object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture);
    }

    public abstract class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
    }

    public sealed class Binding : BindingBase
    {
        public Binding() { }
        /// <summary>
        /// Accepts a null or blank path, which Evaluate then reads as ".", where Xamarin.Forms'
        /// Binding constructor throws ArgumentNullException or ArgumentException.
        /// </summary>
        public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null, string stringFormat = null, object source = null)
        { Path = path; Mode = mode; Converter = converter; ConverterParameter = converterParameter; StringFormat = stringFormat; Source = source; }
        public string Path { get; set; } = ".";
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object Source { get; set; }
    }

    [ContentProperty(nameof(Bindings))]
    public sealed class MultiBinding : BindingBase
    {
        public IList<BindingBase> Bindings { get; } = new List<BindingBase>();
        public IMultiValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
    }

    /// <summary>
    /// Has no TemplatedParent mode, which Xamarin.Forms' RelativeBindingSourceMode includes.
    /// </summary>
    public enum RelativeBindingSourceMode { Self, FindAncestor, FindAncestorBindingContext }
    public sealed class RelativeBindingSource
    {
        public Type AncestorType { get; set; }
        public int AncestorLevel { get; set; } = 1;
        public RelativeBindingSourceMode Mode { get; set; } = RelativeBindingSourceMode.FindAncestor;
        internal object Find(BindableObject target)
        {
            if (Mode == RelativeBindingSourceMode.Self) return target;
            bool context = !typeof(Element).IsAssignableFrom(AncestorType);
            int level = AncestorLevel;
            for (var e = (target as Element)?.Parent; e != null; e = e.Parent)
            {
                object candidate = context ? e.BindingContext : e;
                if (AncestorType.IsInstanceOfType(candidate) && --level == 0) return candidate;
            }
            return null;
        }
    }

    // Keeps a binding (or a trigger condition) of one target up to date with its source.
    internal sealed class BindingExpression
    {
        readonly BindingBase binding;
        readonly BindableObject target;
        readonly BindableProperty property;
        readonly Action<object> apply;
        readonly List<(INotifyPropertyChanged Obj, PropertyChangedEventHandler Handler)> subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        List<BindingExpression> parts;
        (object Owner, PropertyInfo Prop) last;
        bool pushing;
        internal bool ThemeSensitive;

        public BindingExpression(BindingBase binding, BindableObject target, BindableProperty property, Action<object> apply)
        { this.binding = binding; this.target = target; this.property = property; this.apply = apply; }

        public bool DependsOnAncestors => binding is MultiBinding m ? m.Bindings.OfType<Binding>().Any(b => b.Source is RelativeBindingSource)
            : binding is Binding single && single.Source is RelativeBindingSource;

        public void Detach()
        {
            foreach (var (o, h) in subscriptions) o.PropertyChanged -= h;
            subscriptions.Clear();
            parts?.ForEach(p => p.Detach());
            AppThemeBinding.Unsubscribe(this);
        }

        public void Apply()
        {
            if (pushing) return;
            Detach();
            if (ThemeSensitive) AppThemeBinding.Subscribe(this);
            object value;
            switch (binding)
            {
                case AppThemeBinding theme:
                    AppThemeBinding.Subscribe(this);
                    value = theme.Current;
                    break;
                case MultiBinding multi:
                    parts = multi.Bindings.Select(b => new BindingExpression(b, target, null, _ => Apply())).ToList();
                    bool all = true;
                    var vals = parts.Select(p => { var v = p.Evaluate(out bool f); all &= f; return v; }).ToArray();
                    if (!all) return;
                    value = multi.Converter != null ? multi.Converter.Convert(vals, property?.ReturnType ?? typeof(object), multi.ConverterParameter, CultureInfo.CurrentUICulture)
                          : multi.StringFormat != null ? string.Format(multi.StringFormat, vals) : null;
                    break;
                default:
                    value = Evaluate(out bool found);
                    if (!found) { if (binding.FallbackValue != null) apply(binding.FallbackValue); return; }
                    break;
            }
            apply(value);
        }

        object Evaluate(out bool found)
        {
            var b = (Binding)binding;
            object source = b.Source is RelativeBindingSource rel ? rel.Find(target) : b.Source ?? target.BindingContext;
            found = source != null;
            if (!found) return null;
            object current = source;
            var steps = (b.Path ?? ".").Trim() is var path && (path == "." || path == "") ? Array.Empty<string>() : path.Split('.');
            last = default;
            foreach (var raw in steps)
            {
                var name = raw.Trim();
                if (current == null) { found = false; return null; }
                if (current is INotifyPropertyChanged npc)
                {
                    PropertyChangedEventHandler h = (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name) Apply(); };
                    npc.PropertyChanged += h;
                    subscriptions.Add((npc, h));
                }
                object owner = current;
                int bracket = name.IndexOf('[');
                string index = null;
                if (bracket >= 0) { index = name.Substring(bracket + 1).TrimEnd(']'); name = name.Substring(0, bracket); }
                if (name.Length > 0)
                {
                    var prop = owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if (prop == null) { found = false; return null; }
                    current = prop.GetValue(owner);
                    last = (owner, prop);
                }
                if (index != null && current != null)
                {
                    var indexer = current.GetType().GetProperties().First(p => p.GetIndexParameters().Length == 1);
                    var arg = XamlConvert.To(index, indexer.GetIndexParameters()[0].ParameterType);
                    current = indexer.GetValue(current, new[] { arg });
                    last = default;
                }
            }
            if (b.Converter != null) current = b.Converter.Convert(current, property?.ReturnType ?? typeof(object), b.ConverterParameter, CultureInfo.CurrentUICulture);
            if (current == null && b.TargetNullValue != null) current = b.TargetNullValue;
            if (b.StringFormat != null) current = string.Format(b.StringFormat, current);
            return current;
        }

        public void PushBack(object value)
        {
            if (binding is not Binding b || last.Prop == null || !last.Prop.CanWrite) return;
            var mode = b.Mode == BindingMode.Default ? property?.DefaultBindingMode ?? BindingMode.OneWay : b.Mode;
            if (mode != BindingMode.TwoWay && mode != BindingMode.OneWayToSource) return;
            if (b.Converter != null) value = b.Converter.ConvertBack(value, last.Prop.PropertyType, b.ConverterParameter, CultureInfo.CurrentUICulture);
            pushing = true;
            try { last.Prop.SetValue(last.Owner, XamlConvert.To(value, last.Prop.PropertyType)); }
            finally { pushing = false; }
        }
    }
}
