// Stand-in for Xamarin.Forms.Xaml (headless): run-time loader building element trees from the .xaml embedded in the app.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly | AttributeTargets.Module)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) { XamlCompilationOptions = xamlCompilationOptions; }
        public XamlCompilationOptions XamlCompilationOptions { get; }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message, Exception inner = null) : base(message, inner) { }
    }

    public interface IMarkupExtension
    {
        object ProvideValue(IServiceProvider serviceProvider);
    }

    public static class Extensions
    {
        static readonly Dictionary<Assembly, Dictionary<string, XDocument>> documents = new Dictionary<Assembly, Dictionary<string, XDocument>>();

        // Called by the generated InitializeComponent(): builds the view from the .xaml whose x:Class is callingType.
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            XDocument doc;
            lock (documents)
            {
                // Finds the markup by matching x:Class against every embedded .xaml of the
                // assembly, parsed once and then cached per assembly, unlike Xamarin.Forms, which
                // looks up the resource for the type through the assembly's XamlResourceId
                // attributes.
                if (!documents.TryGetValue(callingType.Assembly, out var map))
                    documents[callingType.Assembly] = map = callingType.Assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
                        .Select(n => { using var s = callingType.Assembly.GetManifestResourceStream(n); return XDocument.Load(s); })
                        .Where(d => d.Root.Attribute(XamlContext.X + "Class") != null)
                        .ToDictionary(d => d.Root.Attribute(XamlContext.X + "Class").Value);
                if (!map.TryGetValue(callingType.FullName, out doc)) throw new XamlParseException($"No embedded .xaml has x:Class=\"{callingType.FullName}\"");
            }
            var context = new XamlContext(view, callingType.Assembly);
            if (view is Element e) e.NameScope = context.Names;
            context.Populate(view, doc.Root);
            return view;
        }
    }

    internal sealed class XamlContext
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string Forms = "http://xamarin.com/schemas/2014/forms";
        static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        static readonly Dictionary<string, Type> xTypes = new Dictionary<string, Type>
        { ["String"] = typeof(string), ["Double"] = typeof(double), ["Int32"] = typeof(int), ["Boolean"] = typeof(bool), ["Single"] = typeof(float), ["Object"] = typeof(object) };
        readonly object root;
        readonly Assembly assembly;
        readonly List<object> scopes;
        internal readonly Dictionary<string, object> Names;

        public XamlContext(object root, Assembly assembly, List<object> scopes = null, Dictionary<string, object> names = null)
        { this.root = root; this.assembly = assembly; this.scopes = scopes ?? new List<object>(); Names = names ?? new Dictionary<string, object>(); }

        // Builds the content of a DataTemplate: a fresh name scope, the resources seen where the template was written.
        public object Build(XElement node)
        {
            var ctx = new XamlContext(root, assembly, scopes.ToList());
            var content = ctx.Create(node);
            if (content is Element e) e.NameScope = ctx.Names;
            return content;
        }

        public void Populate(object target, XElement el)
        {
            scopes.Add(target);
            try
            {
                if (el.Attribute(X + "Name") is XAttribute name) Names[name.Value] = target;
                foreach (var a in el.Attributes())
                    if (!a.IsNamespaceDeclaration && a.Name.Namespace != X && !a.Name.NamespaceName.StartsWith("http://schemas.openxmlformats.org") && !a.Name.NamespaceName.StartsWith("http://xamarin.com/schemas/2014/forms/design"))
                        SetMember(target, el, a.Name, a.Value);
                foreach (var child in el.Elements())
                {
                    if (child.Name.Namespace == X && child.Name.LocalName == "Arguments") continue;
                    int dot = child.Name.LocalName.IndexOf('.');
                    if (dot > 0) SetPropertyElement(target, el, child, dot);
                    else AddContent(target, Create(child), child.Attribute(X + "Key")?.Value);
                }
                if (!el.HasElements && !string.IsNullOrWhiteSpace(el.Value) && ContentProperty(target.GetType()) is string cp) SetMember(target, el, cp, el.Value.Trim());
                if (target is VisualElement ve && !ve.IsSet(VisualElement.StyleProperty) && Lookup(target.GetType().FullName, out var implicitStyle) && implicitStyle is Style s) s.Apply(ve);
            }
            finally { scopes.RemoveAt(scopes.Count - 1); }
        }

        object Create(XElement el)
        {
            var type = ResolveType(el, el.Name);
            if (type == typeof(DataTemplate))
                return new DataTemplate { Node = el.Elements().First(), Context = new XamlContext(root, assembly, scopes.ToList()) };
            if (type == typeof(OnPlatformElement))
            {
                var t = ResolveTypeName(el, el.Attribute(X + "TypeArguments").Value);
                var on = el.Elements().FirstOrDefault(o => (o.Attribute("Platform")?.Value ?? "").Split(',').Any(p => p.Trim() == Device.RuntimePlatform));
                return on == null ? (t.IsValueType ? Activator.CreateInstance(t) : null) : Value(el, on.Attribute("Value").Value, t);
            }
            if (!el.HasElements && (type.IsPrimitive || type == typeof(string) || type.IsValueType || type.IsEnum)) return XamlConvert.To(el.Value.Trim(), type);
            var obj = Activator.CreateInstance(type);
            Populate(obj, el);
            return obj;
        }

        void SetPropertyElement(object target, XElement parent, XElement child, int dot)
        {
            var owner = ResolveType(child, child.Name.Namespace + child.Name.LocalName.Substring(0, dot));
            var prop = child.Name.LocalName.Substring(dot + 1);
            var items = child.Elements().Select(c => (Value: Create(c), Key: c.Attribute(X + "Key")?.Value)).ToList();
            if (items.Count == 0) { SetMember(target, parent, child.Name, child.Value.Trim()); return; }
            var clr = target.GetType().GetProperty(prop);
            var existing = owner.IsInstanceOfType(target) ? clr?.GetValue(target) : null;
            if (items.Count == 1 && items[0].Key == null && (clr == null || clr.PropertyType.IsInstanceOfType(items[0].Value) || items[0].Value is BindingBase || items[0].Value is IMarkupExtension || !(existing is IEnumerable) || existing is string))
            { SetMember(target, parent, child.Name, items[0].Value); return; }
            if (existing == null && clr.PropertyType == typeof(ResourceDictionary)) clr.SetValue(target, existing = new ResourceDictionary());
            foreach (var (v, k) in items) AddContent(existing, v, k);
        }

        static string ContentProperty(Type t) => t.GetCustomAttribute<ContentPropertyAttribute>(true)?.Name;

        void AddContent(object target, object value, string key)
        {
            switch (target)
            {
                case ResourceDictionary rd when key != null: rd.Add(key, value); return;
                case ResourceDictionary rd when value is Style s: rd.Add(s); return;
                case ResourceDictionary rd: rd.Add((ResourceDictionary)value); return;
            }
            var cp = ContentProperty(target.GetType());
            if (cp != null)
            {
                var p = target.GetType().GetProperty(cp);
                if (p.CanWrite && !(p.GetValue(target) is IList)) { SetMember(target, null, cp, value); return; }
                target = p.GetValue(target);
            }
            if (target is IList list) list.Add(value);
            else target.GetType().GetMethod("Add", new[] { value.GetType() })?.Invoke(target, new[] { value });
        }

        void SetMember(object target, XElement el, XName name, object value)
        {
            var local = name.LocalName;
            int dot = local.IndexOf('.');
            if (dot > 0)
            {
                var ns = name.Namespace == XNamespace.None ? el.GetDefaultNamespace() : name.Namespace;
                var owner = ResolveType(el, ns + local.Substring(0, dot));
                local = local.Substring(dot + 1);
                if (!owner.IsInstanceOfType(target))
                {
                    var attached = BindableProperty.Find(owner, local) ?? throw new XamlParseException($"No attached property {owner.Name}.{local}");
                    Assign((BindableObject)target, attached, value, el);
                    return;
                }
            }
            var type = target.GetType();
            if (value is string handler && type.GetEvent(local) is EventInfo ev)
            {
                var method = root.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? throw new XamlParseException($"No method {handler} for event {local}");
                ev.AddEventHandler(target, method.CreateDelegate(ev.EventHandlerType, root));
                return;
            }
            if (target is BindableObject bo && BindableProperty.Find(type, local) is BindableProperty bp) { Assign(bo, bp, value, el); return; }
            var prop = type.GetProperty(local, BindingFlags.Public | BindingFlags.Instance) ?? throw new XamlParseException($"No property {local} on {type.Name}");
            if (value is string s && s.StartsWith("{")) value = Markup(el, s);
            if (value is IMarkupExtension me && !prop.PropertyType.IsInstanceOfType(me)) value = me.ProvideValue(null);
            if (value is string str)
            {
                if (prop.PropertyType == typeof(Type)) value = ResolveTypeName(el, str);
                else if (prop.PropertyType == typeof(BindableProperty)) value = ResolveProperty(el, str);
                else if (prop.PropertyType != typeof(object)) value = XamlConvert.To(str, prop.PropertyType);
            }
            prop.SetValue(target, value);
        }

        void Assign(BindableObject target, BindableProperty bp, object value, XElement el)
        {
            if (value is string s && s.StartsWith("{")) value = Markup(el, s);
            // Every markup extension gets a null service provider, here and wherever this loader
            // calls ProvideValue, unlike Xamarin.Forms, which passes one giving the target object
            // and property, so an extension that queries its provider will fail under this loader.
            if (value is IMarkupExtension me) value = me.ProvideValue(null);
            switch (value)
            {
                case BindingBase b: target.SetBinding(bp, b); break;
                case DynamicResource d: target.SetDynamicResource(bp, d.Key); break;
                default: target.SetValue(bp, value); break;
            }
        }

        object Value(XElement el, string s, Type type)
        {
            object v = s.StartsWith("{") ? Markup(el, s) : s;
            return XamlConvert.To(v, type);
        }

        BindableProperty ResolveProperty(XElement el, string name)
        {
            int dot = name.IndexOf('.');
            if (dot > 0) return BindableProperty.Find(ResolveTypeName(el, name.Substring(0, dot)), name.Substring(dot + 1));
            var targetType = Enumerable.Reverse(scopes).Select(o => o is Style st ? st.TargetType : (o as TriggerBase)?.TargetType).FirstOrDefault(t => t != null);
            return BindableProperty.Find(targetType, name) ?? throw new XamlParseException($"No property {name} on {targetType?.Name}");
        }

        bool Lookup(string key, out object value)
        {
            foreach (var o in Enumerable.Reverse(scopes))
            {
                var rd = o as ResourceDictionary ?? (o as VisualElement)?.Resources ?? (o as Application)?.Resources;
                if (rd != null && rd.TryGetValue(key, out value)) return true;
            }
            value = null;
            return Application.Current?.Resources.TryGetValue(key, out value) == true;
        }

        // Markup extensions: {Binding}, {StaticResource}, {DynamicResource}, {AppThemeBinding}, {OnPlatform}, {x:Type}, {x:Reference}, {x:Static}, {RelativeSource}, custom ones.
        object Markup(XElement el, string text)
        {
            if (text.StartsWith("{}")) return text.Substring(2);
            var body = text.Trim().Substring(1, text.Trim().Length - 2).Trim();
            int sp = body.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
            var name = sp < 0 ? body : body.Substring(0, sp);
            var args = new List<(string Key, string Value)>();
            if (sp >= 0)
                foreach (var part in Split(body.Substring(sp + 1)))
                {
                    int eq = IndexAtDepth(part, '=');
                    args.Add(eq < 0 ? (null, Unquote(part)) : (part.Substring(0, eq).Trim(), Unquote(part.Substring(eq + 1))));
                }
            object Arg(string key, bool positional = true)
            {
                var a = args.FirstOrDefault(p => p.Key == key || (positional && p.Key == null));
                return a.Value == null ? null : a.Value.StartsWith("{") ? Markup(el, a.Value) : a.Value;
            }
            switch (name)
            {
                case "Binding":
                    var b = new Binding { Path = (string)Arg("Path") ?? "." };
                    foreach (var (k, _) in args.Where(a => a.Key != null && a.Key != "Path"))
                    {
                        var v = Arg(k, false);
                        switch (k)
                        {
                            case "Mode": b.Mode = (BindingMode)XamlConvert.To(v, typeof(BindingMode)); break;
                            case "Converter": b.Converter = (IValueConverter)v; break;
                            case "ConverterParameter": b.ConverterParameter = v; break;
                            case "StringFormat": b.StringFormat = (string)v; break;
                            case "Source": b.Source = v; break;
                            case "FallbackValue": b.FallbackValue = v; break;
                            case "TargetNullValue": b.TargetNullValue = v; break;
                        }
                    }
                    return b;
                case "StaticResource":
                    var key = (string)Arg("Key");
                    return Lookup(key, out var res) ? res : throw new XamlParseException($"StaticResource not found for key {key}");
                case "DynamicResource": return new DynamicResource((string)Arg("Key"));
                case "AppThemeBinding": return new AppThemeBinding { Light = Arg("Light", false), Dark = Arg("Dark", false), Default = Arg("Default", false) };
                case "OnPlatform": return Arg(Device.RuntimePlatform, false) ?? Arg("Default", false);
                case "x:Type": return ResolveTypeName(el, (string)Arg("TypeName"));
                case "x:Null": return null;
                case "x:Reference":
                    var refName = (string)Arg("Name");
                    return Names.TryGetValue(refName, out var r) ? r : throw new XamlParseException($"x:Reference {refName} not found");
                case "x:Static":
                    var member = (string)Arg("Member");
                    int dot = member.LastIndexOf('.');
                    var owner = ResolveTypeName(el, member.Substring(0, dot));
                    var m = member.Substring(dot + 1);
                    return owner.GetField(m)?.GetValue(null) ?? owner.GetProperty(m)?.GetValue(null);
                case "RelativeSource":
                    var rel = new RelativeBindingSource();
                    // Mode is read only when some argument is positional, and only Self changes
                    // it; a keyed Mode is never read. Xamarin.Forms also accepts TemplatedParent,
                    // FindAncestor and FindAncestorBindingContext, but any such value leaves the
                    // default mode in place here.
                    if (args.Any(a => a.Key == null)) rel.Mode = (string)Arg("Mode") == "Self" ? RelativeBindingSourceMode.Self : rel.Mode;
                    if (Arg("AncestorType", false) is Type at) rel.AncestorType = at;
                    if (Arg("AncestorLevel", false) is string lvl) rel.AncestorLevel = int.Parse(lvl);
                    return rel;
                default:
                    var type = ResolveTypeName(el, name);
                    var ext = Activator.CreateInstance(type);
                    foreach (var (k, _) in args) SetMember(ext, el, k, Arg(k, false));
                    return ext is IMarkupExtension me ? me.ProvideValue(null) : ext;
            }
        }

        static int IndexAtDepth(string s, char c)
        {
            int depth = 0; bool quote = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quote = !quote;
                else if (!quote && s[i] == '{') depth++;
                else if (!quote && s[i] == '}') depth--;
                else if (!quote && depth == 0 && s[i] == c) return i;
            }
            return -1;
        }
        static IEnumerable<string> Split(string s)
        {
            for (int i; (i = IndexAtDepth(s, ',')) >= 0; s = s.Substring(i + 1)) yield return s.Substring(0, i).Trim();
            if (s.Trim().Length > 0) yield return s.Trim();
        }
        static string Unquote(string s) { s = s.Trim(); return s.Length > 1 && s[0] == '\'' && s[^1] == '\'' ? s.Substring(1, s.Length - 2) : s; }

        Type ResolveTypeName(XElement el, string name)
        {
            int colon = name.IndexOf(':');
            var ns = colon < 0 ? el.GetDefaultNamespace() : el.GetNamespaceOfPrefix(name.Substring(0, colon));
            return ResolveType(el, ns + name.Substring(colon + 1));
        }

        Type ResolveType(XElement el, XName name)
        {
            var ns = name.NamespaceName;
            var local = name.LocalName;
            if (ns == X.NamespaceName && xTypes.TryGetValue(local, out var xt)) return xt;
            if (ns == Forms && local == "OnPlatform") return typeof(OnPlatformElement);
            // XML namespaces map to CLR namespaces through this fixed table, unlike Xamarin.Forms,
            // which reads XmlnsDefinition attributes; only the forms, sharpnado and devexpress
            // schemas and clr-namespace: URIs resolve, and any other URI throws.
            string clrNs, asmName = null;
            if (ns == Forms) clrNs = "Xamarin.Forms";
            else if (ns == "http://sharpnado.com") clrNs = "Sharpnado.Shades";
            else if (ns.Contains("devexpress.com")) clrNs = "DevExpress.XamarinForms.CollectionView";
            else if (ns.StartsWith("clr-namespace:"))
            {
                var parts = ns.Substring(14).Split(';');
                clrNs = parts[0];
                asmName = parts.Skip(1).FirstOrDefault(p => p.StartsWith("assembly="))?.Substring(9);
            }
            else throw new XamlParseException($"Unknown XAML namespace {ns}");
            var full = clrNs + "." + local;
            lock (typeCache)
            {
                if (typeCache.TryGetValue(full, out var cached)) return cached;
                var candidates = new List<Assembly> { assembly, typeof(Element).Assembly };
                try { if (asmName != null) candidates.Insert(0, Assembly.Load(asmName)); } catch { }
                candidates.AddRange(AppDomain.CurrentDomain.GetAssemblies());
                var t = candidates.Select(a => a.GetType(full) ?? a.GetType(full + "Extension")).FirstOrDefault(x => x != null)
                    ?? throw new XamlParseException($"Type {full} not found");
                return typeCache[full] = t;
            }
        }

        sealed class OnPlatformElement { }
    }
}

