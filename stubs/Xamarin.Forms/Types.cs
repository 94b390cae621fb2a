// Stand-in for Xamarin.Forms (headless): value types and enums the app and its XAML use.
using System;
using System.Globalization;
using System.Linq;

namespace Xamarin.Forms
{
    public struct Color
    {
        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }
        public Color(double r, double g, double b, double a = 1) { R = r; G = g; B = b; A = a; }
        public static Color FromRgb(int r, int g, int b) => new Color(r / 255.0, g / 255.0, b / 255.0);
        public static Color FromRgba(int r, int g, int b, int a) => new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);
        public static Color FromHex(string hex)
        {
            hex = hex.TrimStart('#');
            if (hex.Length <= 4) hex = string.Concat(hex.Select(c => new string(c, 2)));
            uint v = uint.Parse(hex, NumberStyles.HexNumber);
            return hex.Length == 8 ? FromRgba((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, (int)(v >> 24))
                                   : FromRgb((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255);
        }
        public static Color Parse(string s)
        {
            s = s.Trim();
            if (s.StartsWith("#")) return FromHex(s);
            var named = System.Drawing.Color.FromName(s);
            if (!named.IsKnownColor) throw new FormatException($"Unknown color '{s}'");
            return FromRgba(named.R, named.G, named.B, named.A);
        }
        public static readonly Color Default = new Color(-1, -1, -1, -1);
        public static readonly Color Transparent = new Color(1, 1, 1, 0);
        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color White = new Color(1, 1, 1);
        public static readonly Color Gray = FromRgb(128, 128, 128);
        public string ToHex() => $"#{(int)(A * 255):X2}{(int)(R * 255):X2}{(int)(G * 255):X2}{(int)(B * 255):X2}";
        /// <summary>
        /// Returns the "#AARRGGBB" hex form, unlike Xamarin.Forms, whose ToString lists the
        /// components as "[Color: A=…, R=…, …]".
        /// </summary>
        public override string ToString() => ToHex();
    }

    public struct Thickness
    {
        public double Left, Top, Right, Bottom;
        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform) { }
        public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }
        public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public static implicit operator Thickness(double uniform) => new Thickness(uniform);
        public static Thickness Parse(string s)
        {
            var p = XamlConvert.Doubles(s);
            return p.Length switch { 1 => new Thickness(p[0]), 2 => new Thickness(p[0], p[1]), _ => new Thickness(p[0], p[1], p[2], p[3]) };
        }
    }

    public struct CornerRadius
    {
        public double TopLeft, TopRight, BottomLeft, BottomRight;
        public CornerRadius(double uniform) : this(uniform, uniform, uniform, uniform) { }
        public CornerRadius(double tl, double tr, double bl, double br) { TopLeft = tl; TopRight = tr; BottomLeft = bl; BottomRight = br; }
        public static implicit operator CornerRadius(double uniform) => new CornerRadius(uniform);
        public static CornerRadius Parse(string s)
        {
            var p = XamlConvert.Doubles(s);
            return p.Length == 4 ? new CornerRadius(p[0], p[1], p[2], p[3]) : new CornerRadius(p[0]);
        }
    }

    public struct Point
    {
        public double X, Y;
        public Point(double x, double y) { X = x; Y = y; }
        public static Point Parse(string s) { var p = XamlConvert.Doubles(s); return new Point(p[0], p[1]); }
    }

    public struct Rectangle
    {
        public double X, Y, Width, Height;
        public Rectangle(double x, double y, double w, double h) { X = x; Y = y; Width = w; Height = h; }
        public static Rectangle Parse(string s) { var p = XamlConvert.Doubles(s); return new Rectangle(p[0], p[1], p[2], p[3]); }
    }

    public enum GridUnitType { Absolute, Star, Auto }
    public struct GridLength
    {
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public GridLength(double value, GridUnitType type = GridUnitType.Absolute) { Value = value; GridUnitType = type; }
        public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);
        public static readonly GridLength Star = new GridLength(1, GridUnitType.Star);
        public static implicit operator GridLength(double v) => new GridLength(v);
        public static GridLength Parse(string s)
        {
            s = s.Trim();
            if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return Auto;
            if (s.EndsWith("*")) return new GridLength(s.Length == 1 ? 1 : XamlConvert.Double(s.TrimEnd('*')), GridUnitType.Star);
            return new GridLength(XamlConvert.Double(s));
        }
    }

    public enum LayoutAlignment { Start, Center, End, Fill }
    public struct LayoutOptions
    {
        public LayoutAlignment Alignment { get; }
        public bool Expands { get; }
        public LayoutOptions(LayoutAlignment alignment, bool expands) { Alignment = alignment; Expands = expands; }
        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
        public static LayoutOptions Parse(string s) => (LayoutOptions)typeof(LayoutOptions).GetField(s.Trim()).GetValue(null);
    }

    public enum OSAppTheme { Unspecified, Light, Dark }
    public enum StackOrientation { Vertical, Horizontal }
    public enum FlexWrap { NoWrap, Wrap }
    public enum FlexAlignItems { Stretch, Start }
    /// <summary>
    /// Only Start is defined here, unlike Xamarin.Forms, which also has Center, End, SpaceBetween,
    /// SpaceAround and SpaceEvenly, so XAML naming any of those fails to parse in this stub.
    /// </summary>
    public enum FlexJustify { Start }
    public enum ClearButtonVisibility { Never, WhileEditing }
    public enum ScrollOrientation { Vertical, Horizontal, Both, Neither }
    public enum ScrollToPosition { MakeVisible, Start, Center, End }
    public enum TextAlignment { Start, Center, End }
    public enum LineBreakMode { NoWrap, WordWrap, CharacterWrap, HeadTruncation, TailTruncation, MiddleTruncation }
    [Flags] public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }
    public enum Aspect { AspectFit, AspectFill, Fill }
    public enum ItemSizingStrategy { MeasureAllItems, MeasureFirstItem }
    public enum ItemsLayoutOrientation { Vertical, Horizontal }
    [Flags] public enum AbsoluteLayoutFlags { None = 0, XProportional = 1, YProportional = 2, WidthProportional = 4, HeightProportional = 8, PositionProportional = 3, SizeProportional = 12, All = 15 }
    public enum SwipeBehaviorOnInvoked { Auto, Close, RemainOpen }
    public enum GestureStatus { Started, Running, Completed, Canceled }
    public enum NamedSize { Default, Micro, Small, Medium, Large, Body, Header, Title, Subtitle, Caption }
    public enum WebNavigationResult { Success, Cancel, Timeout, Failure }
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

    /// <summary>
    /// SinIn and SinOut carry no curve in this stub, unlike Xamarin.Forms, where each Easing wraps
    /// a function from elapsed time to progress.
    /// </summary>
    public class Easing
    {
        public static readonly Easing SinIn = new Easing(), SinOut = new Easing();
    }

    public static class Device
    {
        public const string Android = "Android";
        public const string iOS = "iOS";
        /// <summary>
        /// Always reports Android, unlike Xamarin.Forms, which reports the platform actually
        /// running, so every OnPlatform choice in XAML takes the Android branch here.
        /// </summary>
        public static string RuntimePlatform => Android;
        public static void BeginInvokeOnMainThread(Action action) => Headless.Post(action);
    }
}
