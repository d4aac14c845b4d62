/*
 * Declares an IMisService implementation that holds an injected HttpClient, exposed as Client, for
 * web API calls.
 */
using System.Net.Http;
using System.Net.Http.Json;

using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public class MisWebAPIService : IMisService
    {
        public HttpClient Client { get; }

       public MisWebAPIService(HttpClient httpClient)
        {
            Client = httpClient;
        }
    }
}
