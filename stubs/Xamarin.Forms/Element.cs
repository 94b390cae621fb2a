// Stand-in for Xamarin.Forms (headless): element tree, resources, styles, triggers, templates, application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    public class Element : BindableObject
    {
        Element parent;
        readonly List<Element> logicalChildren = new List<Element>();
        internal Dictionary<string, object> NameScope;
        public string StyleId { get; set; }
        public string AutomationId { get; set; }
        public IList<Effect> Effects { get; } = new List<Effect>();
        public IReadOnlyList<Element> LogicalChildren => logicalChildren;
        public Element Parent
        {
            get => parent;
            set
            {
                parent = value;
                SetInheritedBindingContext(parent?.BindingContext);
                foreach (var e in Descendants().Prepend(this)) { e.ReapplyBindings(true); DynamicResources.Refresh(e); }
                OnParentSet();
            }
        }
        protected virtual void OnParentSet() { }
        internal void AddLogical(Element child) { if (child == null) return; logicalChildren.Add(child); child.Parent = this; }
        internal void RemoveLogical(Element child) { if (child != null && logicalChildren.Remove(child)) child.Parent = null; }
        internal void ClearLogical() { foreach (var c in logicalChildren.ToList()) RemoveLogical(c); }
        public IEnumerable<Element> Descendants() => logicalChildren.SelectMany(c => c.Descendants().Prepend(c));
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var c in logicalChildren) c.SetInheritedBindingContext(BindingContext);
        }
        public T FindByName<T>(string name) where T : class
        {
            for (Element e = this; e != null; e = e.Parent)
                if (e.NameScope != null) return e.NameScope.TryGetValue(name, out var v) ? v as T : null;
            return null;
        }
        internal virtual ResourceDictionary LocalResources => null;
        internal bool TryFindResource(string key, out object value)
        {
            for (Element e = this; e != null; e = e.Parent)
                if (e.LocalResources != null && e.LocalResources.TryGetValue(key, out value)) return true;
            value = null;
            return Application.Current?.Resources.TryGetValue(key, out value) == true;
        }
        internal void DetachTree() { foreach (var e in Descendants().Prepend(this)) e.DetachBindings(); }
    }

    public class Effect
    {
        /// <summary>
        /// The name is ignored and a new plain Effect is always returned, while Xamarin.Forms looks
        /// the name up among registered effects.
        /// </summary>
        public static Effect Resolve(string name) => new Effect();
    }

    public interface IConfigPlatform { }
    public interface IPlatformElementConfiguration<out TPlatform, out TElement> where TPlatform : IConfigPlatform where TElement : Element { TElement Element { get; } }
    internal sealed class PlatformConfig<TPlatform, TElement> : IPlatformElementConfiguration<TPlatform, TElement> where TPlatform : IConfigPlatform where TElement : Element
    {
        public TElement Element { get; set; }
    }

    // Objects with DynamicResource bindings, re-resolved when the tree or the key's value changes.
    internal static class DynamicResources
    {
        static readonly ConditionalWeakTable<BindableObject, Dictionary<BindableProperty, string>> table = new ConditionalWeakTable<BindableObject, Dictionary<BindableProperty, string>>();
        public static void Register(BindableObject target, BindableProperty p, string key)
        {
            table.GetOrCreateValue(target)[p] = key;
            lock (keys) keys.Add(key);
            Resolve(target, p, key);
        }
        static void Resolve(BindableObject target, BindableProperty p, string key)
        {
            object v = null;
            bool found = target is Element e ? e.TryFindResource(key, out v) : Application.Current?.Resources.TryGetValue(key, out v) == true;
            if (found) target.SetValueCore(p, v);
        }
        public static void Refresh(BindableObject target)
        {
            if (table.TryGetValue(target, out var map)) foreach (var kv in map.ToList()) Resolve(target, kv.Key, kv.Value);
        }
        static readonly HashSet<string> keys = new HashSet<string>();
        public static void KeyChanged(string key)
        {
            lock (keys) if (!keys.Contains(key)) return;
            foreach (var kv in table.ToList())
                foreach (var m in kv.Value.Where(m => m.Value == key).ToList()) Resolve(kv.Key, m.Key, key);
        }
    }

    public class ResourceDictionary : IEnumerable<KeyValuePair<string, object>>
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public ICollection<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();
        public object this[string key]
        {
            get => TryGetValue(key, out var v) ? v : throw new KeyNotFoundException($"The resource '{key}' is not present in the dictionary.");
            set { values[key] = value; DynamicResources.KeyChanged(key); }
        }
        public void Add(string key, object value) { values.Add(key, value); DynamicResources.KeyChanged(key); }
        public void Add(Style implicitStyle) => Add(implicitStyle.TargetType.FullName, implicitStyle);
        public void Add(ResourceDictionary merged) => MergedDictionaries.Add(merged);
        public bool ContainsKey(string key) => TryGetValue(key, out _);
        public bool Remove(string key) => values.Remove(key);
        public bool TryGetValue(string key, out object value)
        {
            if (values.TryGetValue(key, out value)) return true;
            foreach (var m in MergedDictionaries.Reverse()) if (m.TryGetValue(key, out value)) return true;
            return false;
        }
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class DynamicResource
    {
        public DynamicResource(string key) { Key = key; }
        public string Key { get; }
    }

    public sealed class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
    }

    [ContentProperty(nameof(Setters))]
    public sealed class Style
    {
        public Style() { }
        public Style(Type targetType) { TargetType = targetType; }
        public Type TargetType { get; set; }
        public Style BasedOn { get; set; }
        public bool ApplyToDerivedTypes { get; set; }
        public IList<Setter> Setters { get; } = new List<Setter>();
        public IList<TriggerBase> Triggers { get; } = new List<TriggerBase>();
        IEnumerable<Style> Chain() => BasedOn == null ? new[] { this } : BasedOn.Chain().Append(this);
        internal void Apply(BindableObject target)
        {
            foreach (var s in Chain())
            {
                foreach (var setter in s.Setters) target.SetFromStyle(setter.Property, setter.Value);
                foreach (var t in s.Triggers) t.Attach(target);
            }
        }
        internal void Unapply(BindableObject target)
        {
            foreach (var s in Chain())
            {
                foreach (var setter in s.Setters) target.UnsetFromStyle(setter.Property);
                foreach (var t in s.Triggers) t.Detach(target);
            }
        }
    }

    [ContentProperty(nameof(Setters))]
    public abstract class TriggerBase
    {
        public Type TargetType { get; set; }
        public IList<Setter> Setters { get; } = new List<Setter>();
        internal abstract void Attach(BindableObject target);
        internal abstract void Detach(BindableObject target);
        protected void Enter(BindableObject target, bool on)
        {
            foreach (var s in Setters)
                if (!on) target.PopTrigger(s.Property, this);
                else target.PushTrigger(s.Property, this, s.Value is AppThemeBinding t ? t.Current : s.Value);
        }
    }

    public sealed class DataTrigger : TriggerBase
    {
        public DataTrigger() { }
        public DataTrigger(Type targetType) { TargetType = targetType; }
        public BindingBase Binding { get; set; }
        public object Value { get; set; }
        readonly ConditionalWeakTable<BindableObject, object> attached = new ConditionalWeakTable<BindableObject, object>();
        internal override void Attach(BindableObject target)
        {
            if (attached.TryGetValue(target, out _)) return;
            var e = new BindingExpression(Binding, target, null, v => Enter(target, Matches(v))) { ThemeSensitive = Setters.Any(s => s.Value is AppThemeBinding) };
            attached.Add(target, e);
            target.AddExtra(e);
        }
        internal override void Detach(BindableObject target)
        {
            if (!attached.TryGetValue(target, out var e)) return;
            attached.Remove(target);
            ((BindingExpression)e).Detach();
            target.Extras.Remove((BindingExpression)e);
            Enter(target, false);
        }
        bool Matches(object v) => Equals(v, Value) || (v != null && Value != null && Equals(v, XamlConvert.To(Value, v.GetType())));
    }

    public sealed class AppThemeBinding : BindingBase
    {
        static readonly ConditionalWeakTable<BindingExpression, object> listeners = new ConditionalWeakTable<BindingExpression, object>();
        public object Light { get; set; }
        public object Dark { get; set; }
        public object Default { get; set; }
        internal object Current => (Application.Current?.RequestedTheme == OSAppTheme.Dark ? Dark : Light) ?? Default;
        internal static void Subscribe(BindingExpression e) => listeners.AddOrUpdate(e, null);
        internal static void Unsubscribe(BindingExpression e) => listeners.Remove(e);
        internal static void ThemeChanged() { foreach (var e in listeners.Select(kv => kv.Key).ToList()) e.Apply(); }
    }

    public class DataTemplate
    {
        readonly Func<object> factory;
        internal XElement Node;
        internal Xaml.XamlContext Context;
        public DataTemplate() { }
        public DataTemplate(Func<object> loadTemplate) { factory = loadTemplate; }
        public DataTemplate(Type type) { factory = () => Activator.CreateInstance(type); }
        public object CreateContent() => factory != null ? factory() : Context.Build(Node);
    }


    public class AppThemeChangedEventArgs : EventArgs
    {
        public AppThemeChangedEventArgs(OSAppTheme theme) { RequestedTheme = theme; }
        public OSAppTheme RequestedTheme { get; }
    }

    public class Application : Element
    {
        static Application current;
        public static Application Current { get => current; set => current = value; }
        public Application() { current = this; }
        ResourceDictionary resources = new ResourceDictionary();
        public ResourceDictionary Resources { get => resources; set { resources = value; DynamicResources.Refresh(this); } }
        internal override ResourceDictionary LocalResources => resources;
        internal readonly List<Page> Modals = new List<Page>();
        internal bool Started;
        Page mainPage;
        public Page MainPage
        {
            get => mainPage;
            set
            {
                var old = mainPage;
                mainPage = value;
                if (old != null) { RemoveLogical(old); if (Started) old.SendDisappearing(); }
                AddLogical(value);
                if (Started) value?.SendAppearing();
            }
        }
        OSAppTheme userTheme;
        public OSAppTheme UserAppTheme
        {
            get => userTheme;
            set
            {
                var before = RequestedTheme;
                userTheme = value;
                if (RequestedTheme == before) return;
                AppThemeBinding.ThemeChanged();
                RequestedThemeChanged?.Invoke(this, new AppThemeChangedEventArgs(RequestedTheme));
            }
        }
        /// <summary>
        /// When no user theme is set, this stub always reports Light, while Xamarin.Forms reports
        /// the theme the operating system is using.
        /// </summary>
        public OSAppTheme RequestedTheme => userTheme == OSAppTheme.Unspecified ? OSAppTheme.Light : userTheme;
        public event EventHandler<AppThemeChangedEventArgs> RequestedThemeChanged;
        protected virtual void OnStart() { }
        internal void SendStart() { Started = true; OnStart(); mainPage?.SendAppearing(); }
    }

    public static class MessagingCenter
    {
        sealed class Subscription { public WeakReference Subscriber; public string Message; public Type Sender, Arg; public object Source; public Delegate Strong; public System.Reflection.MethodInfo Method; }
        static readonly List<Subscription> subscriptions = new List<Subscription>();
        // as in Xamarin.Forms, a callback on the subscriber itself does not keep the subscriber alive
        static void Add(object subscriber, string message, Type sender, Type arg, Delegate callback, object source)
        {
            lock (subscriptions) subscriptions.Add(new Subscription { Subscriber = new WeakReference(subscriber), Message = message, Sender = sender, Arg = arg, Source = source,
                Strong = callback.Target == subscriber ? null : callback, Method = callback.Method });
        }
        static void Deliver(object sender, string message, Type arg, object args)
        {
            List<Subscription> targets;
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => !s.Subscriber.IsAlive);
                targets = subscriptions.Where(s => s.Message == message && s.Arg == arg && s.Sender.IsInstanceOfType(sender) && (s.Source == null || s.Source == sender)).ToList();
            }
            // subscribers are the app's views and view models: they hear the message on the main thread, as on a phone
            void Run()
            {
                foreach (var s in targets)
                {
                    object subscriber = s.Subscriber.Target;
                    if (subscriber == null) continue;
                    object[] parameters = arg == null ? new[] { sender } : new[] { sender, args };
                    try { if (s.Strong != null) s.Strong.DynamicInvoke(parameters); else s.Method.Invoke(subscriber, parameters); }
                    catch (System.Reflection.TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException); }
                }
            }
            // Xamarin.Forms runs callbacks synchronously on the sending thread, whatever thread
            // that is. Here, a send from any thread other than the main thread is handed to
            // Headless.Post instead.
            if (Headless.MainThread == null || Environment.CurrentManagedThreadId == Headless.MainThread.ThreadId) Run(); else Headless.Post(Run);
        }
        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
            => Add(subscriber, message, typeof(TSender), null, callback, source);
        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
            => Add(subscriber, message, typeof(TSender), typeof(TArgs), callback, source);
        public static void Send<TSender>(TSender sender, string message) where TSender : class => Deliver(sender, message, null, null);
        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class => Deliver(sender, message, typeof(TArgs), args);
        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class => Remove(subscriber, message, typeof(TSender), null);
        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class => Remove(subscriber, message, typeof(TSender), typeof(TArgs));
        static void Remove(object subscriber, string message, Type sender, Type arg)
        { lock (subscriptions) subscriptions.RemoveAll(s => s.Subscriber.Target == subscriber && s.Message == message && s.Sender == sender && s.Arg == arg); }
    }

    public class Command : System.Windows.Input.ICommand
    {
        readonly Action<object> execute;
        readonly Func<object, bool> canExecute;
        public Command(Action execute) : this(_ => execute()) { }
        public Command(Action execute, Func<bool> canExecute) : this(_ => execute(), _ => canExecute()) { }
        public Command(Action<object> execute, Func<object, bool> canExecute = null) { this.execute = execute; this.canExecute = canExecute; }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;
        public void Execute(object parameter) => execute(parameter);
        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public sealed class Command<T> : Command
    {
        public Command(Action<T> execute) : base(o => execute(Cast(o))) { }
        public Command(Action<T> execute, Func<T, bool> canExecute) : base(o => execute(Cast(o)), o => canExecute(Cast(o))) { }
        static T Cast(object o) => o == null ? default : (T)XamlConvert.To(o, typeof(T));
    }

    public enum DependencyFetchTarget { GlobalInstance, NewInstance }
    public static class DependencyService
    {
        static readonly Dictionary<Type, Func<object>> registry = new Dictionary<Type, Func<object>>();
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        public static void Register<T, TImpl>() where T : class where TImpl : class, T, new() => registry[typeof(T)] = () => new TImpl();
        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            lock (registry)
            {
                // Only types added through Register are found here, while Xamarin.Forms also finds
                // implementations marked with the Dependency attribute in loaded assemblies.
                if (!registry.TryGetValue(typeof(T), out var make)) return null;
                if (fetchTarget == DependencyFetchTarget.NewInstance) return (T)make();
                if (!instances.TryGetValue(typeof(T), out var o)) instances[typeof(T)] = o = make();
                return (T)o;
            }
        }
    }
}
