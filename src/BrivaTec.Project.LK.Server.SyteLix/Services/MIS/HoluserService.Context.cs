/*
 * Keeps the MyDbContext given to the constructor in a get-only property, fixed for the service's
 * lifetime.
 */
using BrivaTec.Project.LK.Server.SyteLix.Models;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public partial class HoluserService
    {
        public MyDbContext SSLDbContextInstance { get; }

        public HoluserService(MyDbContext context)
        {
            SSLDbContextInstance = context;
        }
    }
}
