/*
 * Calls the MIS data service directly on the test database, with no page in between. It covers
 * categories and codes, units and departments, users with the login check, and groups with their
 * members. xUnit makes a new instance per test, so the database is reset and the service is new
 * every time. Each test writes through the service, reads back and compares, sorting first
 * wherever the returned order is not part of the check.
 */
using System.Linq;
using System.Threading.Tasks;
using BrivaTec.Framework;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>Every stored procedure's branches, through the program's own service and the PostgreSQL schema.</summary>
    public class MisDbDapperServiceTests
    {
        private readonly MisDbDapperService service = new MisDbDapperService(Database.Configuration);

        public MisDbDapperServiceTests() => Database.Reset();

        [Fact]
        public async Task Categories_and_their_codes_are_created_listed_updated_and_deleted()
        {
            await service.CreateAsync_MisCkind(new MisCkind("A1", "顏色"));
            await service.CreateAsync_MisCkind(new MisCkind("B1", "尺寸"));
            // The update replaces A1's description and keeps its number.
            await service.UpdateAsync_MisCkind(new MisCkind("A1", "色彩"));
            await service.CreateAsync_MisCode(new MisCode("A1", "R", "紅", "Y", "红", "Red", "赤", null, "memo"));
            await service.CreateAsync_MisCode(new MisCode("B1", "L", "大", "Y", null, null, null, null, null));
            await service.UpdateAsync_MisCode(new MisCode("A1", "R", "深紅", "N", "红", "Red", "赤", null, "memo"));

            // Sorting by number keeps the check independent of the order in which the service
            // returns rows.
            Assert.Equal(new[] { "色彩", "尺寸" }, (await service.RetriveAsync_MisCkind(new MisCkind(), 1)).OrderBy(k => k.Ckind).Select(k => k.Ckdesc));
            var code = Assert.Single(await service.RetriveAsync_MisCode(new MisCode { Ckind = "A1" }, 2));
            // Every column written by the update comes back, the unchanged ones included.
            Assert.Equal(("R", "深紅", "N", "红", "Red", "赤", "memo"), (code.Code, code.Cdesc, code.Status, code.Cdesc_s, code.Cdesc_e, code.Cdesc_j, code.Memo));

            await service.DeleteAsync_MisCode(code);
            // Only the key is needed to delete a category; the description is null.
            await service.DeleteAsync_MisCkind(new MisCkind("A1", null));

            Assert.Empty(await service.RetriveAsync_MisCode(new MisCode { Ckind = "A1" }, 2));
            Assert.Equal("B1", Assert.Single(await service.RetriveAsync_MisCkind(new MisCkind(), 1)).Ckind);
        }

        [Fact]
        public async Task Units_list_and_departments_come_by_unit_and_as_a_tree_under_the_root()
        {
            // D11 hangs under D1. The two top departments have UpLevel NULL (D1) and the empty
            // string (D2).
            Database.Execute(@"INSERT INTO misunit (""FacNo"", ""FacName"") VALUES ('LK', '林口廠'), ('SL', '樹林廠');
                INSERT INTO misdept (""FacNo"", ""DepNo"", ""DepName"", ""UpLevel"") VALUES
                ('LK', 'D1', '總務部', NULL), ('LK', 'D11', '採購課', 'D1'), ('LK', 'D2', '資訊部', ''), ('SL', 'S1', '生產部', NULL);");

            Assert.Equal(new[] { "LK", "SL" }, (await service.RetriveAsync_MisUnit(new MisUnit(), 1)).Select(u => u.FacNo).OrderBy(f => f));
            Assert.Equal(new[] { "D1", "D11", "D2" }, service.Retrive_MisDept(new MisDept { FacNo = "LK" }, 2).Select(d => d.DepNo).OrderBy(d => d));

            var tree = service.Retrive_MisDeptTree(new MisDept { FacNo = "LK" }, 4).OrderBy(t => t.Id).ToList();
            // NULL and an empty UpLevel both give ParentId 0, the root, while D11 gets D1.
            // FolderName is the number in brackets followed by the name.
            Assert.Equal(new[] { "D1|0|(D1)總務部", "D11|D1|(D11)採購課", "D2|0|(D2)資訊部" }, tree.Select(t => $"{t.Id}|{t.ParentId}|{t.FolderName}"));

            var branch = service.Retrive_MisDeptTree(new MisDept { FacNo = "LK", DepNo = "D1" }, 4).OrderBy(t => t.Id);
            // With DepNo D1 the tree holds D1 and its child D11 but not D2.
            Assert.Equal(new[] { "D1|0", "D11|D1" }, branch.Select(t => $"{t.Id}|{t.ParentId}"));
        }

        [Fact]
        public async Task Users_are_created_listed_filtered_for_the_tree_updated_and_deleted()
        {
            await service.CreateAsync_SecUser(new SecUser("u01", "王小明", CryptoService.Encrypt("pw1"), null, "a@b.c", "LK", "D1", "Y", "U", 3, "工程師", "M", null));
            await service.CreateAsync_SecUser(new SecUser("u02", "王大同", CryptoService.Encrypt("pw2"), null, null, "SL", "S1", "Y", "U", 1, null, "F", null));
            await service.CreateAsync_SecUser(new SecUser("u03", "李四", CryptoService.Encrypt("pw3"), null, null, "LK", "D2", "N", "G", 2, null, "M", null));
            await service.UpdateAsync_SecUser(new SecUser("u03", "李四四", CryptoService.Encrypt("pw3"), null, null, "LK", "D2", "Y", "R", 9, "經理", "M", null));

            var all = await service.RetriveAsync_SecUser(new SecUser(), 1);
            Assert.Equal(3, all.Count);
            var updated = all.Single(u => u.UserNo == "u03");
            // UClass comes back as a nullable short, hence the cast on 9.
            Assert.Equal(("李四四", "Y", "R", (short?)9, "經理"), (updated.UserName, updated.Enabled, updated.UType, updated.UClass, updated.ProTitle));

            // The name filter is a pattern passed as is: 王% matches the two names that start with
            // that character, and each user sits under root 0.
            var byName = service.Retrive_SecUserTree(new SecUser { UserName = "王%" }, 4);
            Assert.Equal(new[] { "u01|0|(u01)王小明", "u02|0|(u02)王大同" }, byName.Select(t => $"{t.Id}|{t.ParentId}|{t.FolderName}").OrderBy(t => t));
            // With % as the name, unit LK and department D1 leave only u01; u03 is in LK but in
            // D2.
            Assert.Equal("u01", Assert.Single(service.Retrive_SecUserTree(new SecUser { UserName = "%", PFacno = "LK", PDepno = "D1" }, 4)).Id);
            Assert.Equal("a@b.c", (await service.Get_SecUser("u01")).Email);

            await service.DeleteAsync_SecUser(new SecUser { UserNo = "u01" });

            Assert.Null(await service.Get_SecUser("u01"));
            Assert.Equal(2, service.Retrive_SecUser(new SecUser(), 1).Count);
        }

        [Fact]
        public async Task The_login_check_refuses_an_unknown_account_and_a_wrong_password_and_accepts_the_right_one()
        {
            // The password is stored encrypted, while the check takes it in plain text.
            await service.CreateAsync_SecUser(new SecUser("u01", "王小明", CryptoService.Encrypt("secret"), null, null, null, null, "Y", "U", 1, null, null, null));

            // An unknown account and a wrong password each give no user and their own message. A
            // match gives the user and an empty message.
            Assert.Equal((null, "使用者帳號不存在"), await service.CheckAsync_SecUser("nobody", "secret", 4));
            Assert.Equal((null, "密碼不正確"), await service.CheckAsync_SecUser("u01", "wrong", 4));
            var (user, message) = await service.CheckAsync_SecUser("u01", "secret", 4);
            Assert.Equal(("u01", ""), (user.UserNo, message));
        }

        [Fact]
        public async Task Groups_and_their_members_are_created_found_listed_as_a_tree_and_removed()
        {
            await service.CreateAsync_SecUser(new SecUser("u01", "王小明", CryptoService.Encrypt("pw"), null, null, null, null, "Y", "U", 1, null, null, null));
            await service.CreateAsync_MisGrp(new MisGrp { GrpNo = "G1", GrpName = "管理" });
            await service.CreateAsync_MisGrp(new MisGrp { GrpNo = "G2", GrpName = "業務" });
            await service.UpdateAsync_MisGrp(new MisGrp { GrpNo = "G2", GrpName = "業務部" });
            await service.CreateAsync_SecGrp(new SecGrp { GrpNo = "G1", UserNo = "u01" });

            Assert.Equal("管理", Assert.Single(service.Retrive_MisGrp(new MisGrp { GrpNo = "G1" }, 3)).GrpName);
            // A group number with no row gives an empty list.
            Assert.Empty(service.Retrive_MisGrp(new MisGrp { GrpNo = "G9" }, 3));
            Assert.Single(service.Retrive_SecGrp(new SecGrp { GrpNo = "G1", UserNo = "u01" }, 3));
            Assert.Empty(await service.RetriveAsync_SecGrp(new SecGrp { GrpNo = "G2", UserNo = "u01" }, 3));
            var tree = await service.RetriveAsync_MisGrpUserTree(new MisGrp(), 4);
            // Groups sit under root 0 and each member under its group's number, so u01's node has
            // ParentId G1.
            Assert.Equal(new[] { "G1|0|(G1)管理", "G2|0|(G2)業務部", "u01|G1|(u01)王小明" }, tree.Select(t => $"{t.Id}|{t.ParentId}|{t.FolderName}").OrderBy(t => t));

            await service.DeleteAsync_SecGrp(new SecGrp { GrpNo = "G1", UserNo = "u01" });
            await service.DeleteAsync_MisGrp(new MisGrp { GrpNo = "G2" });

            Assert.Empty(service.Retrive_SecGrp(new SecGrp { GrpNo = "G1", UserNo = "u01" }, 3));
            // Removing the membership and G2 leaves G1 as the only node, with no member under it.
            Assert.Equal(new[] { "G1" }, (await service.RetriveAsync_MisGrpUserTree(new MisGrp(), 4)).Select(t => t.Id));
        }
    }
}
