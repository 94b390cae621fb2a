// Stand-in for the maker's calendar API (nsapi.example): HttpListener on loopback answering the v2 endpoints the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using NepalSambat.Constants;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSLibrary.Interface;
using static NSLibrary.Interface.NSConstants;

// DataConstants.cs (compiled in from the app) imports this app namespace without using it
namespace NepalSambat.Models { }

namespace NSApiServer
{
    public static class ApiServer
    {
        static readonly CalculatedDateHelper Helper = new CalculatedDateHelper();
        static readonly string ConstantVersion = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(DataConstants.nsconstants)), 0, 4);

        static ApiServer() => Helper.FillNSConstants(DataConstants.nsconstants);

        /// <summary>Listens on http://127.0.0.1:{port}/ until the returned listener is stopped or disposed.</summary>
        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); } catch (Exception) { break; }
                    _ = Task.Run(() => Answer(context));
                }
            });
            return listener;
        }

        static void Answer(HttpListenerContext context)
        {
            object data;
            try { data = Route(context.Request.Url.AbsolutePath.Trim('/').Split('/')); }
            catch (FormatException) { data = null; }
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Data = data }));
            context.Response.StatusCode = data == null ? 404 : 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static object Route(string[] path)
        {
            if (path.Length < 2 || path[0] != "v2") return null;
            int[] n = path.Skip(2).Select(int.Parse).ToArray();
            if (n.Length > 0 && (n[n.Length - 1] < 0 || n[n.Length - 1] > 2)) return null;
            switch (path[1])
            {
                case "getversion" when n.Length == 0:
                    return new VersionData { APIVersion = "2", DataVersion = "1", ConstantVersion = ConstantVersion };
                case "getnsconstants" when n.Length == 0:
                    return JToken.Parse(DataConstants.nsconstants);
                case "getdropitems" when n.Length == 1:
                    return DropItems((NSLanguage)n[0]);
                case "getdate" when n.Length == 6:
                    DateTime? day = NSCalendar.Find((NSCalendarType)n[0], n[1], n[2], n[3], n[4]);
                    if (day == null) return null;
                    var row = NSCalendar.Row(day.Value);
                    return Helper.GetNSCalendarData(row.Date, row.Meta, (NSLanguage)n[5]);
                default:
                    return null;
            }
        }

        static DropdownData DropItems(NSLanguage language)
        {
            DropItem[] Items(int count, Func<int, string> display) =>
                Enumerable.Range(1, count).Select(v => new DropItem { Value = v, DisplayValue = display(v) }).ToArray();
            Func<int, string> digits = v => language == NSLanguage.ENGLISH ? v.ToString() : NSDigits(v);
            Func<int, string> Names(IReadOnlyDictionary<int, string[]> names) => v => names.GetIndexValue(v, (int)language);
            return new DropdownData
            {
                NSYears = Helper.GetCalanderYears(language, NSCalendarType.NS).ToArray(),
                NSMonths = Items(14, Names(NS_MONTH)), NSPakshas = Items(2, Names(NS_PAKSHA)), NSDays = Items(15, digits),
                BSYears = Helper.GetCalanderYears(language, NSCalendarType.BS).ToArray(),
                BSMonths = Items(12, Names(NS_BS_MONTH)), BSDays = Items(32, digits),
                ADYears = Helper.GetCalanderYears(language, NSCalendarType.AD).ToArray(),
                ADMonths = Items(12, Names(NS_AD_MONTH)), ADDays = Items(31, digits)
            };
        }
    }
}
