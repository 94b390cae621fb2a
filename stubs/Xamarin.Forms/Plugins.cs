// Stand-in for Rg.Plugins.Popup, Sharpnado.Shadows, Xamarin.Forms.PancakeView, DevExpress.XamarinForms.CollectionView and Xamarin.CommunityToolkit (headless).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;
        public bool HasSystemPadding { get; set; } = true;
    }
}

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<Pages.PopupPage> PopupStack { get; }
        Task PushAsync(Pages.PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Events { internal static class Namespace { } }
namespace Rg.Plugins.Popup.Interfaces.Animations { internal static class Namespace { } }

namespace Rg.Plugins.Popup.Services
{
    using Rg.Plugins.Popup.Contracts;
    using Rg.Plugins.Popup.Pages;
    public sealed class PopupNavigation : IPopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigation();
        readonly List<PopupPage> stack = new List<PopupPage>();
        public IReadOnlyList<PopupPage> PopupStack => stack;
        /// <summary>
        /// Only records the page, parents it to the application when it has no parent and raises
        /// Appearing, completing at once; animate is ignored and nothing is drawn, unlike
        /// Rg.Plugins.Popup, which shows the page above the app with an optional animation.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            stack.Add(page);
            if (page.Parent == null) page.Parent = Application.Current;
            page.SendAppearing();
            return Task.CompletedTask;
        }
        public Task PopAsync(bool animate = true)
        {
            if (stack.Count == 0) throw new IndexOutOfRangeException("No Page in PopupStack");
            var page = stack[^1];
            stack.RemoveAt(stack.Count - 1);
            page.SendDisappearing();
            if (page.Parent == Application.Current) page.Parent = null;
            return Task.CompletedTask;
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true) => PopupNavigation.Instance.PushAsync(page, animate);
    }
}

namespace Sharpnado.Shades
{
    public static class Initializer
    {
        public static void Initialize(bool loggingEnabled, bool debugLogEnabled = false) { }
    }
    /// <summary>
    /// Offset, Color, Opacity and BlurRadius are plain properties in this stub, so bindings and
    /// styles cannot target them, unlike Sharpnado, where they are bindable properties.
    /// </summary>
    public class Shade : BindableObject
    {
        public Point Offset { get; set; }
        public Color Color { get; set; } = Color.Black;
        public double Opacity { get; set; } = 0.24;
        public double BlurRadius { get; set; } = 12;
    }
    public class Shadows : ContentView
    {
        public static readonly BindableProperty ShadesProperty = P<Shadows>(nameof(Shades), typeof(IEnumerable<Shade>));
        public static readonly BindableProperty CornerRadiusProperty = P<Shadows>(nameof(CornerRadius), typeof(int));
        public IEnumerable<Shade> Shades { get => (IEnumerable<Shade>)GetValue(ShadesProperty); set => SetValue(ShadesProperty, value); }
        public int CornerRadius { get => (int)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
    public sealed class SingleShade : Shade, Xamarin.Forms.Xaml.IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider) => new List<Shade> { this };
    }
}

namespace Sharpnado.Shadows { internal static class Namespace { } }

namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty = P<PancakeView>(nameof(CornerRadius), typeof(CornerRadius));
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
}

namespace DevExpress.XamarinForms.CollectionView
{
    public static class Initializer
    {
        public static void Init() { }
    }
    public class DXCollectionView : ItemsView
    {
        public bool AllowCascadeUpdate { get; set; } = true;
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init() { }
    }
}

namespace Xamarin.CommunityToolkit.Extensions { internal static class Namespace { } }
namespace Xamarin.Forms.StyleSheets { internal static class Namespace { } }
