/*
 * Shows a short string centred inside a fixed-size round frame. Setting TextValue pushes the new
 * string into the inner label through the property-changed callback.
 */
using Xamarin.Forms;

namespace NepalSambat.View.CustomControls
{
    // For reference:
    // https://stackoverflow.com/questions/54457950/how-do-it-create-a-custom-xamarin-forms-control-with-bindable-properties-in-xama
    public class CircularTagView : Frame
    {
        /// <summary>
        /// The default is null, so the callback runs only once a value is assigned, which happens
        /// after the constructor has created the label.
        /// </summary>
        public static readonly BindableProperty TextValueProperty =
         BindableProperty.Create("TextValue", typeof(string), typeof(CircularTagView), null, propertyChanged: OnTextValueChanged);

        public Label label;

        public string TextValue
        {
            get { return (string)GetValue(TextValueProperty); }
            set { SetValue(TextValueProperty, value); }
        }

        static void OnTextValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The cast holds because the property is registered with CircularTagView as its owner
            // type.
            var control = (CircularTagView)bindable;
            control.label.Text = (string)newValue;
        }

        public CircularTagView()
        {
            // TextValue is still null at this point; later text reaches the label through
            // OnTextValueChanged.
            label = new Label { Text = TextValue, 
                FontSize = 12f, FontFamily = "OpenSansSemiBold",
                TextColor = (Color)App.GetResourceValue("ColorHakuPatasiWhite") };

            SetStyles();
            StackLayout stackLayout = new StackLayout();
            stackLayout.HorizontalOptions = LayoutOptions.CenterAndExpand;
            stackLayout.VerticalOptions = LayoutOptions.Center;

            stackLayout.Children.Add(label);
            Content = stackLayout;
        }

        private void SetStyles()
        {
            float tagSize = 36f;
            HeightRequest = tagSize;
            WidthRequest = tagSize;
            // Half of the 36-unit side gives a radius of 18, which turns the square frame into a
            // circle.
            CornerRadius = tagSize / 2;
            HasShadow = false;
            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.Center;
        }

    }
}
