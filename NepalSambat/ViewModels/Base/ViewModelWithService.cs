/*
 * Base view model that holds caption text copied from the shared composite service and refreshes
 * it when a language change is broadcast. The constructor copies the captions once and subscribes
 * to the same message from two sender types, and both subscriptions route into OnReload.
 */
using NepalSambat.Constants;
using NepalSambat.Services;
using NSLibrary.Interface;
using Spiralogics.Core.BaseClass;
using Xamarin.Forms;

namespace NepalSambat.ViewModels.Base
{
    public class ViewModelWithService : BaseViewModel
    {
        CaptionData appCaptionData;
        public CaptionData AppCaptionData
        {
            get
            {
                return appCaptionData;
            }
            set
            {
                appCaptionData = value;
                OnPropertyChanged(nameof(AppCaptionData));
            }
        }

        public NSCompositeService compositeService = NSCompositeService.GetInstance();

        public ViewModelWithService() : base()
        {
            AppCaptionData = compositeService.AppCaptionData;
            MessagingCenter.Subscribe<SettingViewModel, int>(this, MessagingConstant.FetchLanguageSelectData, (sender, arg) =>
            {
                OnReload(arg);
            });

            MessagingCenter.Subscribe<NSCompositeService, int>(this, MessagingConstant.FetchLanguageSelectData, (sender, arg) =>
            {
                OnReload(arg);
            });
        }

        /// <summary>
        /// Derived models override this and call the base first, so AppCaptionData is current
        /// before they read it; the int payload is not used here.
        /// </summary>
        protected virtual void OnReload(int arg)
        {
            AppCaptionData = compositeService.AppCaptionData;
        }
    }
}
