/*
 * A base class renders one MIS page with bUnit on a reset database and drives it through its
 * table, labelled fields, buttons and the MatBlazor toaster. Two test classes build on it: one for
 * the category list and one for the codes of one category. The base constructor runs before a
 * derived one, so the reset comes before the derived class seeds its rows, calls Open and waits
 * with Shows. Single-row, single-field and single-button lookups throw when they find none or more
 * than one.
 */
using System;
using System.Linq;
using AngleSharp.Dom;
using BrivaTec.Project.LK.Server.SyteLix.Pages.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Bunit;
using MatBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>A MIS page rendered on the test database, worked through its MatBlazor controls as a user works them.</summary>
    public abstract class MisPageTests<TPage> : BunitContext where TPage : IComponent
    {
        protected IRenderedComponent<TPage> Page;

        protected MisPageTests()
        {
            Database.Reset();
            // Toasts and ClearToasts read this toaster from the same container.
            Services.AddMatToaster();
            Services.AddScoped<IMisService>(_ => new MisDbDapperService(Database.Configuration));
        }

        /// <summary>
        /// Page stays null until this runs, and every helper reads it, so derived constructors call
        /// Open after seeding. With no builder the page renders without parameters.
        /// </summary>
        protected void Open(Action<ComponentParameterCollectionBuilder<TPage>> parameters = null) => Page = Render(parameters);

        /// <summary>Waits for the list to show exactly these rows (by their first cell), in this order.</summary>
        protected void Shows(params string[] keys) => Page.WaitForAssertion(() => Assert.Equal(keys, Keys));

        /// <summary>
        /// The text of each body row's first cell serves as that row's key for Row and Cells too.
        /// </summary>
        protected string[] Keys => Page.FindAll("tbody tr").Select(tr => tr.QuerySelector("td").TextContent).ToArray();

        protected IElement Row(string key) => Page.FindAll("tbody tr").Single(tr => tr.QuerySelector("td").TextContent == key);

        protected string[] Cells(string key, int count) => Row(key).QuerySelectorAll("td").Take(count).Select(td => td.TextContent).ToArray();

        /// <summary>
        /// Button texts are trimmed before the exact comparison.
        /// </summary>
        protected void Click(string button) => Click(Page.FindAll("button").Single(b => b.TextContent.Trim() == button));

        /// <summary>Clicks and waits until the page has handled the click (the page may still be busy rendering its loaded list).</summary>
        protected static void Click(IElement element) => element.ClickAsync(new MouseEventArgs()).GetAwaiter().GetResult();

        /// <summary>
        /// The input is looked up inside the label whose trimmed text matches, so a radio's own
        /// label selects that radio.
        /// </summary>
        private IElement Input(string label) => Page.FindAll("label").Single(l => l.TextContent.Trim() == label).QuerySelector("input");

        /// <summary>Types into the field with this label, or picks the radio button with this label (value = the button's value).</summary>
        protected void Set(string label, string value) => Input(label).ChangeAsync(value).GetAwaiter().GetResult();

        protected string Value(string label) => Input(label).GetAttribute("value");

        protected string[] Toasts => Services.GetRequiredService<IMatToaster>().Toasts.Select(t => t.Message).ToArray();

        /// <summary>
        /// Empties the toaster so the next Toasts check sees only messages raised after this point.
        /// </summary>
        protected void ClearToasts() => Services.GetRequiredService<IMatToaster>().Clear();

        /// <summary>The row's edit button, then the row itself (the browser's order: the button's click bubbles to its row).</summary>
        protected void Edit(string key)
        {
            Click(Row(key).QuerySelector("button[title=編輯]"));
            // Row(key) is looked up again rather than reused, so the second click reaches the row
            // as rendered after the first click.
            Click(Row(key));
        }

        /// <summary>The row's delete button, then the row itself, as for <see cref="Edit"/>.</summary>
        protected void Delete(string key)
        {
            Click(Row(key).QuerySelector("button[title=刪除]"));
            Click(Row(key));
        }
    }

    /// <summary>MIS310_Master: the code categories.</summary>
    public class MIS310MasterTests : MisPageTests<MIS310_Master>
    {
        public MIS310MasterTests()
        {
            Database.Execute(@"INSERT INTO misckind (""Ckind"", ""Ckdesc"") VALUES ('A1', '顏色'), ('B1', '尺寸')");
            Open();
            Shows("A1", "B1");
        }

        private static object Stored(string ckind) => Database.Scalar($@"SELECT ""Ckdesc"" FROM misckind WHERE ""Ckind"" = '{ckind}'");

        [Fact]
        public void Opening_lists_every_category_each_linking_to_its_codes()
        {
            Assert.Equal(new[] { "A1", "顏色" }, Cells("A1", 2));
            // The links are relative, each built from its row's category number.
            Assert.Equal(new[] { "MIS/MIS310_Detail/A1", "MIS/MIS310_Detail/B1" }, Page.FindAll("tbody a").Select(a => a.GetAttribute("href")));
        }

        [Fact]
        public void A_new_category_is_stored_and_shown_first()
        {
            Click("新增");
            Set("類別代號", "C1");
            Set("類別名稱", "重量");
            Click("儲存");

            // The new row is shown ahead of the rows already listed, and the dialog has closed.
            Assert.Equal(new[] { "C1", "A1", "B1" }, Keys);
            Assert.Empty(Page.FindAll(".mat-dialog"));
            Database.Eventually(() => "重量".Equals(Stored("C1")));
        }

        [Fact]
        public void Editing_a_row_stores_its_new_name()
        {
            Edit("B1");
            Assert.Equal("B1", Value("類別代號"));
            Set("類別名稱", "大小");
            Click("儲存");

            Assert.Equal(new[] { "B1", "大小" }, Cells("B1", 2));
            Database.Eventually(() => "大小".Equals(Stored("B1")));
        }

        [Fact]
        public void Deleting_a_row_removes_it_even_with_another_row_selected_and_undo_stores_it_again()
        {
            // B1 is selected first, so deleting through A1's button must act on A1 rather than on
            // the selected row.
            Click(Row("B1"));
            Delete("A1");

            Assert.Equal(new[] { "B1" }, Keys);
            Database.Eventually(() => Stored("A1") == null);

            Click("復原");

            Assert.Equal(new[] { "A1", "B1" }, Keys);
            Database.Eventually(() => "顏色".Equals(Stored("A1")));
        }

        [Fact]
        public void An_empty_number_or_name_or_a_number_in_use_is_refused_with_its_toast_and_nothing_is_stored()
        {
            Click("新增");
            Set("類別名稱", "重量");
            Click("儲存");
            Assert.Equal(new[] { "類別代號不可為空白 !" }, Toasts);
            // The refused save keeps the dialog open with the typed name.
            Assert.Equal("重量", Value("類別名稱"));

            ClearToasts();
            Click("新增");
            Set("類別代號", "C1");
            Click("儲存");
            Assert.Equal(new[] { "類別名稱不可為空白 !" }, Toasts);

            ClearToasts();
            // Still in the same dialog: A1 is taken by the seed, so the save is refused with one
            // toast whose text is not checked.
            Set("類別代號", "A1");
            Set("類別名稱", "重量");
            Click("儲存");
            Assert.Single(Toasts);
            Assert.Equal("A1", Value("類別代號"));

            Assert.Equal(new[] { "A1", "B1" }, Keys);
            // No refused save stored anything; the table still holds the two seeded rows.
            Assert.Equal(2L, Database.Scalar("SELECT count(*) FROM misckind"));
        }
    }

    /// <summary>MIS310_Detail: the codes of one category.</summary>
    public class MIS310DetailTests : MisPageTests<MIS310_Detail>
    {
        public MIS310DetailTests()
        {
            // B1's code L is seeded so the page can be seen leaving out codes of other categories.
            Database.Execute(@"INSERT INTO miscode (""Ckind"", ""Code"", ""Cdesc"", ""Status"") VALUES
                ('A1', 'G', '綠', 'Y'), ('A1', 'R', '紅', 'Y'), ('B1', 'L', '大', 'Y')");
            // The _Ckind parameter selects category A1, so Shows waits for its two codes only.
            Open(p => p.Add(x => x._Ckind, "A1"));
            Shows("G", "R");
        }

        /// <summary>
        /// PostgreSQL's || gives NULL if either column is NULL. A missing row gives null, which the
        /// delete test waits for.
        /// </summary>
        private static object Stored(string code) =>
            Database.Scalar($@"SELECT ""Cdesc"" || '|' || ""Status"" FROM miscode WHERE ""Ckind"" = 'A1' AND ""Code"" = '{code}'");

        [Fact]
        public void Opening_lists_only_the_codes_of_its_category()
        {
            Assert.Equal(new[] { "G", "綠", "Y" }, Cells("G", 3));
        }

        [Fact]
        public void A_new_code_is_stored_under_the_page_category_with_its_status()
        {
            Click("新增");
            // The category number comes filled in from the page parameter.
            Assert.Equal("A1", Value("類別代號"));
            Set("代碼", "B");
            Set("代碼名稱", "藍");
            // Selects the radio labelled 停用 whose value is N, which ends up in Status.
            Set("停用", "N");
            Click("儲存");

            Assert.Equal(new[] { "B", "G", "R" }, Keys);
            Assert.Equal(new[] { "B", "藍", "N" }, Cells("B", 3));
            Database.Eventually(() => "藍|N".Equals(Stored("B")));
        }

        [Fact]
        public void Editing_a_row_stores_its_new_name_and_status()
        {
            Edit("R");
            Set("代碼名稱", "深紅");
            Set("停用", "N");
            Click("儲存");

            Assert.Equal(new[] { "R", "深紅", "N" }, Cells("R", 3));
            Database.Eventually(() => "深紅|N".Equals(Stored("R")));
        }

        [Fact]
        public void Deleting_a_row_removes_it_and_undo_stores_it_again()
        {
            Delete("G");

            Assert.Equal(new[] { "R" }, Keys);
            Database.Eventually(() => Stored("G") == null);

            Click("復原");

            Assert.Equal(new[] { "G", "R" }, Keys);
            Database.Eventually(() => "綠|Y".Equals(Stored("G")));
        }

        [Fact]
        public void Back_returns_to_the_category_list()
        {
            Click("回上頁");

            // bUnit's NavigationManager resolves the target against its localhost base, so the
            // absolute URI is compared.
            Assert.Equal("http://localhost/MIS/MIS310_Master", Services.GetRequiredService<NavigationManager>().Uri);
        }

        [Fact]
        public void Closing_the_add_dialog_after_a_row_was_selected_leaves_that_row_as_it_was()
        {
            // With R selected, opening and closing the add dialog must neither change the rows nor
            // raise a toast.
            Click(Row("R"));
            Click("新增");
            Click("關閉");

            Assert.Equal(new[] { "G", "R" }, Keys);
            Assert.Empty(Toasts);
        }

        [Fact]
        public void An_empty_code_or_name_or_a_code_in_use_is_refused_with_its_toast_and_nothing_is_stored()
        {
            Click("新增");
            Set("代碼名稱", "藍");
            Click("儲存");
            Assert.Equal(new[] { "代碼不可為空白 !" }, Toasts);

            ClearToasts();
            Click("新增");
            Set("代碼", "B");
            Click("儲存");
            Assert.Equal(new[] { "代碼名稱不可為空白 !" }, Toasts);

            ClearToasts();
            Set("代碼", "G");
            Set("代碼名稱", "藍");
            Click("儲存");
            Assert.Single(Toasts);
            Assert.Equal("G", Value("代碼"));

            Assert.Equal(new[] { "G", "R" }, Keys);
            // The count of three includes B1's code, which the page never showed.
            Assert.Equal(3L, Database.Scalar("SELECT count(*) FROM miscode"));
        }
    }
}
