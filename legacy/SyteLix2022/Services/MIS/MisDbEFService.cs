/*
 * Implements create, retrieve, update and delete operations for MisCkind, MisCode and SecUser rows
 * through an Entity Framework Core context, plus a lookup of a single user. Every method works on
 * the one injected MyDbContext, so tracked entities and pending changes are shared across calls on
 * the same instance. Creates add the entity and save at once. Updates and deletes first load the
 * tracked row by its key, then change or remove it and call SaveChangesAsync. Retrievals return
 * whole sorted lists.
 */
using Microsoft.EntityFrameworkCore;

using BrivaTec.Framework.CommonTools;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using BrivaTec.Project.LK.Server.SyteLix.Models.LKB;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public class MisDbEFService : IMisService
    {
        /// <summary>
        /// Context shared by all methods; entities loaded through it stay tracked, which is what
        /// lets the update methods persist plain property assignments.
        /// </summary>
        public MyDbContext MyDbContext { get; }

        public MisDbEFService(MyDbContext arg_myDbContext)
        {
            MyDbContext = arg_myDbContext;
        }

        public async Task CreateAsync_MisCkind(MisCkind arg_misCkind)
        {
            await MyDbContext.MisCkind.AddAsync(arg_misCkind);
            await MyDbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Returns all MisCkind rows sorted by Ckind.
        /// </summary>
        public async Task<List<MisCkind>> RetriveAsync_MisCkind(MisCkind arg_misckind, int nOperationType)
        {
            return await MyDbContext.MisCkind.OrderBy(x=>x.Ckind).ToListAsync();
        }

        public async Task UpdateAsync_MisCkind(MisCkind arg_misCkind)
        {
            // Ckind alone identifies the row. FirstOrDefaultAsync yields null when nothing
            // matches, which turns the update into a no-op. The loaded entity is tracked, so
            // assigning Ckdesc is enough for SaveChangesAsync to write it.
            var fooItem = await MyDbContext.MisCkind.Where(x => x.Ckind == arg_misCkind.Ckind)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                // Update values
                fooItem.Ckdesc = arg_misCkind.Ckdesc;

                // Needed to Save changes
                await MyDbContext.SaveChangesAsync();
            }
        }

        public async Task DeleteAsync_MisCkind(MisCkind arg_misCkind)
        {
            // A row is marked for removal only when one with the same Ckind exists.
            // SaveChangesAsync still runs afterwards, so any other changes pending on the shared
            // context are flushed as well.
            var fooItem = await MyDbContext.MisCkind.Where(x => x.Ckind == arg_misCkind.Ckind)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                MyDbContext.MisCkind.Remove(fooItem);
            }

            await MyDbContext.SaveChangesAsync();
        }

        public async Task CreateAsync_MisCode(MisCode arg_misCode)
        {
            await MyDbContext.MisCode.AddAsync(arg_misCode);
            await MyDbContext.SaveChangesAsync();
        }

        public async Task<List<MisCode>> RetriveAsync_MisCode(MisCode arg_miscode, int nOperationType)
        {
            // Filters on the argument's Ckind, so the Ckind ordering is constant and ThenBy
            // decides the order; codes "B" and "A" come back as "A", "B".
            return await MyDbContext.MisCode.Where(x => x.Ckind == arg_miscode.Ckind)
                                                  .OrderBy(x => x.Ckind)
                                                  .ThenBy(x => x.Code)
                                                  .ToListAsync();
        }

        public async Task UpdateAsync_MisCode(MisCode arg_misCode)
        {
            // Ckind and Code together identify a MisCode row. The key fields are left as they are,
            // and Cdesc, Status, the four Cdesc_ variants and Memo are overwritten from the
            // argument, so empty values in the argument are saved as such.
            var fooItem = await MyDbContext.MisCode.Where(x => x.Ckind == arg_misCode.Ckind && x.Code == arg_misCode.Code)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                // Update values
                fooItem.Cdesc = arg_misCode.Cdesc;
                fooItem.Status = arg_misCode.Status;
                fooItem.Cdesc_s = arg_misCode.Cdesc_s;
                fooItem.Cdesc_e = arg_misCode.Cdesc_e;

                fooItem.Cdesc_j = arg_misCode.Cdesc_j;
                fooItem.Cdesc_o = arg_misCode.Cdesc_o;
                fooItem.Memo = arg_misCode.Memo;
                // Needed to Save changes
                await MyDbContext.SaveChangesAsync();
            }
        }

        public async Task DeleteAsync_MisCode(MisCode arg_misCode)
        {
            var fooItem = await MyDbContext.MisCode.Where(x => x.Ckind == arg_misCode.Ckind && x.Code == arg_misCode.Code)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                MyDbContext.MisCode.Remove(fooItem);
            }

            await MyDbContext.SaveChangesAsync();
        }

        public async Task CreateAsync_SecUser(SecUser arg_secUser)
        {
            await MyDbContext.SecUser.AddAsync(arg_secUser);
            await MyDbContext.SaveChangesAsync();
        }

        public async Task<List<SecUser>> RetriveAsync_SecUser(SecUser arg_secUser, int nOperationType)
        {
            // Returns all users sorted by UserNo.
            return await MyDbContext.SecUser.OrderBy(x => x.UserNo).ToListAsync();
        }

        public async Task UpdateAsync_SecUser(SecUser arg_secUser)
        {
            // The user is found by UserNo. Every field assigned below replaces the stored value,
            // so callers must pass a fully populated SecUser.
            var fooItem = await MyDbContext.SecUser.Where(x => x.UserNo == arg_secUser.UserNo)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                // Update values
                fooItem.UserNo = arg_secUser.UserNo;
                fooItem.UserName = arg_secUser.UserName;
                fooItem.Pwd = arg_secUser.Pwd;
                fooItem.Email = arg_secUser.Email;
                fooItem.PFacno = arg_secUser.PFacno;
                fooItem.PDepno = arg_secUser.PDepno;
                fooItem.Enabled = arg_secUser.Enabled;
                fooItem.UType = arg_secUser.UType;
                fooItem.UClass = arg_secUser.UClass;
                fooItem.ProTitle = arg_secUser.ProTitle;
                fooItem.Sex = arg_secUser.Sex;

                // Needed to Save changes
                await MyDbContext.SaveChangesAsync();
            }
        }

        public async Task DeleteAsync_SecUser(SecUser arg_secUser)
        {
            // Uses the same pattern as the other deletes: the row is removed only if a user with
            // that UserNo exists, and the save runs either way.
            var fooItem = await MyDbContext.SecUser.Where(x => x.UserNo == arg_secUser.UserNo)
                                               .FirstOrDefaultAsync();

            if (fooItem != null)
            {
                MyDbContext.SecUser.Remove(fooItem);
            }

            await MyDbContext.SaveChangesAsync();
        }

        public async Task<SecUser> Get_SecUser(string arg_userNo)
        {
            // Yields null when no user has the given UserNo.
            return await MyDbContext.SecUser.Where(x => x.UserNo == arg_userNo).FirstOrDefaultAsync();
        }
    }
}
