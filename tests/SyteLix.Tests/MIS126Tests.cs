/*
 * Drives the groups page with bUnit against a freshly seeded database. Each test renders the page
 * and works its two Syncfusion tree views by raising DOM events. It then compares a text outline
 * of the rendered tree and, where something is stored, the database rows. Nodes are found by their
 * data-uid attribute, which holds the group or user number, or 0 for the root. A member shows in
 * the outline only after its group has been expanded, because Outline walks only the children that
 * are rendered.
 */
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Dom;
using BrivaTec.Project.LK.Server.SyteLix.Pages.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Blazor;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>The groups page: the group tree with its members and context menu, the group dialog, the user query and dragging users onto groups.</summary>
    public class MIS126Tests : BunitContext
    {
        public MIS126Tests()
        {
            // xUnit builds a new instance for every test, so each test starts from a reset
            // database holding only the rows below.
            Database.Reset();
            // G1 starts with one member, u01, and G2 with none. u03 is in unit LK, department D2,
            // and its name has the character searched for in the query test only at the end.
            Database.Execute(@"INSERT INTO misunit (""FacNo"", ""FacName"") VALUES ('LK', '林口廠'), ('SL', '樹林廠');
                INSERT INTO misdept (""FacNo"", ""DepNo"", ""DepName"", ""UpLevel"") VALUES ('LK', 'D1', '總務部', NULL), ('LK', 'D2', '資訊部', NULL), ('SL', 'S1', '生產部', NULL);
                INSERT INTO secuser (""UserNo"", ""UserName"", ""PFacno"", ""PDepno"") VALUES ('u01', '王小明', 'LK', 'D1'), ('u02', '王大同', 'SL', 'S1'), ('u03', '李王', 'LK', 'D2');
                INSERT INTO misgrp (""GrpNo"", ""GrpName"") VALUES ('G1', '管理組'), ('G2', '業務組');
                INSERT INTO secgrp (""GrpNo"", ""UserNo"") VALUES ('G1', 'u01');");
            Services.AddSyncfusionBlazor();
            // The page uses the real Dapper service on the test database, so the tree reflects
            // rows that are actually stored.
            Services.AddScoped<IMisService>(_ => new MisDbDapperService(Database.Configuration));
            // bUnit's JS interop is strict by default and throws on an unplanned call. This
            // answers any bool call to the "treeview1" identifier, whatever its arguments, with
            // true.
            JSInterop.Setup<bool>("treeview1", _ => true).SetResult(true);
        }

        [Fact]
        public async Task On_open_the_group_tree_shows_each_group_with_its_members_under_it()
        {
            var cut = await Open();

            // Members are not rendered until their group's expander is clicked, so without this
            // click Outline would show G1 with no brackets.
            await cut.Find("#treeview li[data-uid='G1'] .e-icon-expandable").ClickAsync(new());

            Assert.Equal("(0)群組[(G1)管理組[(u01)王小明] (G2)業務組]", Outline(cut, "#treeview"));
        }

        [Fact]
        public async Task Adding_a_group_on_the_root_stores_it_and_shows_it_under_the_root()
        {
            var cut = await Open();

            await Choose(cut, "0", "新增");
            await Fill(cut, "群組編號", "G3");
            await Fill(cut, "群組名稱", "研發組");
            await Press(cut, "確定");

            Assert.Empty(cut.FindAll("#dialog"));
            Assert.Equal("(0)群組[(G1)管理組 (G2)業務組 (G3)研發組]", Outline(cut, "#treeview"));
            // Read through Database.Eventually rather than once. G3 shows under the root, and G1
            // stays collapsed, so no member appears.
            Database.Eventually(() => "研發組".Equals(Database.Scalar(@"SELECT ""GrpName"" FROM misgrp WHERE ""GrpNo"" = 'G3'")));
        }

        [Fact]
        public async Task A_group_number_already_used_is_refused_in_the_dialog()
        {
            var cut = await Open();

            await Choose(cut, "0", "新增");
            await Fill(cut, "群組編號", "G1");
            await Fill(cut, "群組名稱", "其他組");
            await Press(cut, "確定");

            // G1 is taken by the seed, so the save is refused, the message appears in the dialog's
            // error container, and the tree keeps its two groups.
            Assert.Equal("群組編號重複", cut.Find("#dialog .error-container").TextContent);
            Assert.Equal("(0)群組[(G1)管理組 (G2)業務組]", Outline(cut, "#treeview"));
        }

        [Fact]
        public async Task Editing_a_group_keeps_its_number_and_stores_the_new_name()
        {
            var cut = await Open();

            await Choose(cut, "G1", "編輯");
            Assert.Equal("G1", cut.Find("#dialog input[placeholder='群組編號']").GetAttribute("value"));
            Assert.Equal("管理組", cut.Find("#dialog input[placeholder='群組名稱']").GetAttribute("value"));
            await Fill(cut, "群組名稱", "行政組");
            await Press(cut, "確定");

            Assert.Equal("(0)群組[(G1)行政組 (G2)業務組]", Outline(cut, "#treeview"));
            Database.Eventually(() => "行政組".Equals(Database.Scalar(@"SELECT ""GrpName"" FROM misgrp WHERE ""GrpNo"" = 'G1'")));
        }

        [Fact]
        public async Task Removing_a_member_or_a_group_deletes_it_with_its_toast()
        {
            var cut = await Open();
            // G1 is expanded first because u01 has no node to right-click while its group is
            // collapsed.
            await cut.Find("#treeview li[data-uid='G1'] .e-icon-expandable").ClickAsync(new());

            await Choose(cut, "u01", "移除");
            Assert.Equal("移除群組使用者成功", cut.Find(".e-toast-content").TextContent);
            Assert.Equal("(0)群組[(G1)管理組 (G2)業務組]", Outline(cut, "#treeview"));
            // The seed holds one membership, so a count of zero shows it was deleted. PostgreSQL
            // returns count(*) as bigint, hence 0L.
            Database.Eventually(() => 0L.Equals(Database.Scalar("SELECT count(*) FROM secgrp")));

            await Choose(cut, "G2", "移除");
            Assert.Equal("移除群組成功", cut.Find(".e-toast-content").TextContent);
            Assert.Equal("(0)群組[(G1)管理組]", Outline(cut, "#treeview"));
            Database.Eventually(() => 0L.Equals(Database.Scalar(@"SELECT count(*) FROM misgrp WHERE ""GrpNo"" = 'G2'")));
        }

        [Fact]
        public async Task Query_lists_the_users_by_name_prefix_unit_and_department()
        {
            var cut = await Open();

            // The name matches by prefix: u01 and u02 start with the typed character, while u03
            // has it only at the end and is left out.
            await Fill(cut, "姓名", "王");
            await Press(cut, "查詢");
            Assert.Equal("使用者[(u01)王小明 (u02)王大同]", Outline(cut, "#treeview1"));

            // The first select is the unit list that Open waited on. Choosing LK drops u02, who is
            // in SL, while the name filter still applies.
            await cut.FindAll("select")[0].ChangeAsync(new ChangeEventArgs { Value = "LK" });
            await Press(cut, "查詢");
            Assert.Equal("使用者[(u01)王小明]", Outline(cut, "#treeview1"));

            await Fill(cut, "姓名", "");
            // The LK unit stays chosen. The second select narrows to department D2, whose only
            // seeded user is u03.
            await cut.FindAll("select")[1].ChangeAsync(new ChangeEventArgs { Value = "D2" });
            await Press(cut, "查詢");
            Assert.Equal("使用者[(u03)李王]", Outline(cut, "#treeview1"));
        }

        [Fact]
        public async Task Dragging_a_user_onto_a_group_adds_the_member_with_its_toast()
        {
            var cut = await Open();
            // This query fills the user tree, so u02 has a node in #treeview1 to drag from.
            await Press(cut, "查詢");

            await Drag(cut, "u02", "G2");

            Assert.Equal("使用者加入群組成功", cut.Find(".e-toast-content").TextContent);
            Assert.Equal(1L, Database.Scalar(@"SELECT count(*) FROM secgrp WHERE ""GrpNo"" = 'G2' AND ""UserNo"" = 'u02'"));
            await cut.Find("#treeview li[data-uid='G2'] .e-icon-expandable").ClickAsync(new());
            Assert.Equal("(0)群組[(G1)管理組 (G2)業務組[(u02)王大同]]", Outline(cut, "#treeview"));
        }

        [Fact]
        public async Task Dragging_a_user_onto_the_root_or_onto_a_member_adds_no_membership()
        {
            var cut = await Open();
            await Press(cut, "查詢");
            await cut.Find("#treeview li[data-uid='G1'] .e-icon-expandable").ClickAsync(new());

            // Dropping on the root and then on the member node u01 both leave the seeded
            // membership as the only row.
            await Drag(cut, "u02", "0");
            await Drag(cut, "u02", "u01");

            Assert.Equal(1L, Database.Scalar("SELECT count(*) FROM secgrp"));
            Assert.Equal("(0)群組[(G1)管理組[(u01)王小明] (G2)業務組]", Outline(cut, "#treeview"));
        }

        [Fact]
        public async Task Dragging_a_member_onto_its_group_again_is_refused()
        {
            var cut = await Open();
            await Press(cut, "查詢");

            // u01 is already in G1 from the seed, so the drop is refused with a toast and the
            // count stays at one.
            await Drag(cut, "u01", "G1");

            Assert.Equal("群組之使用者編號重複", cut.Find(".e-toast-content").TextContent);
            Assert.Equal(1L, Database.Scalar("SELECT count(*) FROM secgrp"));
            await cut.Find("#treeview li[data-uid='G1'] .e-icon-expandable").ClickAsync(new());
            Assert.Equal("(0)群組[(G1)管理組[(u01)王小明] (G2)業務組]", Outline(cut, "#treeview"));
        }

        [Fact]
        public async Task The_menu_offers_add_on_the_root_edit_and_remove_on_a_group_only_remove_on_a_member_and_nothing_off_the_nodes()
        {
            var cut = await Open();
            await cut.Find("#treeview li[data-uid='G1'] .e-icon-expandable").ClickAsync(new());

            // The right-click lands on the tree container, off every node, so every item is
            // disabled and EnabledItems returns the empty string.
            await cut.Find("#treeview .e-treeview").ContextMenuAsync(new());
            Assert.Equal("", EnabledItems(cut));
            // Each call right-clicks a different node, so the enabled items reflect that node
            // alone.
            Assert.Equal("新增", await EnabledItemsOn(cut, "0"));
            Assert.Equal("編輯,移除", await EnabledItemsOn(cut, "G1"));
            Assert.Equal("移除", await EnabledItemsOn(cut, "u01"));
        }

        /// <summary>The page once its groups and units have loaded.</summary>
        private async Task<IRenderedComponent<MIS126_TreeView>> Open()
        {
            var cut = Render<MIS126_TreeView>();
            // The unit select holds three options once the two seeded units have loaded, which
            // shows that loading is done.
            cut.WaitForAssertion(() => Assert.Equal(3, cut.FindAll("select")[0].QuerySelectorAll("option").Length));
            await cut.InvokeAsync(() => { }); // the loading render is done before the user acts
            return cut;
        }

        private static Task Fill(IRenderedComponent<MIS126_TreeView> cut, string placeholder, string value) =>
            cut.Find($"input[placeholder='{placeholder}']").InputAsync(new ChangeEventArgs { Value = value });

        /// <summary>
        /// The text must match exactly, with no trimming. Single throws if no button, or more than
        /// one, carries it.
        /// </summary>
        private static Task Press(IRenderedComponent<MIS126_TreeView> cut, string text) =>
            cut.FindAll("button").Single(b => b.TextContent == text).ClickAsync(new());

        /// <summary>Right-clicks a node of the group tree and picks a menu item.</summary>
        private static async Task Choose(IRenderedComponent<MIS126_TreeView> cut, string id, string item)
        {
            // The child combinator picks the node's own row, not the row of a nested child that
            // also sits inside the li.
            await cut.Find($"#treeview li[data-uid='{id}'] > .e-text-content").ContextMenuAsync(new());
            await cut.FindAll(".e-menu-item").Single(li => li.TextContent == item).ClickAsync(new());
        }

        private static async Task<string> EnabledItemsOn(IRenderedComponent<MIS126_TreeView> cut, string id)
        {
            await cut.Find($"#treeview li[data-uid='{id}'] > .e-text-content").ContextMenuAsync(new());
            return EnabledItems(cut);
        }

        /// <summary>
        /// Joins the texts of the items not marked e-disabled with commas, in document order. With
        /// none enabled the result is the empty string.
        /// </summary>
        private static string EnabledItems(IRenderedComponent<MIS126_TreeView> cut) =>
            string.Join(",", cut.FindAll(".e-menu-item:not(.e-disabled)").Select(li => li.TextContent));

        /// <summary>Drags a user from the user tree and drops it on a node of the group tree.</summary>
        private static async Task Drag(IRenderedComponent<MIS126_TreeView> cut, string userNo, string groupNo)
        {
            // Only dragstart on the source and drop on the target are raised.
            await cut.Find($"#treeview1 li[data-uid='{userNo}'] > .e-text-content").DragStartAsync(new());
            await cut.Find($"#treeview li[data-uid='{groupNo}'] > .e-text-content").DropAsync(new());
        }

        /// <summary>The shown tree as text: each node's text, its shown children in brackets.</summary>
        private static string Outline(IRenderedComponent<MIS126_TreeView> cut, string pane) => Outline(cut.Find(pane + " .e-treeview > ul"));

        /// <summary>
        /// Recurses on each li's direct ul. A G1 li whose ul holds one li yields G1's text followed
        /// by that li's text in brackets. A node with no rendered ul adds no brackets.
        /// </summary>
        private static string Outline(IElement list) => string.Join(" ", list.Children.Select(li =>
        {
            var children = li.Children.FirstOrDefault(c => c.LocalName == "ul");
            // QuerySelector returns the first .e-list-text in document order, which is the node's
            // own text because it comes before the nested ul.
            return li.QuerySelector(".e-list-text").TextContent + (children == null ? "" : "[" + Outline(children) + "]");
        }));
    }
}
