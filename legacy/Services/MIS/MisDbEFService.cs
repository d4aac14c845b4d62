/*
 * Reads and writes MIS units, departments, code kinds, codes and users through an Entity Framework
 * context. Searches start from a table and append one Where per filled-in field of a sample
 * entity, so the filters are combined with AND and nothing runs until ToListAsync. Updates and
 * deletes first query for a row with the same key and return quietly when none exists. The login
 * check and the group and user tree are computed synchronously and wrapped in completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Mvc.Diagnostics;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public partial class MisDbEFService : IMisService
    {
        /// <summary>
        /// Every method here shares this one context, so each SaveChangesAsync commits whatever
        /// changes are pending on it, not only the entity just passed in.
        /// </summary>
        private MyDbContext _dbContext;
        public MyDbContext MyDbContext
        {
            get { return this._dbContext; }
        }
        /// <summary>
        /// Query by example: each non-empty string on arg_misunit narrows the result. Unit and
        /// project numbers must match exactly, while name, contact and address match by substring.
        /// For example, an empty UnitNo and a UnitName of "x" return every unit whose name contains
        /// "x".
        /// </summary>
        public Task<List<MisUnit>> RetriveAsync_MisUnit(MisUnit arg_misunit, int nOperationType)
        {
            // The identity projection only turns the DbSet into a query that can be extended; no
            // rows are read here.
            var itemDto =  this._dbContext.MisUnit.Select(item => item);
            if (!string.IsNullOrEmpty(arg_misunit.UnitNo) && arg_misunit.UnitNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UnitNo == arg_misunit.UnitNo);
            };
            if (!string.IsNullOrEmpty(arg_misunit.ProjectNo) && arg_misunit.ProjectNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.ProjectNo == arg_misunit.ProjectNo);
            };
            if (!string.IsNullOrEmpty(arg_misunit.UnitName) && arg_misunit.UnitName.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UnitName.Contains(arg_misunit.UnitName));
            };
            if (!string.IsNullOrEmpty(arg_misunit.LinkMan) && arg_misunit.LinkMan.Length > 0)
            {
                itemDto = itemDto.Where(r => r.LinkMan.Contains(arg_misunit.LinkMan));
            };
            if (!string.IsNullOrEmpty(arg_misunit.Addr) && arg_misunit.Addr.Length > 0)
            {
                itemDto = itemDto.Where(r => r.Addr.Contains(arg_misunit.Addr));
            };

            // Type 1 starts again from the DbSet, so every filter built above is dropped and all
            // units come back. Type 2 and all other values run the same filtered query.
            if (nOperationType == 1)
            {
                return _dbContext.MisUnit.Select(item => item).ToListAsync();
            }
            else if (nOperationType == 2)
            {
                return itemDto.ToListAsync();
            }
            else
            {
                return itemDto.ToListAsync();
            };

        }

        /// <summary>
        /// Uses the same query-by-example scheme as units, with DeptNo compared exactly and Parent
        /// added as a numeric filter.
        /// </summary>
        public Task<List<MisDept>> RetriveAsync_MisDept(MisDept arg_misdept, int nOperationType)
        {
            var itemDto =  this._dbContext.MisDept.Select(item => item);
            if (!string.IsNullOrEmpty(arg_misdept.UnitNo) && arg_misdept.UnitNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UnitNo == arg_misdept.UnitNo);
            };
            if (!string.IsNullOrEmpty(arg_misdept.ProjectNo) && arg_misdept.ProjectNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.ProjectNo == arg_misdept.ProjectNo);
            };
            if (!string.IsNullOrEmpty(arg_misdept.DeptNo) && arg_misdept.DeptNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.DeptNo == arg_misdept.DeptNo);
            };
            // Parent is numeric, so an empty value cannot mean "no filter". Any negative value,
            // such as -1, skips the filter, while 0 limits the result to rows whose Parent is 0.
            if (arg_misdept.Parent >= 0)
            {
                itemDto = itemDto.Where(r => r.Parent == arg_misdept.Parent);
            };
            if (!string.IsNullOrEmpty(arg_misdept.DeptName) && arg_misdept.DeptName.Length > 0)
            {
                itemDto = itemDto.Where(r => r.DeptName.Contains(arg_misdept.DeptName));
            };
            if (!string.IsNullOrEmpty(arg_misdept.LinkMan) && arg_misdept.LinkMan.Length > 0)
            {
                itemDto = itemDto.Where(r => r.LinkMan.Contains(arg_misdept.LinkMan));
            };
            if (!string.IsNullOrEmpty(arg_misdept.Addr) && arg_misdept.Addr.Length > 0)
            {
                itemDto = itemDto.Where(r => r.Addr.Contains(arg_misdept.Addr));
            };
            // As with units, type 1 ignores the filters and returns every department.
            if (nOperationType == 1)
            {
                return _dbContext.MisDept.Select(item => item).ToListAsync();
            }
            else if (nOperationType == 2)
            {
                return itemDto.ToListAsync();
            }
            else
            {
                return itemDto.ToListAsync();
            };

        }

        public async Task CreateAsync_MisCkind(MisCkind arg_misCkind)
        {
            this._dbContext.MisCkind.Add(arg_misCkind);
            await this._dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// nOperationType is not used. The only filter is an exact CkindCode match, and an empty
        /// code is not skipped.
        /// </summary>
        public async Task<List<MisCkind>> RetriveAsync_MisCkind(MisCkind arg_misckind, int nOperationType)
        {
            return await this._dbContext.MisCkind.Where(r => r.CkindCode == arg_misckind.CkindCode).ToListAsync();
        }

        /// <summary>
        /// The update happens only when a row with the same CkindCode exists. Update marks every
        /// property of the passed object as modified, so all columns take its values.
        /// </summary>
        public async Task UpdateAsync_MisCkind(MisCkind arg_misCkind)
        {
            var isItemExisting = await this._dbContext.MisCkind
                .Where(r => r.CkindCode == arg_misCkind.CkindCode)
                .FirstOrDefaultAsync() != null;
            if (isItemExisting)
            {
                this._dbContext.MisCkind.Update(arg_misCkind);
                await this._dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// The existence query leaves the row tracked, so Find on CkindCode returns that tracked
        /// instance, and Remove deletes it rather than the argument.
        /// </summary>
        public async Task DeleteAsync_MisCkind(MisCkind arg_misCkind)
        {
            var isItemExisting = await this._dbContext.MisCkind
                .Where(r => r.CkindCode == arg_misCkind.CkindCode)
                .FirstOrDefaultAsync() != null;
            if (isItemExisting)
            {
                this._dbContext.MisCkind.Remove(this._dbContext.MisCkind.Find(arg_misCkind.CkindCode));
                await this._dbContext.SaveChangesAsync();
            }
        }

        public async Task CreateAsync_MisCode(MisCode arg_misCode)
        {
            this._dbContext.MisCode.Add(arg_misCode);
            await this._dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Matches on the pair CkindCode and ItemCode. nOperationType is ignored.
        /// </summary>
        public async Task<List<MisCode>> RetriveAsync_MisCode(MisCode arg_miscode, int nOperationType)
        {
            return await this._dbContext.MisCode.Where(r => r.CkindCode == arg_miscode.CkindCode && r.ItemCode == arg_miscode.ItemCode).ToListAsync();
        }

        /// <summary>
        /// Follows the same check-then-update pattern, keyed on both CkindCode and ItemCode.
        /// </summary>
        public async Task UpdateAsync_MisCode(MisCode arg_misCode)
        {
            var isItemExisting = await this._dbContext.MisCode
                .Where(r => r.CkindCode == arg_misCode.CkindCode && r.ItemCode == arg_misCode.ItemCode)
                .FirstOrDefaultAsync() != null;
            if (isItemExisting)
            {
                this._dbContext.MisCode.Update(arg_misCode);
                await this._dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Removes the row that the lookup itself returned, so no Find is needed for the two-part
        /// key.
        /// </summary>
        public async Task DeleteAsync_MisCode(MisCode arg_misCode)
        {
            var existingItem = await this._dbContext.MisCode
                .Where(r => r.CkindCode == arg_misCode.CkindCode && r.ItemCode == arg_misCode.ItemCode)
                .FirstOrDefaultAsync();
            if (existingItem != null)
            {
                this._dbContext.MisCode.Remove(existingItem);
                await this._dbContext.SaveChangesAsync();
            }
        }

        public async Task CreateAsync_SecUser(SecUser arg_secUser)
        {
            this._dbContext.SecUser.Add(arg_secUser);
            await this._dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Uses the same query-by-example scheme: UserName matches by substring, while UserNo,
        /// UnitNo, DeptNo and Sex must match exactly. Type 1 returns all users whatever the filters
        /// say.
        /// </summary>
        public async Task<List<SecUser>> RetriveAsync_SecUser(SecUser arg_secUser, int nOperationType)
        {
            var itemDto = this._dbContext.SecUser.AsQueryable();
            if (!string.IsNullOrEmpty(arg_secUser.UserNo) && arg_secUser.UserNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UserNo == arg_secUser.UserNo);
            };
            if (!string.IsNullOrEmpty(arg_secUser.UnitNo) && arg_secUser.UnitNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UnitNo == arg_secUser.UnitNo);
            };
            if (!string.IsNullOrEmpty(arg_secUser.DeptNo) && arg_secUser.DeptNo.Length > 0)
            {
                itemDto = itemDto.Where(r => r.DeptNo == arg_secUser.DeptNo);
            };
            if (!string.IsNullOrEmpty(arg_secUser.UserName) && arg_secUser.UserName.Length > 0)
            {
                itemDto = itemDto.Where(r => r.UserName.Contains(arg_secUser.UserName));
            };
            if (!string.IsNullOrEmpty(arg_secUser.Sex) && arg_secUser.Sex.Length > 0)
            {
                itemDto = itemDto.Where(r => r.Sex == arg_secUser.Sex);
            };           
            if (nOperationType == 1)
            {
                return await _dbContext.SecUser.Select(item => item).ToListAsync();
            }
            else if (nOperationType == 2)
            {
                return await itemDto.ToListAsync();
            }
            else
            {
                return await itemDto.ToListAsync();
            };
        }
        /// <summary>
        /// Blocking variant that ignores nOperationType and returns the users whose UserNo exactly
        /// equals the argument's.
        /// </summary>
        public List<SecUser> Retrive_SecUser(SecUser arg_secUser, int nOperationType)
        {           
            return _dbContext.SecUser.Where(r => r.UserNo == arg_secUser.UserNo).ToList();
        }

        public async Task UpdateAsync_SecUser(SecUser arg_secUser)
        {
            var isItemExisting = await this._dbContext.SecUser
                .Where(r => r.UserNo == arg_secUser.UserNo)
                .FirstOrDefaultAsync() != null;
            if (isItemExisting)
            {
                this._dbContext.SecUser.Update(arg_secUser);
                await this._dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// As with code kinds, the tracked row found by the existence check is what Find returns
        /// and Remove deletes.
        /// </summary>
        public async Task DeleteAsync_SecUser(SecUser arg_secUser)
        {
            var isItemExisting = await this._dbContext.SecUser
                .Where(r => r.UserNo == arg_secUser.UserNo)
                .FirstOrDefaultAsync() != null;
            if (isItemExisting)
            {
                this._dbContext.SecUser.Remove(this._dbContext.SecUser.Find(arg_secUser.UserNo));
                await this._dbContext.SaveChangesAsync();
            }
        }

        /// <summary>
        /// FindAsync looks the user up by primary key and checks entities already tracked by the
        /// context before querying. It returns null when no user matches.
        /// </summary>
        public async Task<SecUser> Get_SecUser(string arg_userNo)
        {
            return await this._dbContext.SecUser.FindAsync(arg_userNo);
        }

        /// <summary>
        /// Runs synchronously despite returning a Task. Success yields the user and an empty
        /// string. An empty account, an unknown account and a wrong password all yield null with
        /// the same fixed message, so callers cannot tell which check failed.
        /// </summary>
        public Task<(SecUser, string)> CheckAsync_SecUser(string account, string password, int nOperationType)
        {
            var itemDto = this._dbContext.SecUser.AsQueryable();
            if (!string.IsNullOrEmpty(account) && account.Length > 0)
            {
                // Only the account is trimmed for the lookup, so " alice " finds user alice. The
                // password is compared as given.
                itemDto = itemDto.Where(r => r.UserNo == account.Trim());
            };

            // An empty account skips the query and leaves secUser null, which falls through to the
            // failure branch.
            SecUser secUser = string.IsNullOrEmpty(account) ? null : itemDto.FirstOrDefault();
            // The stored Pwd is decrypted and compared to the supplied password with ordinal
            // string equality, so case and spacing must match exactly.
            if (secUser != null && BrivaTec.Framework.CryptoService.Decrypt(secUser.Pwd) == password)
            {
                return Task.FromResult<(SecUser, string)>((secUser, ""));
            }
            else
            {
                return Task.FromResult<(SecUser, string)>((null, "账号或密码不符合"));
            }
        }

        /// <summary>
        /// Returns a one-element list whose root node holds the top-level groups, each expanded
        /// through AddChildren, followed by the users assigned directly to ROOT as leaves.
        /// arg_misgrp and nOperationType are not used.
        /// </summary>
        public Task<List<TreeItem>> RetriveAsync_MisGrpUserTree(MisGrp arg_misgrp, int nOperationType)
        {
            List<TreeItem> lstTreeItem = new List<TreeItem>();
            TreeItem item = new TreeItem();

            // Groups with an empty Parent and users whose Grp is "ROOT" hang under this key. The
            // title is fixed text.
            item.Key = "ROOT";
            item.Parent = "";
            item.Title = "示例单位(测试)";
            item.IsLeaf = false;

            var itemDtoGrp = this._dbContext.MisGrp.AsQueryable();
            var itemDtoUser = this._dbContext.SecUser.AsQueryable();

            // ToList loads every group, and the filter for top-level groups then runs in memory.
            itemDtoGrp.ToList()
                    .FindAll(x => String.IsNullOrEmpty(x.Parent))
                    .ForEach
                    (
                        x =>
                        {
                            // Group nodes take DeptNo as key and DeptName as title, and they are
                            // never leaves.
                            TreeItem itemChildrenGrp = new TreeItem()
                            {
                                Key = x.DeptNo,
                                Title = x.DeptName,
                                Parent = x.Parent,
                                IsLeaf = false
                            };

                            item.lstChildren.Add(itemChildrenGrp);
                            // Both ToList calls run inside the loop, so each top-level group reads
                            // all groups and all users again before AddChildren receives them.
                            AddChildren(itemChildrenGrp, itemDtoGrp.ToList(), itemDtoUser.ToList());
                        }
                    );

            // Users placed directly under the root are added after all groups, in query order.
            itemDtoUser
                .Where(predicate: x => x.Grp == "ROOT")
                .ToList()
                .ForEach
                (
                    x =>
                    {
                        TreeItem itemChildrenUser = new TreeItem()
                        {
                            Key = x.UserNo,
                            Title = x.UserName,
                            Parent = x.Grp,
                            IsLeaf = true
                        };
                        item.lstChildren.Add(itemChildrenUser);
                    }
                );

            lstTreeItem.Add(item);
            return Task.FromResult(lstTreeItem);
        }
    }
}
