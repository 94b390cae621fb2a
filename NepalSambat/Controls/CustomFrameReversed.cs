/*
 * A further member-less Frame subclass that differs only by its type.
 */
using Xamarin.Forms;

namespace NepalSambat.Controls
{
    public class CustomFrameReversed : Frame
    {
        public CustomFrameReversed()
        {
        }

    }
}
