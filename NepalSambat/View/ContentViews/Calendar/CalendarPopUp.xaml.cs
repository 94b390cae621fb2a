/*
 * Shows one calendar day in a popup page. The constructor copies an NSCalendarData into bindable
 * string properties for the compiled XAML: the BS day and month, the AD date, a sunrise caption
 * and a newline-joined festival list. Each setter raises a change notification so bound views
 * refresh, and the image-button handler closes the popup.
 */
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NSLibrary.Interface;
using NepalSambat.Services;

namespace NepalSambat.View.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarPopUp : Rg.Plugins.Popup.Pages.PopupPage
    {

        private NSCalendarData _dayInfo;
        public NSCalendarData DayInfo
        {
            get => _dayInfo;
            set
            {
                _dayInfo = value;
                // The caller-member-name overload raises the change for "DayInfo" without passing
                // a name, and the other setters rely on this the same way.
                this.OnPropertyChanged();
            }
        }

        private string _BSDayAndMonth;
        public string BSDayAndMonth
        {
            get => _BSDayAndMonth;
            set
            {
                _BSDayAndMonth = value;
                this.OnPropertyChanged();
            }
        }

        private string _ADDayAndMonth;
        public string ADDayAndMonth
        {
            get => _ADDayAndMonth;
            set
            {
                _ADDayAndMonth = value;
                this.OnPropertyChanged();
            }
        }


        private string festivals;
        public string Festivals
        {
            get => festivals;
            set
            {
                festivals = value;
                this.OnPropertyChanged();
            }
        }

        public void OnImageButtonClickedAsync(object sender, EventArgs e)
        {
            // Pops the topmost page off the shared popup navigation stack; the task is not
            // awaited.
            PopupNavigation.Instance.PopAsync();
        }

        private string sunriseString;
        public string SunriseString
        {
            get => sunriseString;
            set
            {
                sunriseString = value;
                this.OnPropertyChanged();
            }
        }

        public CalendarPopUp(NSCalendarData dayInfo)
        {
            InitializeComponent();

            this.DayInfo = dayInfo;
            // With BSDayString "5" and BSMonthString "M", this gives "5 M".
            this.BSDayAndMonth = this.DayInfo.BSDayString + " " + this.DayInfo.BSMonthString;
            this.ADDayAndMonth = this.DayInfo.ADDateString;
            var compositeService = NSCompositeService.GetInstance();
            // The sunrise text comes from the app-wide singleton's caption data, not from dayInfo,
            // so it does not vary with the day shown.
            this.SunriseString = compositeService.AppCaptionData.Sunrise;

            // Festivals must not be null; an empty list shows "-" instead of a blank.
            if (this.DayInfo.Festivals.Count == 0)
                this.Festivals = "-";
            else
            {
                this.Festivals = this.DayInfo.Festivals[0];
                // For ["A", "B", "C"] the text becomes "A\nB\nC", one festival per line.
                for (int i = 1; i < this.DayInfo.Festivals.Count; i++)
                {
                    this.Festivals = this.Festivals + "\n" + this.DayInfo.Festivals[i];
                }
            }
        }
    }
}
