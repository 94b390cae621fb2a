/*
 * Another member-less WebView subclass, separate from CustomWebView by type.
 */
using Xamarin.Forms;

namespace NepalSambat.Controls
{
    public class PdfWebView: WebView
    {
        public PdfWebView()
        {
        }
    }
}
