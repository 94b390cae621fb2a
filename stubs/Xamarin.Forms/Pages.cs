// Stand-in for Xamarin.Forms (headless): pages, navigation (stacks held in memory) and platform configuration.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        Task PushAsync(Page page);
        Task PushAsync(Page page, bool animated);
        Task<Page> PopAsync();
        Task<Page> PopAsync(bool animated);
        Task PopToRootAsync();
        Task PushModalAsync(Page page);
        Task PushModalAsync(Page page, bool animated);
        Task<Page> PopModalAsync();
        Task<Page> PopModalAsync(bool animated);
    }

    // Navigation of one page: pushes go to the nearest NavigationPage, modals to the application's modal stack.
    internal sealed class PageNavigation : INavigation
    {
        readonly Page page;
        public PageNavigation(Page page) { this.page = page; }
        NavigationPage Host()
        {
            for (Element e = page; e != null; e = e.Parent) if (e is NavigationPage n) return n;
            return (page as TabbedPage)?.CurrentPage as NavigationPage ?? throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");
        }
        static Application App => Application.Current;
        public IReadOnlyList<Page> NavigationStack => page.Parent == null && !(page is NavigationPage) ? new[] { page } : Host().Stack;
        public IReadOnlyList<Page> ModalStack => App.Modals;
        public Task PushAsync(Page p) => Host().Push(p);
        /// <summary>
        /// The animated flag is ignored, and the returned task is already complete. Xamarin.Forms
        /// animates the transition when the flag is true.
        /// </summary>
        public Task PushAsync(Page p, bool animated) => PushAsync(p);
        public Task<Page> PopAsync() => Host().Pop();
        public Task<Page> PopAsync(bool animated) => PopAsync();
        public async Task PopToRootAsync() { var h = Host(); while (h.Stack.Count > 1) await h.Pop(); }
        public Task PushModalAsync(Page p)
        {
            App.Modals.LastOrDefault()?.SendDisappearing();
            if (App.Modals.Count == 0) App.MainPage?.SendDisappearing();
            App.Modals.Add(p);
            if (p.Parent == null) p.Parent = App;
            p.SendAppearing();
            return Task.CompletedTask;
        }
        /// <summary>
        /// The animated flag is ignored, and no modal transition is animated, unlike in
        /// Xamarin.Forms.
        /// </summary>
        public Task PushModalAsync(Page p, bool animated) => PushModalAsync(p);
        public Task<Page> PopModalAsync()
        {
            if (App.Modals.Count == 0) throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
            var p = App.Modals[^1];
            App.Modals.RemoveAt(App.Modals.Count - 1);
            p.SendDisappearing();
            if (p.Parent == App) p.Parent = null;
            (App.Modals.LastOrDefault() ?? App.MainPage)?.SendAppearing();
            return Task.FromResult(p);
        }
        public Task<Page> PopModalAsync(bool animated) => PopModalAsync();
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = P<Page>(nameof(Title), typeof(string));
        public static readonly BindableProperty IconImageSourceProperty = P<Page>(nameof(IconImageSource), typeof(ImageSource));
        public static readonly BindableProperty PaddingProperty = P<Page>(nameof(Padding), typeof(Thickness));
        public static readonly BindableProperty IsBusyProperty = P<Page>(nameof(IsBusy), typeof(bool));
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public ImageSource IconImageSource { get => (ImageSource)GetValue(IconImageSourceProperty); set => SetValue(IconImageSourceProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public INavigation Navigation { get; }
        public Page() { Navigation = new PageNavigation(this); }
        public event EventHandler Appearing, Disappearing;
        internal bool HasAppeared;
        protected virtual void OnAppearing() { }
        protected virtual void OnDisappearing() { }
        protected virtual bool OnBackButtonPressed() => false;
        public void SendAppearing()
        {
            if (HasAppeared) return;
            HasAppeared = true;
            OnAppearing();
            Appearing?.Invoke(this, EventArgs.Empty);
            ShownChild?.SendAppearing();
        }
        public void SendDisappearing()
        {
            if (!HasAppeared) return;
            ShownChild?.SendDisappearing();
            HasAppeared = false;
            OnDisappearing();
            Disappearing?.Invoke(this, EventArgs.Empty);
        }
        internal virtual Page ShownChild => null;
        public IPlatformElementConfiguration<T, Page> On<T>() where T : IConfigPlatform => new PlatformConfig<T, Page> { Element = this };
    }

    [ContentProperty(nameof(Content))]
    public class ContentPage : Page
    {
        public static readonly BindableProperty ContentProperty = P<ContentPage>(nameof(Content), typeof(View), changed: (b, o, n) => { ((Element)b).RemoveLogical((Element)o); ((Element)b).AddLogical((Element)n); });
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }

    [ContentProperty(nameof(Children))]
    public abstract class MultiPage<T> : Page where T : Page
    {
        ElementList<T> children;
        T current;
        public IList<T> Children
        {
            get
            {
                if (children != null) return children;
                children = new ElementList<T>(this);
                children.CollectionChanged += (s, e) => { if (CurrentPage == null || !children.Contains(CurrentPage)) CurrentPage = children.FirstOrDefault(); };
                return children;
            }
        }
        public T CurrentPage
        {
            get => current;
            set
            {
                if (Equals(current, value)) return;
                var old = current;
                current = value;
                if (HasAppeared) { old?.SendDisappearing(); value?.SendAppearing(); }
                OnPropertyChanged(nameof(CurrentPage));
                CurrentPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler CurrentPageChanged;
        internal override Page ShownChild => current;
    }

    public class TabbedPage : MultiPage<Page>
    {
        public static readonly BindableProperty BarBackgroundColorProperty = P<TabbedPage>(nameof(BarBackgroundColor), typeof(Color), Color.Default);
        public Color BarBackgroundColor { get => (Color)GetValue(BarBackgroundColorProperty); set => SetValue(BarBackgroundColorProperty, value); }
    }

    public class NavigationPage : Page
    {
        public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);
        public static void SetHasNavigationBar(BindableObject page, bool value) => page.SetValue(HasNavigationBarProperty, value);
        public static bool GetHasNavigationBar(BindableObject page) => (bool)page.GetValue(HasNavigationBarProperty);
        internal readonly List<Page> Stack = new List<Page>();
        public NavigationPage() { }
        public NavigationPage(Page root) { Push(root); }
        public Page CurrentPage => Stack.LastOrDefault();
        public Page RootPage => Stack.FirstOrDefault();
        internal override Page ShownChild => CurrentPage;
        internal Task Push(Page page)
        {
            if (HasAppeared) CurrentPage?.SendDisappearing();
            Stack.Add(page);
            AddLogical(page);
            if (HasAppeared) page.SendAppearing();
            return Task.CompletedTask;
        }
        internal Task<Page> Pop()
        {
            if (Stack.Count <= 1) return Task.FromResult<Page>(null);
            var page = CurrentPage;
            Stack.Remove(page);
            page.SendDisappearing();
            RemoveLogical(page);
            if (HasAppeared) CurrentPage.SendAppearing();
            return Task.FromResult(page);
        }
    }
}

namespace Xamarin.Forms.PlatformConfiguration
{
    public sealed class iOS : IConfigPlatform { }
    public sealed class Android : IConfigPlatform { }
}

namespace Xamarin.Forms.PlatformConfiguration.iOSSpecific
{
    using FormsPage = Xamarin.Forms.Page;
    public static class Page
    {
        public static readonly BindableProperty UseSafeAreaProperty = BindableProperty.CreateAttached("UseSafeArea", typeof(bool), typeof(Page), false);
        public static IPlatformElementConfiguration<iOS, FormsPage> SetUseSafeArea(this IPlatformElementConfiguration<iOS, FormsPage> config, bool value)
        {
            // This only stores the flag, while on iOS Xamarin.Forms also pads the page to stay
            // inside the safe area.
            config.Element.SetValue(UseSafeAreaProperty, value);
            return config;
        }
    }
}

namespace Xamarin.Forms.PlatformConfiguration.AndroidSpecific
{
    public enum ToolbarPlacement { Default, Top, Bottom }
    public static class TabbedPage
    {
        public static readonly BindableProperty ToolbarPlacementProperty = BindableProperty.CreateAttached("ToolbarPlacement", typeof(ToolbarPlacement), typeof(TabbedPage), ToolbarPlacement.Top);
        public static readonly BindableProperty BarItemColorProperty = BindableProperty.CreateAttached("BarItemColor", typeof(Color), typeof(TabbedPage), Color.Default);
        public static readonly BindableProperty BarSelectedItemColorProperty = BindableProperty.CreateAttached("BarSelectedItemColor", typeof(Color), typeof(TabbedPage), Color.Default);
        public static readonly BindableProperty IsSwipePagingEnabledProperty = BindableProperty.CreateAttached("IsSwipePagingEnabled", typeof(bool), typeof(TabbedPage), true);
        public static readonly BindableProperty OffscreenPageLimitProperty = BindableProperty.CreateAttached("OffscreenPageLimit", typeof(int), typeof(TabbedPage), 3);
    }
}
