/*
 * A Xamarin.Forms page whose content is defined entirely by its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    public partial class LoadingScreenView : ContentPage
    {
        public LoadingScreenView()
        {
            // Builds the XAML controls; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}
