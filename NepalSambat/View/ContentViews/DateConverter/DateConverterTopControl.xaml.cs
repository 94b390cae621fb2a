/*
 * Code-behind for a XAML-defined view whose markup is compiled at build time.
 */
namespace NepalSambat.View.ContentViews {
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateConverterTopControl : ContentView {
        public DateConverterTopControl() {
            // Creates the XAML-declared children; named elements stay null until this call runs.
            this.InitializeComponent();
        }
    }
}
