/*
 * Gives the HTTP-based IMisService a get-only HttpClient, which can be assigned only during
 * construction.
 */
using System.Net.Http;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public partial class MisWebAPIService : IMisService
    {
        public HttpClient Client { get; }
    }
}
