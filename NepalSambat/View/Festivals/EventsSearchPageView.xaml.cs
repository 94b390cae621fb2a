/*
 * Builds the festival search results page from its compiled XAML; it adds no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventsSearchPageView : ContentPage
    {
        public EventsSearchPageView()
        {
            InitializeComponent();
        }
    }
}
