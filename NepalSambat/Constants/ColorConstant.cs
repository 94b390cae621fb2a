/*
 * Exposes two theme colours as static fields, each read once from the application resources
 * through App.GetResourceValue when the class is first used.
 */
using Xamarin.Forms;

namespace NepalSambat.Constants
{
    public class ColorConstant
    {
        public ColorConstant()
        {

        }

        public readonly static Color PrimaryRedConstant = (Color)App.GetResourceValue("ColorPrimaryRed");
        public readonly static Color PrimaryHakuWhiteConstant = (Color)App.GetResourceValue("ColorHakuPatasiWhite");
    }
}
