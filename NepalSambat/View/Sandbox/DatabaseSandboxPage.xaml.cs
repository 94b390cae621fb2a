/*
 * Builds the page, starts an asynchronous database range query whose rows are turned into
 * calculated-date records, and deserialises two embedded JSON resources into objects.
 */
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

            // This call is not awaited, so the constructor goes on to the JSON loading while the
            // query runs. Exceptions from initiate are caught inside it and never reach this
            // point.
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
                var rows = await db.GetDatesInRange(80, "1/1/1994");
                var nsDatelist = new List<NSCalculatedData>();

                foreach (MinifiedData row in rows)
                {
                    nsDatelist.Add(new NSCalculatedData
                    {
                        Date = $"{row.NSDate}|{row.BSDate}|{row.ADDate}",
                        Meta = row.Meta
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
