/*
 * Data access for Holuser rows through the database context: listing, lookup by id, add, update,
 * delete, and an account and password check for signing in. Each write calls SaveChangesAsync at
 * once, so every call commits its own change.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public partial class HoluserService : IHoluserService
    {
        /// <summary>
        /// Returns the query unexecuted inside an already completed task; callers can add filters,
        /// and it runs against the database only when enumerated.
        /// </summary>
        public Task<IQueryable<Holuser>> GetAsync()
        {
            var query = (from d in this.SSLDbContextInstance.Holuser
                         select d);
            return Task.FromResult(query);
        }

        public async Task<Holuser> GetAsync(int id)
        {
            var query = (from d in this.SSLDbContextInstance.Holuser
                         where
                         d.HoluserId == id
                         select d);
            // Yields null when no row has that id.
            return await query.FirstOrDefaultAsync();
        }
        public async Task<bool> AddAsync(Holuser paraObject)
        {
            this.SSLDbContextInstance.Holuser.Add(paraObject);
            await this.SSLDbContextInstance.SaveChangesAsync();

            return true;
        }

        public async Task<bool> UpdateAsync(Holuser paraObject)
        {

            this.SSLDbContextInstance.Holuser.Update(paraObject);

            await this.SSLDbContextInstance.SaveChangesAsync();

            return true;

        }
        public async Task<bool> DeleteAsync(Holuser paraObject)
        {
            // Attaching first lets a detached object that carries only its key be removed;
            // SaveChanges then issues the delete.
            this.SSLDbContextInstance.Holuser.Attach(paraObject);
            this.SSLDbContextInstance.Holuser.Remove(paraObject);
            await this.SSLDbContextInstance.SaveChangesAsync();

            return true;

        }

        public async Task<(Holuser, string)> CheckUser(string account, string password)
        {
            var query = (from d in this.SSLDbContextInstance.Holuser
                         where d.Account == account
                         select d);

            // A missing account and a wrong password both return a null user, and only the message
            // tells them apart; success pairs the found row with a message.
            var result = await query.FirstOrDefaultAsync();

            // 判斷是否有使用者資料
            if (result == null)
            {
                return (null, "使用者帳號:" + account + "，帳號不存在");
            }
            // 判斷密碼是否相符
            if (result.Password != password)
            {
                return (null, "密碼不正確");
            }
            return (result, "登入成功");
        }
    }
}
