// Stand-in for Spiralogics.Core (the maker's library): HTTP GET of JSON; NSAPI_BASE_URL sends https://nsapi.example/ requests to the API stand-in.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Spiralogics.Core.Contracts
{
    public interface IGenericRepository
    {
        Task<T> GetAsync<T>(string uri, string authToken);
    }
}

namespace Spiralogics.Core.Repository
{
    public class GenericRepository : Spiralogics.Core.Contracts.IGenericRepository
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        // a request that reaches no server gives default(T); a server's error status throws
        public async Task<T> GetAsync<T>(string uri, string authToken)
        {
            string baseUrl = Environment.GetEnvironmentVariable("NSAPI_BASE_URL");
            var target = new Uri(uri);
            if (!string.IsNullOrEmpty(baseUrl) && target.Host == "nsapi.example")
                target = new Uri(new Uri(baseUrl), target.PathAndQuery.TrimStart('/'));
            var request = new HttpRequestMessage(HttpMethod.Get, target);
            if (!string.IsNullOrEmpty(authToken))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authToken);
            HttpResponseMessage response;
            try
            {
                response = await client.SendAsync(request);
            }
            catch (HttpRequestException)
            {
                return default;
            }
            catch (TaskCanceledException)
            {
                return default;
            }
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }
    }
}