namespace Xamarin.Forms
{
    // String-to-value conversion as XAML does it (colors, thickness, grid lengths, enums, named font sizes, ...).
    internal static class XamlConvert
    {
        internal static double Double(string s) => double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        internal static double[] Doubles(string s) => s.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Double).ToArray();
        /// <summary>
        /// Named font sizes map to fixed numbers here, with Default, Body and any unlisted name
        /// giving 14, unlike Xamarin.Forms, which asks the platform, so its sizes vary by device
        /// and element.
        /// </summary>
        internal static double NamedSize(NamedSize size) => size switch
        { Xamarin.Forms.NamedSize.Micro => 10, Xamarin.Forms.NamedSize.Small => 12, Xamarin.Forms.NamedSize.Medium => 16, Xamarin.Forms.NamedSize.Large => 20, Xamarin.Forms.NamedSize.Title => 24, Xamarin.Forms.NamedSize.Header => 14, Xamarin.Forms.NamedSize.Subtitle => 16, Xamarin.Forms.NamedSize.Caption => 12, _ => 14 };

        public static object To(object value, Type type)
        {
            if (value == null) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s) return FromString(s, type);
            var op = type.GetMethods(BindingFlags.Public | BindingFlags.Static).Concat(value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == type && m.GetParameters()[0].ParameterType.IsInstanceOfType(value));
            if (op != null) return op.Invoke(null, new[] { value });
            if (type == typeof(string)) return value.ToString();
            if (type.IsEnum) return Enum.ToObject(type, value);
            if (value is IConvertible && (type.IsPrimitive || type == typeof(decimal))) return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            return value;
        }

        static object FromString(string s, Type type)
        {
            if (type == typeof(object) || type == typeof(string)) return s;
            if (type.IsEnum)
                return Enum.ToObject(type, s.Split(new[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries).Aggregate(0L, (acc, p) => acc | System.Convert.ToInt64(Enum.Parse(type, p.Trim(), true))));
            if (type == typeof(bool)) return bool.Parse(s.Trim());
            if (type == typeof(double) || type == typeof(float))
            {
                var d = double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : NamedSize((NamedSize)Enum.Parse(typeof(NamedSize), s.Trim()));
                return type == typeof(float) ? (object)(float)d : d;
            }
            if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(s.Trim(), type, CultureInfo.InvariantCulture);
            if (type == typeof(ImageSource)) return (ImageSource)s;
            if (type == typeof(WebViewSource)) return new UrlWebViewSource { Url = s };
            if (type == typeof(Uri)) return new Uri(s);
            if (type == typeof(RowDefinitionCollection)) { var r = new RowDefinitionCollection(); r.AddRange(s.Split(',').Select(p => new RowDefinition { Height = GridLength.Parse(p) })); return r; }
            if (type == typeof(ColumnDefinitionCollection)) { var c = new ColumnDefinitionCollection(); c.AddRange(s.Split(',').Select(p => new ColumnDefinition { Width = GridLength.Parse(p) })); return c; }
            // Falls back on a public static Parse(string) found by reflection, unlike
            // Xamarin.Forms, which uses the TypeConverter declared for the type or property; a
            // type with neither throws XamlParseException here.
            var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null) return parse.Invoke(null, new object[] { s });
            throw new Xaml.XamlParseException($"Cannot convert \"{s}\" to {type.Name}");
        }
    }
}
