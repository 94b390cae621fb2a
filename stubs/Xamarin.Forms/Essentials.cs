// Stand-in for Xamarin.Essentials (headless): Preferences kept in a JSON file, a phone's DeviceDisplay, Clipboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    // Typed values in $XDG_DATA_HOME (LocalApplicationData)/Xamarin.Essentials/preferences.json, so they last across runs.
    public static class Preferences
    {
        static readonly object gate = new object();
        public static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Xamarin.Essentials", "preferences.json");
        static (string Path, Dictionary<string, JsonElement> Values) loaded;
        // the file is read once per location; writes go to both the kept values and the file
        static Dictionary<string, JsonElement> Load()
        {
            string path = FilePath;
            if (loaded.Path != path)
                loaded = (path, File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>());
            return loaded.Values;
        }
        static void Save(Dictionary<string, JsonElement> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
        static T Get<T>(string key, T defaultValue, bool _)
        {
            lock (gate) return Load().TryGetValue(key, out var v) ? v.Deserialize<T>() : defaultValue;
        }
        static void Set<T>(string key, T value, bool _)
        {
            lock (gate)
            {
                var values = Load();
                if (value == null) values.Remove(key); else values[key] = JsonSerializer.SerializeToElement(value);
                Save(values);
            }
        }
        public static string Get(string key, string defaultValue) => Get(key, defaultValue, true);
        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, true);
        public static int Get(string key, int defaultValue) => Get(key, defaultValue, true);
        public static long Get(string key, long defaultValue) => Get(key, defaultValue, true);
        public static double Get(string key, double defaultValue) => Get(key, defaultValue, true);
        public static DateTime Get(string key, DateTime defaultValue) => Get(key, defaultValue, true);
        public static void Set(string key, string value) => Set(key, value, true);
        public static void Set(string key, bool value) => Set(key, value, true);
        public static void Set(string key, int value) => Set(key, value, true);
        public static void Set(string key, long value) => Set(key, value, true);
        public static void Set(string key, double value) => Set(key, value, true);
        public static void Set(string key, DateTime value) => Set(key, value, true);
        public static void Remove(string key) { lock (gate) { var v = Load(); v.Remove(key); Save(v); } }
    }

    public enum DisplayOrientation { Unknown, Portrait, Landscape }
    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation) { Width = width; Height = height; Density = density; Orientation = orientation; }
        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
    }
    public static class DeviceDisplay
    {
        /// <summary>
        /// These values are fixed and never change, while Xamarin.Essentials reads the device's
        /// real display, whose size and orientation change as the device turns.
        /// </summary>
        public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo(1080, 2340, 2.75, DisplayOrientation.Portrait);
    }

    public static class Clipboard
    {
        /// <summary>
        /// The text is kept inside this process only, while Xamarin.Essentials reads and writes the
        /// system clipboard that other apps share.
        /// </summary>
        static string text;
        public static bool HasText => !string.IsNullOrEmpty(text);
        public static Task SetTextAsync(string value) { text = value; return Task.CompletedTask; }
        public static Task<string> GetTextAsync() => Task.FromResult(text);
    }
}
