/*
 * Another member-less Frame subclass, distinct from CustomFrame only by type.
 */
using Xamarin.Forms;

namespace NepalSambat.Controls
{
    public class CustomFrameForEvents : Frame
    {
        public CustomFrameForEvents()
        {
        }
    }
}
