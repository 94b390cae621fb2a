/*
 * A content view whose constructor only builds the visual tree declared in its XAML.
 */
using NepalSambat.View.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace NepalSambat.View.ContentViews
{
    public partial class CalendarTopControl : ContentView
    {
        public CalendarTopControl()
        {
            // Must run before any named XAML element is accessed.
            InitializeComponent();
        }
    }
}
