/*
 * Supplies navigation menu entries: each call builds a fresh list with one entry, enabled and
 * unclicked, whose display name is read from the resource key MenuName99999.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using BrivaTec.Project.LK.Server.SyteLix.Shared;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using System.Net.Http.Json;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace BrivaTec.Project.LK.Server.SyteLix.Services
{
    public class MenuService
    {
        
        public async Task<IEnumerable<MenuInfo>> GetMenuData(string arg_enabled)
        {


            return new List<MenuInfo>
                {
                    new MenuInfo{ MenuId = "99999", MenuName = new SyncfusionLocalizer().Get("MenuName99999"), isClicked = false, Enabled = "Y", ParentMenuId = "0", PageName = ""},
                };

        }
    }
}
