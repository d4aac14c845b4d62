/*
 * Declares asynchronous add, delete, update and lookup operations over Holuser objects, plus a
 * credential check returning a Holuser paired with a string.
 */
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using System.Linq;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public interface IHoluserService
    {
        Task<(Holuser, string)> CheckUser(string account, string password);
        Task<bool> AddAsync(Holuser paraObject);
        Task<bool> DeleteAsync(Holuser paraObject);
        Task<bool> UpdateAsync(Holuser paraObject);
        Task<Holuser> GetAsync(int id);
        Task<IQueryable<Holuser>> GetAsync();
    }
}
