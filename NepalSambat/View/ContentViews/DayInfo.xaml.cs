/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.ContentViews
{
	public partial class DayInfo : ContentView
	{
		public DayInfo()
		{
			// Builds the view's child elements from the paired XAML markup.
			InitializeComponent();
		}
	}
}
