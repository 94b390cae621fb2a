/*
 * Xamarin.Forms content view whose layout comes from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace NepalSambat.View.ContentViews {
    public partial class CalendarDayDetail : ContentView {
        public CalendarDayDetail() {
            // Builds the controls declared in that XAML.
            InitializeComponent();
        }
    }
}
