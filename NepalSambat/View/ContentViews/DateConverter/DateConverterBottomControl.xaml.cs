/*
 * Code-behind for a compiled XAML content view that only builds its markup-defined layout.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews 
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DateConverterBottomControl : ContentView
	{
		public DateConverterBottomControl ()
		{
			// Builds the children declared in XAML; without this call the view has no content.
			InitializeComponent ();
		}
	}
}
