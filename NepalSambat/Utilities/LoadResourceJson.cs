using System.IO;
using Newtonsoft.Json;

namespace NepalSambat.Utilities
{
    /// <summary>
    /// Reads a JSON file embedded in the app assembly
    /// </summary>
    public class LoadResourceJson
    {
        public T GetObjectFromJSON<T>(string resourceName)
        {
            // resourceName must be the full manifest name. An unknown name gives a null stream,
            // and StreamReader then throws ArgumentNullException.
            using (Stream stream = typeof(LoadResourceJson).Assembly.GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
