using System;
using System.Collections.Generic;
using NepalSambat.DB;
using NepalSambat.Utilities;
using NSLibrary.Interface;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NepalSambat.View.Sandbox
{
    public partial class DatabaseSandboxPage : ContentPage
    {
        public DatabaseSandboxPage()
        {
            InitializeComponent();

            initiate();


            LoadResourceJson loadJson = new LoadResourceJson();

            Object captionData = loadJson.GetObjectFromJSON<CaptionData>("NepalSambat.DB.nepali_caption.json");
            Object data = loadJson.GetObjectFromJSON<List<NSCalculatedData>>("NepalSambat.DB.data.json");

        }

        void StepsForSync()
        {
        }

        private async void initiate()
        {
            try
            {
                var db = new NSDatabase();
                var dt = await db.GetDatesInRange(80, "1/1/1994");
                var nsDatelist = new List<NSCalculatedData>();

                foreach (MinifiedData min in dt)
                {
                    nsDatelist.Add(new NSCalculatedData
                    {
                        Date = $"{min.NSDate}|{min.BSDate}|{min.ADDate}",
                        Meta = min.Meta
                    });
                }

                var helper = new CalculatedDateHelper();
            }
            catch (Exception e)
            {

            }
        }

        private void OnClearTapped(object sender, EventArgs args)
        {
        }
    }
}
