// Stand-in for Xamarin.Forms (headless): visual elements, layouts and controls; properties only store values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    // A list whose items become logical children of their owner.
    public sealed class ElementList<T> : ObservableCollection<T> where T : class
    {
        readonly Element owner;
        internal ElementList(Element owner) { this.owner = owner; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); owner.AddLogical(item as Element); (owner as Layout)?.ChildAdded(item as View); }
        protected override void RemoveItem(int index) { owner.RemoveLogical(this[index] as Element); base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var i in this) owner.RemoveLogical(i as Element); base.ClearItems(); }
        protected override void SetItem(int index, T item) { owner.RemoveLogical(this[index] as Element); base.SetItem(index, item); owner.AddLogical(item as Element); }
    }

    public class VisualElement : Element
    {
        internal static BindableProperty P<TOwner>(string name, Type type, object def = null, BindingMode mode = BindingMode.OneWay, BindableProperty.BindingPropertyChangedDelegate changed = null)
            => BindableProperty.Create(name, type, typeof(TOwner), def, mode, changed);
        public static readonly BindableProperty IsVisibleProperty = P<VisualElement>(nameof(IsVisible), typeof(bool), true);
        public static readonly BindableProperty IsEnabledProperty = P<VisualElement>(nameof(IsEnabled), typeof(bool), true);
        public static readonly BindableProperty OpacityProperty = P<VisualElement>(nameof(Opacity), typeof(double), 1.0);
        public static readonly BindableProperty BackgroundColorProperty = P<VisualElement>(nameof(BackgroundColor), typeof(Color), Color.Default);
        public static readonly BindableProperty HeightRequestProperty = P<VisualElement>(nameof(HeightRequest), typeof(double), -1.0);
        public static readonly BindableProperty WidthRequestProperty = P<VisualElement>(nameof(WidthRequest), typeof(double), -1.0);
        public static readonly BindableProperty MinimumHeightRequestProperty = P<VisualElement>(nameof(MinimumHeightRequest), typeof(double), -1.0);
        public static readonly BindableProperty TranslationXProperty = P<VisualElement>(nameof(TranslationX), typeof(double));
        public static readonly BindableProperty TranslationYProperty = P<VisualElement>(nameof(TranslationY), typeof(double));
        public static readonly BindableProperty RotationProperty = P<VisualElement>(nameof(Rotation), typeof(double));
        public static readonly BindableProperty InputTransparentProperty = P<VisualElement>(nameof(InputTransparent), typeof(bool));
        public static readonly BindableProperty StyleProperty = P<VisualElement>(nameof(Style), typeof(Style), changed: (b, o, n) => { (o as Style)?.Unapply(b); (n as Style)?.Apply(b); });
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public double HeightRequest { get => (double)GetValue(HeightRequestProperty); set => SetValue(HeightRequestProperty, value); }
        public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
        public double MinimumHeightRequest { get => (double)GetValue(MinimumHeightRequestProperty); set => SetValue(MinimumHeightRequestProperty, value); }
        public double TranslationX { get => (double)GetValue(TranslationXProperty); set => SetValue(TranslationXProperty, value); }
        public double TranslationY { get => (double)GetValue(TranslationYProperty); set => SetValue(TranslationYProperty, value); }
        public double Rotation { get => (double)GetValue(RotationProperty); set => SetValue(RotationProperty, value); }
        public bool InputTransparent { get => (bool)GetValue(InputTransparentProperty); set => SetValue(InputTransparentProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
        /// <summary>
        /// Unlike Xamarin.Forms, where Height and Width hold the size set by the last layout pass,
        /// this stub has no layout pass and returns HeightRequest and WidthRequest. So they read -1
        /// until a request is set, and then they equal that request.
        /// </summary>
        public double Height => HeightRequest;
        public double Width => WidthRequest;
        public ResourceDictionary Resources { get; set; }
        internal override ResourceDictionary LocalResources => Resources;
        IList<TriggerBase> triggers;
        public IList<TriggerBase> Triggers => triggers ??= new AttachedList<TriggerBase>(t => t.Attach(this));
    }

    internal sealed class AttachedList<T> : Collection<T>
    {
        readonly Action<T> attach;
        public AttachedList(Action<T> attach) { this.attach = attach; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); attach(item); }
    }

    public static class ViewExtensions
    {
        /// <summary>
        /// Xamarin.Forms animates Opacity over length milliseconds using the given easing. This
        /// stub ignores length and easing, sets the final opacity at once, and returns an already
        /// completed task.
        /// </summary>
        public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null) { view.Opacity = opacity; return Task.FromResult(true); }
        /// <summary>
        /// As with FadeTo, no animation runs here: length and easing are ignored, both translations
        /// jump straight to their targets, and the returned task has already completed.
        /// </summary>
        public static Task<bool> TranslateTo(this VisualElement view, double x, double y, uint length = 250, Easing easing = null) { view.TranslationX = x; view.TranslationY = y; return Task.FromResult(true); }
    }

    public class View : VisualElement
    {
        public static readonly BindableProperty MarginProperty = P<View>(nameof(Margin), typeof(Thickness));
        public static readonly BindableProperty HorizontalOptionsProperty = P<View>(nameof(HorizontalOptions), typeof(LayoutOptions), LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = P<View>(nameof(VerticalOptions), typeof(LayoutOptions), LayoutOptions.Fill);
        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
        public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }
        IList<IGestureRecognizer> gestures;
        public IList<IGestureRecognizer> GestureRecognizers => gestures ??= new ElementList<IGestureRecognizer>(this);
    }

    public abstract class Layout : View
    {
        public static readonly BindableProperty PaddingProperty = P<Layout>(nameof(Padding), typeof(Thickness));
        public static readonly BindableProperty IsClippedToBoundsProperty = P<Layout>(nameof(IsClippedToBounds), typeof(bool));
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public bool IsClippedToBounds { get => (bool)GetValue(IsClippedToBoundsProperty); set => SetValue(IsClippedToBoundsProperty, value); }
        internal virtual void ChildAdded(View child) { }
    }

    [ContentProperty(nameof(Children))]
    public abstract class Layout<T> : Layout where T : View
    {
        ElementList<T> children;
        public IList<T> Children => children ??= new ElementList<T>(this);
    }

    [ContentProperty(nameof(Content))]
    public class ContentView : Layout
    {
        public static readonly BindableProperty ContentProperty = P<ContentView>(nameof(Content), typeof(View), changed: (b, o, n) => { ((Element)b).RemoveLogical((Element)o); ((Element)b).AddLogical((Element)n); });
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }

    public class Frame : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty = P<Frame>(nameof(CornerRadius), typeof(float), -1f);
        public static readonly BindableProperty HasShadowProperty = P<Frame>(nameof(HasShadow), typeof(bool), true);
        public static readonly BindableProperty BorderColorProperty = P<Frame>(nameof(BorderColor), typeof(Color), Color.Default);
        public float CornerRadius { get => (float)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public bool HasShadow { get => (bool)GetValue(HasShadowProperty); set => SetValue(HasShadowProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    }

    public class ScrollView : ContentView
    {
        public static readonly BindableProperty OrientationProperty = P<ScrollView>(nameof(Orientation), typeof(ScrollOrientation));
        public ScrollOrientation Orientation { get => (ScrollOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        /// <summary>
        /// Both overloads do nothing and return a completed task, whereas Xamarin.Forms scrolls the
        /// content to the element or offset, so scroll position is never tracked in this stub.
        /// </summary>
        public Task ScrollToAsync(Element element, ScrollToPosition position, bool animated) => Task.CompletedTask;
        public Task ScrollToAsync(double x, double y, bool animated) => Task.CompletedTask;
    }

    public class StackLayout : Layout<View>
    {
        public static readonly BindableProperty OrientationProperty = P<StackLayout>(nameof(Orientation), typeof(StackOrientation));
        public static readonly BindableProperty SpacingProperty = P<StackLayout>(nameof(Spacing), typeof(double), 6.0);
        public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }
    }

    public class FlexLayout : Layout<View>
    {
        public FlexWrap Wrap { get; set; }
        public FlexAlignItems AlignItems { get; set; }
        public FlexJustify JustifyContent { get; set; }
    }

    public class AbsoluteLayout : Layout<View>
    {
        public static readonly BindableProperty LayoutBoundsProperty = BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(AbsoluteLayout), new Rectangle(0, 0, -1, -1));
        public static readonly BindableProperty LayoutFlagsProperty = BindableProperty.CreateAttached("LayoutFlags", typeof(AbsoluteLayoutFlags), typeof(AbsoluteLayout), AbsoluteLayoutFlags.None);
        public static void SetLayoutBounds(BindableObject b, Rectangle r) => b.SetValue(LayoutBoundsProperty, r);
        public static void SetLayoutFlags(BindableObject b, AbsoluteLayoutFlags f) => b.SetValue(LayoutFlagsProperty, f);
    }

    public sealed class RowDefinition
    {
        public GridLength Height { get; set; } = GridLength.Star;
    }
    public sealed class ColumnDefinition
    {
        public GridLength Width { get; set; } = GridLength.Star;
    }
    public sealed class RowDefinitionCollection : List<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : List<ColumnDefinition> { }

    public class Grid : Layout<View>
    {
        public static readonly BindableProperty RowProperty = BindableProperty.CreateAttached("Row", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid), 0);
        public static readonly BindableProperty RowSpanProperty = BindableProperty.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty ColumnSpanProperty = BindableProperty.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
        public static readonly BindableProperty RowSpacingProperty = P<Grid>(nameof(RowSpacing), typeof(double), 6.0);
        public static readonly BindableProperty ColumnSpacingProperty = P<Grid>(nameof(ColumnSpacing), typeof(double), 6.0);
        public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
        public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }
        public RowDefinitionCollection RowDefinitions { get; set; } = new RowDefinitionCollection();
        public ColumnDefinitionCollection ColumnDefinitions { get; set; } = new ColumnDefinitionCollection();
        public static void SetRow(BindableObject b, int v) => b.SetValue(RowProperty, v);
        public static void SetColumn(BindableObject b, int v) => b.SetValue(ColumnProperty, v);
        public static void SetRowSpan(BindableObject b, int v) => b.SetValue(RowSpanProperty, v);
        public static void SetColumnSpan(BindableObject b, int v) => b.SetValue(ColumnSpanProperty, v);
        public static int GetRow(BindableObject b) => (int)b.GetValue(RowProperty);
        public static int GetColumn(BindableObject b) => (int)b.GetValue(ColumnProperty);
    }

    public static class GridChildrenExtensions
    {
        public static void Add(this IList<View> children, View view, int left, int top)
        {
            Grid.SetColumn(view, left);
            Grid.SetRow(view, top);
            children.Add(view);
        }
    }

    public class Label : View
    {
        public static readonly BindableProperty TextProperty = P<Label>(nameof(Text), typeof(string));
        public static readonly BindableProperty TextColorProperty = P<Label>(nameof(TextColor), typeof(Color), Color.Default);
        public static readonly BindableProperty FontSizeProperty = P<Label>(nameof(FontSize), typeof(double), 14.0);
        public static readonly BindableProperty FontFamilyProperty = P<Label>(nameof(FontFamily), typeof(string));
        public static readonly BindableProperty FontAttributesProperty = P<Label>(nameof(FontAttributes), typeof(FontAttributes));
        public static readonly BindableProperty HorizontalTextAlignmentProperty = P<Label>(nameof(HorizontalTextAlignment), typeof(TextAlignment));
        public static readonly BindableProperty VerticalTextAlignmentProperty = P<Label>(nameof(VerticalTextAlignment), typeof(TextAlignment));
        public static readonly BindableProperty LineBreakModeProperty = P<Label>(nameof(LineBreakMode), typeof(LineBreakMode), LineBreakMode.WordWrap);
        public static readonly BindableProperty MaxLinesProperty = P<Label>(nameof(MaxLines), typeof(int), -1);
        public static readonly BindableProperty LineHeightProperty = P<Label>(nameof(LineHeight), typeof(double), -1.0);
        public static readonly BindableProperty CharacterSpacingProperty = P<Label>(nameof(CharacterSpacing), typeof(double));
        public static readonly BindableProperty PaddingProperty = P<Label>(nameof(Padding), typeof(Thickness));
        public static readonly BindableProperty FormattedTextProperty = P<Label>(nameof(FormattedText), typeof(FormattedString), changed: (b, o, n) => { ((Element)b).RemoveLogical((Element)o); ((Element)b).AddLogical((Element)n); });
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public LineBreakMode LineBreakMode { get => (LineBreakMode)GetValue(LineBreakModeProperty); set => SetValue(LineBreakModeProperty, value); }
        public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }
        public double LineHeight { get => (double)GetValue(LineHeightProperty); set => SetValue(LineHeightProperty, value); }
        public double CharacterSpacing { get => (double)GetValue(CharacterSpacingProperty); set => SetValue(CharacterSpacingProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public FormattedString FormattedText { get => (FormattedString)GetValue(FormattedTextProperty); set => SetValue(FormattedTextProperty, value); }
    }

    [ContentProperty(nameof(Spans))]
    public class FormattedString : Element
    {
        ElementList<Span> spans;
        public IList<Span> Spans => spans ??= new ElementList<Span>(this);
        public override string ToString() => string.Concat(Spans.Select(s => s.Text));
    }

    [ContentProperty(nameof(Text))]
    public class Span : Element
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Span), "");
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Span), Color.Default);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Span), 14.0);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Span));
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(Span));
        public static readonly BindableProperty StyleProperty = VisualElement.StyleProperty;
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = P<Button>(nameof(Text), typeof(string));
        public static readonly BindableProperty TextColorProperty = P<Button>(nameof(TextColor), typeof(Color), Color.Default);
        public static readonly BindableProperty FontSizeProperty = P<Button>(nameof(FontSize), typeof(double), 14.0);
        public static readonly BindableProperty FontFamilyProperty = P<Button>(nameof(FontFamily), typeof(string));
        public static readonly BindableProperty FontAttributesProperty = P<Button>(nameof(FontAttributes), typeof(FontAttributes));
        public static readonly BindableProperty CornerRadiusProperty = P<Button>(nameof(CornerRadius), typeof(int), -1);
        public static readonly BindableProperty PaddingProperty = P<Button>(nameof(Padding), typeof(Thickness));
        public static readonly BindableProperty CommandProperty = P<Button>(nameof(Command), typeof(ICommand));
        public static readonly BindableProperty CommandParameterProperty = P<Button>(nameof(CommandParameter), typeof(object));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public int CornerRadius { get => (int)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public event EventHandler Clicked;
        public void SendClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
            if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
        }
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = P<Image>(nameof(Source), typeof(ImageSource));
        public static readonly BindableProperty AspectProperty = P<Image>(nameof(Aspect), typeof(Aspect));
        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
    }

    public class ImageButton : View
    {
        public static readonly BindableProperty SourceProperty = P<ImageButton>(nameof(Source), typeof(ImageSource));
        public static readonly BindableProperty AspectProperty = P<ImageButton>(nameof(Aspect), typeof(Aspect));
        public static readonly BindableProperty PaddingProperty = P<ImageButton>(nameof(Padding), typeof(Thickness));
        public static readonly BindableProperty CommandProperty = P<ImageButton>(nameof(Command), typeof(ICommand));
        public static readonly BindableProperty CommandParameterProperty = P<ImageButton>(nameof(CommandParameter), typeof(object));
        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public event EventHandler Clicked;
        public void SendClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
            if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
        }
    }

    public abstract class ImageSource : Element
    {
        public static ImageSource FromFile(string file) => new FileImageSource { File = file };
        public static ImageSource FromUri(Uri uri) => new UriImageSource { Uri = uri };
        public static implicit operator ImageSource(string source) => source == null ? null
            : Uri.TryCreate(source, UriKind.Absolute, out var uri) && uri.Scheme != "file" ? FromUri(uri) : FromFile(source);
    }
    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
        public override string ToString() => File;
        public override bool Equals(object obj) => obj is FileImageSource f && f.File == File;
        public override int GetHashCode() => File?.GetHashCode() ?? 0;
    }
    public sealed class UriImageSource : ImageSource
    {
        public Uri Uri { get; set; }
        public override string ToString() => Uri?.ToString();
    }

    public class BoxView : View
    {
        public static readonly BindableProperty ColorProperty = P<BoxView>(nameof(Color), typeof(Color), Color.Default);
        public static readonly BindableProperty CornerRadiusProperty = P<BoxView>(nameof(CornerRadius), typeof(CornerRadius));
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }

    public class ActivityIndicator : View
    {
        public static readonly BindableProperty IsRunningProperty = P<ActivityIndicator>(nameof(IsRunning), typeof(bool));
        public static readonly BindableProperty ColorProperty = P<ActivityIndicator>(nameof(Color), typeof(Color), Color.Default);
        public bool IsRunning { get => (bool)GetValue(IsRunningProperty); set => SetValue(IsRunningProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }

    public abstract class WebViewSource : BindableObject { }
    public sealed class UrlWebViewSource : WebViewSource
    {
        public string Url { get; set; }
    }
    public class WebNavigatingEventArgs : EventArgs
    {
        public WebNavigatingEventArgs(string url) { Url = url; }
        public string Url { get; }
        public bool Cancel { get; set; }
    }
    public class WebNavigatedEventArgs : EventArgs
    {
        public WebNavigatedEventArgs(string url, WebNavigationResult result) { Url = url; Result = result; }
        public string Url { get; }
        public WebNavigationResult Result { get; }
    }

    public class WebView : View
    {
        public static readonly BindableProperty SourceProperty = P<WebView>(nameof(Source), typeof(WebViewSource), changed: (b, o, n) => ((WebView)b).Navigate(n as UrlWebViewSource));
        public WebViewSource Source { get => (WebViewSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public event EventHandler<WebNavigatingEventArgs> Navigating;
        public event EventHandler<WebNavigatedEventArgs> Navigated;
        /// <summary>
        /// Xamarin.Forms loads the page and reports the real outcome. This stub loads nothing:
        /// setting a UrlWebViewSource raises Navigating and then, unless a handler sets Cancel,
        /// raises Navigated with Success at once on the same call. Sources of any other kind raise
        /// neither event.
        /// </summary>
        void Navigate(UrlWebViewSource source)
        {
            if (source == null) return;
            var e = new WebNavigatingEventArgs(source.Url);
            Navigating?.Invoke(this, e);
            if (!e.Cancel) Navigated?.Invoke(this, new WebNavigatedEventArgs(source.Url, WebNavigationResult.Success));
        }
    }

    public class Picker : View
    {
        public static readonly BindableProperty ItemsSourceProperty = P<Picker>(nameof(ItemsSource), typeof(IList));
        public static readonly BindableProperty SelectedItemProperty = P<Picker>(nameof(SelectedItem), typeof(object), mode: BindingMode.TwoWay);
        public static readonly BindableProperty TitleProperty = P<Picker>(nameof(Title), typeof(string));
        public static readonly BindableProperty TextColorProperty = P<Picker>(nameof(TextColor), typeof(Color), Color.Default);
        public static readonly BindableProperty FontSizeProperty = P<Picker>(nameof(FontSize), typeof(double), 14.0);
        public static readonly BindableProperty FontFamilyProperty = P<Picker>(nameof(FontFamily), typeof(string));
        public static readonly BindableProperty HorizontalTextAlignmentProperty = P<Picker>(nameof(HorizontalTextAlignment), typeof(TextAlignment));
        public static readonly BindableProperty VerticalTextAlignmentProperty = P<Picker>(nameof(VerticalTextAlignment), typeof(TextAlignment));
        public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public BindingBase ItemDisplayBinding { get; set; }
        public string DisplayText(object item)
        {
            if (item == null || ItemDisplayBinding == null) return item?.ToString();
            var probe = new Label { BindingContext = item };
            probe.SetBinding(Label.TextProperty, ItemDisplayBinding);
            return probe.Text;
        }
    }

    public class Entry : View
    {
        public static readonly BindableProperty TextProperty = P<Entry>(nameof(Text), typeof(string), mode: BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = P<Entry>(nameof(Placeholder), typeof(string));
        public static readonly BindableProperty TextColorProperty = P<Entry>(nameof(TextColor), typeof(Color), Color.Default);
        public static readonly BindableProperty FontSizeProperty = P<Entry>(nameof(FontSize), typeof(double), 14.0);
        public static readonly BindableProperty FontFamilyProperty = P<Entry>(nameof(FontFamily), typeof(string));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public TextAlignment VerticalTextAlignment { get; set; }
        public ClearButtonVisibility ClearButtonVisibility { get; set; }
        public Color PlaceholderColor { get; set; }
    }

    public class DatePicker : View
    {
        public static readonly BindableProperty DateProperty = P<DatePicker>(nameof(Date), typeof(DateTime), DateTime.Today, BindingMode.TwoWay);
        public DateTime Date { get => (DateTime)GetValue(DateProperty); set => SetValue(DateProperty, value); }
    }

    public interface IGestureRecognizer { }
    public class GestureRecognizer : Element, IGestureRecognizer { }
    public sealed class TapGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapGestureRecognizer));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TapGestureRecognizer));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public int NumberOfTapsRequired { get; set; } = 1;
        public event EventHandler Tapped;
        public void SendTapped(View sender)
        {
            if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
            Tapped?.Invoke(sender, new TappedEventArgs(CommandParameter));
        }
    }
    public class TappedEventArgs : EventArgs
    {
        public TappedEventArgs(object parameter) { Parameter = parameter; }
        public object Parameter { get; }
    }
    public sealed class PanGestureRecognizer : GestureRecognizer
    {
        public event EventHandler<PanUpdatedEventArgs> PanUpdated;
    }
    public class PanUpdatedEventArgs : EventArgs
    {
        public PanUpdatedEventArgs(GestureStatus type, int gestureId, double totalx = 0, double totaly = 0) { StatusType = type; GestureId = gestureId; TotalX = totalx; TotalY = totaly; }
        public GestureStatus StatusType { get; }
        public int GestureId { get; }
        public double TotalX { get; }
        public double TotalY { get; }
    }
    public enum SwipeDirection { Right = 1, Left = 2, Up = 4, Down = 8 }
    public sealed class SwipeGestureRecognizer : GestureRecognizer
    {
        public SwipeDirection Direction { get; set; }
        public event EventHandler<SwipedEventArgs> Swiped;
    }
    public class SwipedEventArgs : EventArgs
    {
        public SwipedEventArgs(object parameter, SwipeDirection direction) { Parameter = parameter; Direction = direction; }
        public object Parameter { get; }
        public SwipeDirection Direction { get; }
    }

    public class SwipeView : ContentView
    {
        SwipeItems right, left;
        public SwipeItems RightItems { get => right; set { RemoveLogical(right); AddLogical(right = value); } }
        public SwipeItems LeftItems { get => left; set { RemoveLogical(left); AddLogical(left = value); } }
        public event EventHandler<SwipeStartedEventArgs> SwipeStarted;
        public event EventHandler<SwipeEndedEventArgs> SwipeEnded;
        public bool IsOpen { get; private set; }
        /// <summary>
        /// Close here only clears IsOpen, with or without animation. Nothing in this stub ever sets
        /// IsOpen to true or raises SwipeStarted or SwipeEnded, which Xamarin.Forms raises when the
        /// user swipes.
        /// </summary>
        public void Close(bool animated = true) => IsOpen = false;
    }
    public class SwipeStartedEventArgs : EventArgs
    {
        public SwipeStartedEventArgs(SwipeDirection direction) { SwipeDirection = direction; }
        public SwipeDirection SwipeDirection { get; }
    }
    public class SwipeEndedEventArgs : EventArgs
    {
        public SwipeEndedEventArgs(SwipeDirection direction, bool isOpen) { SwipeDirection = direction; IsOpen = isOpen; }
        public SwipeDirection SwipeDirection { get; }
        public bool IsOpen { get; }
    }
    [ContentProperty(nameof(Items))]
    public sealed class SwipeItems : Element, IEnumerable<Element>
    {
        ElementList<Element> items;
        public IList<Element> Items => items ??= new ElementList<Element>(this);
        public SwipeBehaviorOnInvoked SwipeBehaviorOnInvoked { get; set; }
        public void Add(Element item) => Items.Add(item);
        public IEnumerator<Element> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class SwipeItemView : ContentView
    {
        public static readonly BindableProperty CommandProperty = P<SwipeItemView>(nameof(Command), typeof(ICommand));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    }

    public abstract class ItemsLayout : BindableObject, IItemsLayout
    {
        public ItemsLayoutOrientation Orientation { get; set; }
    }
    public class LinearItemsLayout : ItemsLayout
    {
        public static readonly LinearItemsLayout Vertical = new LinearItemsLayout();
        public double ItemSpacing { get; set; }
    }
    public class GridItemsLayout : ItemsLayout
    {
        public int Span { get; set; } = 1;
        public double HorizontalItemSpacing { get; set; }
        public double VerticalItemSpacing { get; set; }
    }

    // Creates one view per item of ItemsSource from ItemTemplate (BindingContext = the item).
    public abstract class ItemsView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = P<ItemsView>(nameof(ItemsSource), typeof(IEnumerable), changed: (b, o, n) => ((ItemsView)b).SourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = P<ItemsView>(nameof(ItemTemplate), typeof(DataTemplate), changed: (b, o, n) => ((ItemsView)b).Regenerate());
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        // Shown (as the only child) while there are no items.
        public static readonly BindableProperty EmptyViewProperty = P<ItemsView>(nameof(EmptyView), typeof(View), changed: (b, o, n) => ((ItemsView)b).Regenerate());
        public View EmptyView { get => (View)GetValue(EmptyViewProperty); set => SetValue(EmptyViewProperty, value); }
        internal List<object> Items => ItemsSource?.Cast<object>().ToList() ?? new List<object>();
        /// <summary>
        /// Empty body: Xamarin.Forms scrolls the list to the item at index, but this stub ignores
        /// every argument.
        /// </summary>
        public void ScrollTo(int index, int groupIndex = -1, ScrollToPosition position = ScrollToPosition.MakeVisible, bool animate = true) { }
        void SourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged o) o.CollectionChanged -= CollectionChanged;
            if (newSource is INotifyCollectionChanged n) n.CollectionChanged += CollectionChanged;
            Regenerate();
        }
        bool regenerating;
        // as on a phone, the item views follow the collection's changes once, on the next main-thread turn
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (regenerating) return;
            regenerating = true;
            Headless.Post(() => { regenerating = false; Regenerate(); });
        }
        internal virtual IEnumerable<(object Item, DataTemplate Template)> Rows() => Items.Select(i => (i, ItemTemplate));
        /// <summary>
        /// Xamarin.Forms lets the platform renderer create item views as they come into view. This
        /// stub instead builds a view for every row at once and keeps them as logical children. It
        /// discards and rebuilds all of them on each source, template or collection change, so item
        /// views are never reused between regenerations.
        /// </summary>
        internal void Regenerate()
        {
            foreach (var c in LogicalChildren.ToList()) { if (c != EmptyView) c.DetachTree(); RemoveLogical(c); }
            foreach (var (item, template) in Rows()) AddLogical(BindableLayout.CreateItemView(item, template, this));
            if (LogicalChildren.Count == 0) AddLogical(EmptyView);
            OnItemsChanged();
        }
        protected virtual void OnItemsChanged() { }
    }

    public class CollectionView : ItemsView
    {
        public static readonly BindableProperty SelectedItemProperty = P<CollectionView>(nameof(SelectedItem), typeof(object), mode: BindingMode.TwoWay);
        public static readonly BindableProperty GroupHeaderTemplateProperty = P<CollectionView>(nameof(GroupHeaderTemplate), typeof(DataTemplate), changed: (b, o, n) => ((ItemsView)b).Regenerate());
        public static readonly BindableProperty IsGroupedProperty = P<CollectionView>(nameof(IsGrouped), typeof(bool), changed: (b, o, n) => ((ItemsView)b).Regenerate());
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public bool IsGrouped { get => (bool)GetValue(IsGroupedProperty); set => SetValue(IsGroupedProperty, value); }
        public IItemsLayout ItemsLayout { get; set; }
        public ItemSizingStrategy ItemSizingStrategy { get; set; }
        internal override IEnumerable<(object, DataTemplate)> Rows() => !IsGrouped ? base.Rows()
            : Items.SelectMany(g => ((IEnumerable)g).Cast<object>().Select(i => (i, ItemTemplate)).Prepend((g, GroupHeaderTemplate)));
    }
    public interface IItemsLayout { }

    public class CarouselView : ItemsView
    {
        public static readonly BindableProperty PositionProperty = P<CarouselView>(nameof(Position), typeof(int), mode: BindingMode.TwoWay, changed: (b, o, n) => ((CarouselView)b).Sync(true));
        public static readonly BindableProperty CurrentItemProperty = P<CarouselView>(nameof(CurrentItem), typeof(object), mode: BindingMode.TwoWay, changed: (b, o, n) => ((CarouselView)b).Sync(false));
        public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public bool Loop { get; set; } = true;
        void Sync(bool fromPosition)
        {
            var items = Items;
            if (fromPosition && Position >= 0 && Position < items.Count && !Equals(CurrentItem, items[Position])) CurrentItem = items[Position];
            else if (!fromPosition && items.IndexOf(CurrentItem) is int i && i >= 0 && i != Position) Position = i;
        }
        protected override void OnItemsChanged() => Sync(true);
    }

    public static class BindableLayout
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<BindableObject, NotifyCollectionChangedEventHandler> handlers = new System.Runtime.CompilerServices.ConditionalWeakTable<BindableObject, NotifyCollectionChangedEventHandler>();
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.CreateAttached("ItemsSource", typeof(IEnumerable), typeof(BindableLayout), null, propertyChanged: (b, o, n) =>
        {
            var h = handlers.GetValue(b, k => (s, e) => Fill(k));
            if (o is INotifyCollectionChanged oc) oc.CollectionChanged -= h;
            if (n is INotifyCollectionChanged nc) nc.CollectionChanged += h;
            Fill(b);
        });
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.CreateAttached("ItemTemplate", typeof(DataTemplate), typeof(BindableLayout), null, propertyChanged: (b, o, n) => Fill(b));
        public static void SetItemsSource(BindableObject b, IEnumerable v) => b.SetValue(ItemsSourceProperty, v);
        public static void SetItemTemplate(BindableObject b, DataTemplate v) => b.SetValue(ItemTemplateProperty, v);
        /// <summary>
        /// Xamarin.Forms BindableLayout updates children item by item from each collection change.
        /// This stub clears every child and recreates one view per item whenever the source, the
        /// template or the observed collection changes.
        /// </summary>
        static void Fill(BindableObject b)
        {
            var layout = (Layout<View>)b;
            foreach (var c in layout.Children) c.DetachTree();
            layout.Children.Clear();
            var template = (DataTemplate)b.GetValue(ItemTemplateProperty);
            foreach (var item in (IEnumerable)b.GetValue(ItemsSourceProperty) ?? Array.Empty<object>()) layout.Children.Add((View)CreateItemView(item, template, layout));
        }
        internal static Element CreateItemView(object item, DataTemplate template, BindableObject container)
        {
            var view = (Element)(template?.CreateContent() ?? new Label { Text = item?.ToString() });
            view.BindingContext = item;
            return view;
        }
    }
}
