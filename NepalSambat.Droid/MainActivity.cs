using System;
using System.Linq;
using NepalSambat.Interface;
using Xamarin.Forms;

namespace NepalSambat.Droid
{
    // The Android head, headless: it starts the app as MainActivity.OnCreate does, lets it settle and prints the screen.
    public static class MainActivity
    {
        public static App OnCreate()
        {
            // Forms is initialised before the App is built, as on the device.
            Forms.Init();
            // Registered before the App exists, so that pages resolving IToastMessage get the
            // console version.
            DependencyService.Register<IToastMessage, ToastMessage>();
            return (App)Headless.LoadApplication(new App());
        }

        static int Main()
        {
            OnCreate();
            bool settled = Headless.Settle();
            // Each tab is made current in turn and settled before printing, so its content is
            // loaded when printed.
            if (Application.Current.MainPage is TabbedPage tabs)
                foreach (var tab in tabs.Children.ToList())
                {
                    tabs.CurrentPage = tab;
                    settled &= Headless.Settle();
                    Print(tab);
                }
            else Print(Application.Current.MainPage);
            // Any Settle that fails turns the exit code to 1. The &= keeps an earlier failure.
            return settled ? 0 : 1;
        }

        static void Print(Page page)
        {
            Console.WriteLine($"===== {page.GetType().Name} {(page as NavigationPage)?.CurrentPage.GetType().Name}");
            foreach (string text in Headless.VisibleText(page)) Console.WriteLine(text);
        }
    }

    // Android shows a toast; here the toast's text goes to the console.
    public class ToastMessage : IToastMessage
    {
        /// <summary>
        /// Keeps the most recent toast text so it can be read back after an alert.
        /// </summary>
        public static string LastMessage { get; private set; }

        public void LongAlert(string message)
        {
            LastMessage = message;
            Console.WriteLine($"[toast] {message}");
        }
    }
}
