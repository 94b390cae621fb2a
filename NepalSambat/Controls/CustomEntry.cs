/*
 * Subclasses Entry with no added members, giving it its own type.
 */
using Xamarin.Forms;

namespace NepalSambat.Controls
{
    public class CustomEntry : Entry
    {
        public CustomEntry()
        {
        }

    }
}
