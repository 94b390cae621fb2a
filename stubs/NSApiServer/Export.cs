// Stand-in for the maker's calendar API (nsapi.example): writes the app's shipped data (data.json, EmbeddedDB.db3, nepali_caption.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSLibrary.Interface;
using SQLite;

namespace NSApiServer
{
    public class MinifiedData
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string NSDate { get; set; }
        public string BSDate { get; set; }
        public string ADDate { get; set; }
        public DateTime ADDateTime { get; set; }
        public string ADMonth { get; set; }
        public string ADDay { get; set; }
        public string ADYear { get; set; }
        public string Meta { get; set; }
    }

    public static class Export
    {
        static string Month(NSCalculatedData row) => row.Date.Substring(0, row.Date.IndexOf('.') + 4);

        /// <summary>Rows of the whole NS months covering <paramref name="from"/> .. <paramref name="to"/>.</summary>
        public static List<NSCalculatedData> Window(DateTime from, DateTime to)
        {
            while (Month(NSCalendar.Row(from.AddDays(-1), false)) == Month(NSCalendar.Row(from, false))) from = from.AddDays(-1);
            while (Month(NSCalendar.Row(to.AddDays(1), false)) == Month(NSCalendar.Row(to, false))) to = to.AddDays(1);
            return Enumerable.Range(0, (to - from).Days + 1).Select(i => NSCalendar.Row(from.AddDays(i))).ToList();
        }

        /// <summary>The captions of a language as plain CaptionData JSON.</summary>
        public static JObject Caption(NSConstants.NSLanguage language)
        {
            var json = JObject.FromObject(new NSCaption(language));
            json.Remove(nameof(NSCaption.InstanceCaptionData));
            return json;
        }

        public static void Write(string dir, DateTime from, DateTime to)
        {
            var rows = Window(from, to);
            File.WriteAllText(Path.Combine(dir, "data.json"), JsonConvert.SerializeObject(rows));
            File.WriteAllText(Path.Combine(dir, "nepali_caption.json"), Caption(NSConstants.NSLanguage.NEPALI).ToString(Formatting.None));
            string db = Path.Combine(dir, "EmbeddedDB.db3");
            File.Delete(db);
            using (var connection = new SQLiteConnection(db))
            {
                connection.CreateTable<MinifiedData>();
                connection.InsertAll(rows.Select(r =>
                {
                    string[] parts = r.Date.Split('|'), ad = parts[2].Split('/');
                    return new MinifiedData
                    {
                        NSDate = parts[0], BSDate = parts[1], ADDate = parts[2], ADDateTime = NSCalendar.ParseAD(parts[2]),
                        ADMonth = ad[0], ADDay = ad[1], ADYear = ad[2], Meta = r.Meta
                    };
                }));
            }
            Console.WriteLine($"{rows.Count} days, {rows[0].Date} .. {rows[rows.Count - 1].Date}, written to {dir}");
        }
    }
}
