/*
 * Works the users list page through the MisPageTests helpers on a seeded database, then compares
 * the shown rows and the stored columns. Passwords are stored encrypted, so tests read the Pwd
 * column apart from the others and check it through CryptoService.
 */
using System.Linq;
using BrivaTec.Framework;
using BrivaTec.Project.LK.Server.SyteLix.Pages.MIS;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>MIS127_ResultList: the users.</summary>
    public class MIS127Tests : MisPageTests<MIS127_ResultList>
    {
        /// <summary>
        /// Kept in a field so the undo test can compare the restored value with exactly what was
        /// seeded.
        /// </summary>
        private readonly string oldPwd = CryptoService.Encrypt("old-pw");

        public MIS127Tests()
        {
            Database.Execute($@"INSERT INTO secuser (""UserNo"", ""UserName"", ""Pwd"", ""Email"", ""PFacno"", ""PDepno"", ""Enabled"", ""UType"", ""UClass"", ""ProTitle"", ""Sex"") VALUES
                ('u01', '王小明', '{oldPwd}', 'a@b.c', 'LK', 'LK002', 'Y', 'U', 3, '工程師', 'M'),
                ('u02', '李四', '{CryptoService.Encrypt("pw2")}', NULL, 'SL', NULL, 'N', 'G', 1, NULL, 'F')");
            // Shows waits for the list to load, so each test starts with both rows on screen.
            Open();
            Shows("u01", "u02");
        }

        /// <summary>The stored user's columns but the password, in the table's order.</summary>
        private static object Stored(string userNo) => Database.Scalar($@"SELECT concat_ws('|', ""UserName"", ""Email"", ""PFacno"", ""PDepno"",
            ""Enabled"", ""UType"", ""UClass"", ""ProTitle"", ""Sex"") FROM secuser WHERE ""UserNo"" = '{userNo}'");

        private static string StoredPwd(string userNo) => (string)Database.Scalar($@"SELECT ""Pwd"" FROM secuser WHERE ""UserNo"" = '{userNo}'");

        [Fact]
        public void Opening_lists_every_user()
        {
            // The list shows number, name, email, enabled, unit and department in that order,
            // which differs from Stored's order.
            Assert.Equal(new[] { "u01", "王小明", "a@b.c", "Y", "LK", "LK002" }, Cells("u01", 6));
        }

        [Fact]
        public void A_new_user_is_stored_with_the_password_encrypted_and_shown_first()
        {
            Click("新增");
            Set("使用者代號", "u09");
            Set("使用者名稱", "陳小華");
            Set("電子郵件", "c@d.e");
            Set("主要事業單位", "LK");
            Set("主要部門", "LK003");
            Set("啟用", "Y");
            Set("等級", "5");
            Set("女", "F");
            Set("職稱", "經理");
            Set("主管", "G");
            Set("密碼", "pw123");
            Click("儲存");

            Assert.Equal(new[] { "u09", "u01", "u02" }, Keys);
            // 等級 fills UClass with 5, the 主管 radio fills UType with G and the 女 radio fills Sex
            // with F, which gives ...|Y|G|5|經理|F.
            Database.Eventually(() => "陳小華|c@d.e|LK|LK003|Y|G|5|經理|F".Equals(Stored("u09")));
            // The stored value differs from the typed text, yet decrypting it gives the typed text
            // back.
            Assert.NotEqual("pw123", StoredPwd("u09"));
            Assert.Equal("pw123", CryptoService.Decrypt(StoredPwd("u09")));
        }

        [Fact]
        public void Editing_a_user_shows_the_password_in_clear_and_stores_the_changes()
        {
            Edit("u01");
            // The edit dialog shows the password decrypted from its stored value.
            Assert.Equal("old-pw", Value("密碼"));
            Set("使用者名稱", "王大明");
            Set("密碼", "new-pw");
            Click("儲存");

            Assert.Equal("王大明", Cells("u01", 2)[1]);
            Database.Eventually(() => "王大明|a@b.c|LK|LK002|Y|U|3|工程師|M".Equals(Stored("u01")));
            Assert.Equal("new-pw", CryptoService.Decrypt(StoredPwd("u01")));

            // Opening and then closing the add dialog must leave the edited row as it was saved.
            Click("新增");
            Click("關閉");
            Assert.Equal(new[] { "u01", "王大明" }, Cells("u01", 2));
        }

        [Fact]
        public void Deleting_a_user_removes_it_and_undo_stores_it_again_as_it_was()
        {
            Delete("u01");

            Assert.Equal(new[] { "u02" }, Keys);
            Database.Eventually(() => Stored("u01") == null);

            Click("復原");

            Assert.Equal(new[] { "u01", "王小明", "a@b.c", "Y", "LK", "LK002" }, Cells("u01", 6));
            Database.Eventually(() => "王小明|a@b.c|LK|LK002|Y|U|3|工程師|M".Equals(Stored("u01")));
            // Undo writes back the same ciphertext that was deleted.
            Assert.Equal(oldPwd, StoredPwd("u01"));
        }

        [Fact]
        public void An_empty_number_password_or_enabled_a_level_outside_1_to_99_and_a_number_in_use_are_each_refused_with_their_toast()
        {
            // Clears the toasts, opens the add dialog, sets every field except the one named by
            // without, sets the level and saves. Save(level: "0") therefore fills all three fields
            // and fails only on the level.
            string[] Save(string without = null, string level = "3")
            {
                ClearToasts();
                Click("新增");
                foreach (var (label, value) in new[] { ("使用者代號", "u09"), ("啟用", "Y"), ("密碼", "pw") }.Where(f => f.Item1 != without))
                    Set(label, value);
                Set("等級", level);
                Click("儲存");
                return Toasts;
            }

            Assert.Equal(new[] { "使用者代號不可為空白 !" }, Save(without: "使用者代號"));
            Assert.Equal(new[] { "等級必須在 1 to 99 !" }, Save(level: "0"));
            Assert.Equal(new[] { "等級必須在 1 to 99 !" }, Save(level: "100"));
            Assert.Equal(new[] { "密碼不可為空白 !" }, Save(without: "密碼"));
            Assert.Equal(new[] { "是否啟用不可為空白 !" }, Save(without: "啟用"));
            // The dialog is still open after the last refused save. Entering the in-use number u01
            // and the enabled field completes the form, so the save fails only on the duplicate.
            ClearToasts();
            Set("使用者代號", "u01");
            Set("啟用", "Y");
            Click("儲存");
            Assert.Single(Toasts);
            Assert.Equal("u01", Value("使用者代號"));

            // None of the refused saves changed the list or the table.
            Assert.Equal(new[] { "u01", "u02" }, Keys);
            Assert.Equal(2L, Database.Scalar("SELECT count(*) FROM secuser"));
        }
    }
}
