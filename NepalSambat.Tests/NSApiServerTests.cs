/*
 * Checks calendar rows against known dates, reads a year of rows back in every language, and
 * queries the HTTP API's getdate endpoint. The first two tests call NSCalendar and Export
 * directly. The third starts an ApiServer on a free loopback port and queries it with HttpClient.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NSApiServer;
using NSLibrary.Interface;
using Xunit;

public class NSApiServerTests
{
    [Theory]
    [InlineData("2025-04-14", "2082.1.1")]
    [InlineData("2026-04-14", "2083.1.1")]
    [InlineData("2025-10-21", "1145.1202.150|2082.7.4")] // Laxmi Puja: Kaula Ga 15 (new moon)
    [InlineData("2025-10-22", "1146.0101.010|2082.7.5")] // NS new year: Kachhala Thwa 1
    [InlineData("2025-11-20", "1146.0102.150")] // new moon
    [InlineData("2025-12-04", "1146.0201.159")] // full moon, Punhi named on the day Chaturdashi ends and Punhi is skipped
    public void RowsMatchKnownDates(string ad, string expected)
    {
        // Contains lets an expected value be just a part of the row's Date, as in the cases that
        // give only the first part.
        Assert.Contains(expected, NSCalendar.Row(DateTime.Parse(ad)).Date);
    }

    [Fact]
    public void AYearHasALeapMonthRepeatedAndSkippedTithisAndRowsParseInAllLanguages()
    {
        var rows = Export.Window(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
        // Each row is parsed once per NSLanguage. Because the final check counts distinct AD dates
        // against the row count, every row must give a different day.
        var days = rows.SelectMany(r => Enum.GetValues<NSConstants.NSLanguage>().Select(l => new NSCalendarData(r.Date, r.Meta, l))).ToList();
        Assert.Contains(days, d => d.IsAnala && d.Month == 8); // adhik Jyeshtha 2026 = Anala before Tachhala
        Assert.Contains(days, d => d.TithiType == 8);
        Assert.Contains(days, d => d.TithiType == 9);
        // On type-9 days, the last moon crossover must fall between sunrise and the moon crossover
        // time.
        Assert.All(days.Where(d => d.TithiType == 9), d => Assert.InRange(d.LastMoonCrossoverTime, d.SunriseTime, d.MoonCrossoverTime));
        Assert.Equal(rows.Count, days.Select(d => d.AD).Distinct().Count());
    }

    [Fact]
    public async Task ServerAnswersTheSameDayForAnADABSAndAnNSDate()
    {
        // Binding to port 0 lets the OS choose a free port. The probe is stopped at once so that
        // the server can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (ApiServer.Start(port))
        using (var client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/v2/") })
        {
            // All three paths name the same day, in the AD, BS and NS calendars. The first number
            // selects the calendar type and the last the language, so each path also asks in a
            // different language.
            foreach (string path in new[] { "getdate/1/2025/10/22/0/0", "getdate/2/2082/7/5/0/1", "getdate/0/1146/1/1/1/2" })
                Assert.Equal("10/22/2025", (string)JObject.Parse(await client.GetStringAsync(path))["Data"]["ADString"]);
            // Day 33 matches no date, so the route gives no data and the server answers 404.
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("getdate/2/2082/7/33/0/0")).StatusCode);
        }
    }
}
