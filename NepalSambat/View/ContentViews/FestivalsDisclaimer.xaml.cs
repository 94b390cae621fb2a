/*
 * Reusable Xamarin.Forms view showing a fixed disclaimer about festival dates, with its bindings
 * resolved against the view itself.
 */
using NepalSambat.View.CustomControls;
using Xamarin.Forms;

namespace NepalSambat.View.ContentViews {
    public partial class FestivalsDisclaimer : ContentView {
        public string DisclaimerText { get { return "The festivals listed here are based on Tithi calculated by Nepal Sambat algorithm, and are not directive to celebrate the festivals on the mentioned dates."; } }

        public FestivalsDisclaimer() {
            InitializeComponent();
            // Makes the view its own binding source, so XAML bindings can reach DisclaimerText.
            BindingContext = this;
        }
    }
}
