using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using BrivaTec.Project.LK.Server.SyteLix.Shared;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using System.Net.Http.Json;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using System.Threading.Tasks;
using System.Collections.Generic;
using BrivaTec.Project.LK.Server.Models;

namespace BrivaTec.Project.LK.Server.SyteLix.Services
{
    public class MenuService
    {
        
        public async Task<IEnumerable<MenuInfo>> GetMenuData(string arg_enabled)
        {


            IEnumerable<MenuInfo> IEnumerableMenu = new List<MenuInfo>
                {
                    new MenuInfo{ cSMID = 99999, menuName = new SyncfusionLocalizer().Get("MenuName99999"), isClicked = false, enabled = "Y", sortID = 999998, pSMID = 0, menuPath = ""},
                };
            
            return IEnumerableMenu;

        }
    }
}
