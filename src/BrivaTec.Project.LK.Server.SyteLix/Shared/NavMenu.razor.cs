/*
 * Loads the menu entries once when the component initializes and flips an entry's clicked flag
 * when it is selected.
 */
using Microsoft.AspNetCore.Components;
using BrivaTec.Project.LK.Server.SyteLix.Models;
using BrivaTec.Project.LK.Server.SyteLix.Services;
using System.Collections.Generic;
using System.Linq;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public partial class NavMenu : ComponentBase
    {
        public IEnumerable<MenuInfo> menuList;
        public IEnumerable<MenuInfo> menuListP;
        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            menuList = await this.menuService.GetMenuData("Y"); 
            // menuListP refers to the same sequence as menuList, so a toggle through either
            // changes the same objects.
            this.menuListP = menuList;
        }
        public void GetIsClicked(MenuInfo mn)
        {
            // Matches by MenuName, so if two entries share a name only the first one flips.
            menuListP.FirstOrDefault(x => x.MenuName.Equals(mn.MenuName)).isClicked = !menuListP.FirstOrDefault(x => x.MenuName.Equals(mn.MenuName)).isClicked;

        }
    }
}
