/*
 * Renders the MIS125_TreeView page with bUnit over MisDbDapperService and the seeded test
 * database. It drives the page through its selects, query button, tree expanders and context menu.
 * Each test first calls Open, so the unit list has loaded before it acts. It then reads the
 * outcome back from the markup: option values, optgroup labels, a bracketed outline of the tree
 * and the enabled menu items. This way the queries and the page are checked together.
 */
using System.Linq;
using AngleSharp.Dom;
using BrivaTec.Project.LK.Server.SyteLix.Pages.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Blazor;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>The organisation page: unit and department drop-downs, the department tree and its context menu.</summary>
    public class MIS125Tests : BunitContext
    {
        public MIS125Tests()
        {
            Database.Reset();
            // Seed: under LK, D1 has a NULL UpLevel and D2 an empty one, and D11 sits under D1.
            // SL's S1 must not appear once LK is chosen.
            Database.Execute(@"INSERT INTO misunit (""FacNo"", ""FacName"") VALUES ('LK', '林口廠'), ('SL', '樹林廠');
                INSERT INTO misdept (""FacNo"", ""DepNo"", ""DepName"", ""UpLevel"") VALUES
                ('LK', 'D1', '總務部', NULL), ('LK', 'D11', '採購課', 'D1'), ('LK', 'D2', '資訊部', ''), ('SL', 'S1', '生產部', NULL);");
            Services.AddSyncfusionBlazor();
            // The page's IMisService reads the test database through a configuration that holds
            // only its connection string.
            Services.AddScoped<IMisService>(_ => new MisDbDapperService(Database.Configuration));
        }

        [Fact]
        public void Choosing_a_unit_lists_its_departments_by_upper_level()
        {
            var cut = Open();

            Assert.Equal(new[] { "LK", "SL" }, Options(cut.FindAll("select")[0]));
            cut.FindAll("select")[0].Change("LK");

            var groups = cut.FindAll("select")[1].QuerySelectorAll("optgroup");
            // Each group is written as label:values. The test expects D1 (NULL UpLevel) and D2
            // (empty UpLevel) together under one empty label, and D11 under D1.
            Assert.Equal(new[] { ":D1,D2", "D1:D11" }, groups.Select(g => g.GetAttribute("label") + ":" + string.Join(",", Options(g))));
        }

        [Fact]
        public void Query_shows_the_units_departments_under_the_root_or_only_the_chosen_departments_branch()
        {
            var cut = Open();
            cut.FindAll("select")[0].Change("LK");

            cut.Find("button").Click();
            // With no department chosen, the unit's top departments hang under the root 組織. D11 is
            // not yet shown because D1 is collapsed.
            Assert.Equal("組織[(D1)總務部 (D2)資訊部]", Outline(cut));
            cut.Find("li[data-uid='D1'] .e-icon-expandable").Click();
            Assert.Equal("組織[(D1)總務部[(D11)採購課] (D2)資訊部]", Outline(cut));

            // Choosing D1 narrows the next query to D1's branch, so D2 drops out.
            cut.FindAll("select")[1].Change("D1");
            cut.Find("button").Click();
            Assert.Equal("組織[(D1)總務部[(D11)採購課]]", Outline(cut));
        }

        [Fact]
        public void The_menu_offers_add_on_the_root_edit_and_remove_on_a_top_department_and_only_remove_below()
        {
            var cut = Open();
            cut.FindAll("select")[0].Change("LK");
            cut.Find("button").Click();
            cut.Find("li[data-uid='D1'] .e-icon-expandable").Click();

            // The root node's data-uid is 0. D1 is a top department and D11 sits one level below
            // it.
            Assert.Equal("新增", EnabledItemsOn(cut, "0"));
            Assert.Equal("編輯,移除", EnabledItemsOn(cut, "D1"));
            Assert.Equal("移除", EnabledItemsOn(cut, "D11"));
        }

        /// <summary>The page once its units have loaded.</summary>
        private IRenderedComponent<MIS125_TreeView> Open()
        {
            var cut = Render<MIS125_TreeView>();
            // Options skips empty values, so this waits until the first select holds at least one
            // real unit.
            cut.WaitForAssertion(() => Assert.NotEmpty(Options(cut.FindAll("select")[0])));
            cut.InvokeAsync(() => { }).Wait(); // the loading render is done before the user acts
            return cut;
        }

        /// <summary>
        /// Only the parent's own descendants count: for an optgroup that is its group's options,
        /// for a select every option.
        /// </summary>
        private static string[] Options(IElement parent) =>
            parent.QuerySelectorAll("option").Select(o => o.GetAttribute("value")).Where(v => v != "").ToArray();

        private static string EnabledItemsOn(IRenderedComponent<MIS125_TreeView> cut, string id)
        {
            // The child combinator picks this node's own row, not the rows of nodes nested inside
            // its li.
            cut.Find($"li[data-uid='{id}'] > .e-text-content").ContextMenu();
            // Items carrying e-disabled are left out; the rest are joined in document order.
            return string.Join(",", cut.FindAll(".e-menu-item:not(.e-disabled)").Select(li => li.TextContent));
        }

        /// <summary>The shown tree as text: each node's text, its shown children in brackets.</summary>
        private static string Outline(IRenderedComponent<MIS125_TreeView> cut) => Outline(cut.Find("#treeview .e-treeview > ul"));

        /// <summary>
        /// Recurses into each li's nested ul. A collapsed node has no ul, so it gets no brackets:
        /// before D1 is expanded the result is 組織[(D1)總務部 (D2)資訊部].
        /// </summary>
        private static string Outline(IElement list) => string.Join(" ", list.Children.Select(li =>
        {
            var children = li.Children.FirstOrDefault(c => c.LocalName == "ul");
            return li.QuerySelector(".e-list-text").TextContent + (children == null ? "" : "[" + Outline(children) + "]");
        }));
    }
}
