/*
 * Reads and writes SQL Server tables through Dapper for organisation units, departments, code
 * kinds, codes, groups, users and user–group links. Each method builds its SQL text and binds
 * values by name, either from a DynamicParameters bag or from the model object's same-named
 * properties. It then opens its own SqlConnection from _connectionString, runs the statement and
 * maps result columns onto model properties by name. The connection string is the only shared
 * state. Most read methods take an int nOperationType that turns on name or key filters, several
 * of them cumulatively, and a few build flat id/pid tree rows by UNION ALL over departments,
 * groups and users. Every failure reaches the caller as an HttpRequestException.
 */
using Dapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using Microsoft.Data.SqlClient;
namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    /// <summary>
    /// Implements IMisService with one method per table and operation. The Retrive_ and
    /// RetriveAsync_ pairs for units, groups and users build the same SELECT and differ only in
    /// blocking versus awaiting the query, while the department pair filters on different columns.
    /// </summary>
    public class MisDbDapperService : IMisService
    {
        /// <summary>
        /// Read by every method to open a fresh connection per call. None of these methods assign
        /// it, so it must hold a valid connection string before any call, or opening the connection
        /// fails and the failure is rethrown as HttpRequestException.
        /// </summary>
        public string _connectionString;

        public IConfiguration _Configuration
        {
            get;
        }

        //返回單位
        public async Task<List<MisUnit>> RetriveAsync_MisUnit(MisUnit arg_misunit, int nOperationType)
        {
            // Returns unfinished top-level units, where xparent is NULL or empty and xis_finish is
            // 0. The name clause is added only when nOperationType is below 3, and (0 = n) is true
            // only for n = 0. So n = 0 returns every top-level unit, and n = 1, n = 2 or any
            // negative value keeps only rows whose xunit_name equals the argument's. With n of 3
            // or more no clause is added and all top-level units come back.
            try
            {
                string sSQL = $"SELECT  xid ,xunit_name ,xunit_no ,xis_finish FROM BIS.SIS.SisUnit ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $"AND (xparent IS NULL OR xparent = '') ";
                if (nOperationType < 3)
                {
                    // Worked example: n = 0 yields (0 = 0) OR ..., which is true for every row; n
                    // = 2 yields (0 = 2) OR (xunit_name = @xunit_name), leaving only the name
                    // test. The number is written into the SQL text, while the name travels as a
                    // parameter.
                    sSQL += $"AND ((0 = {nOperationType}) OR (xunit_name = @xunit_name)) ";
                }
                var p = new DynamicParameters();
                // A null argument binds NULL, and under standard ANSI null comparison NULL equals
                // nothing, so a filtering call with a null unit returns an empty list rather than
                // throwing.
                p.Add("@xunit_name", arg_misunit?.xunit_name);
                // Dapper opens the closed connection for the query, and the using block disposes
                // it when the method leaves, so no connection outlives the call.
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<MisUnit>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                // Connection, SQL and mapping errors are all rethrown as HttpRequestException
                // carrying only the message text; the original exception is not attached, so its
                // type and stack trace do not reach callers.
                throw new HttpRequestException(e.Message);
            }
        }

        //返回單位
        public List<MisUnit> Retrive_MisUnit(MisUnit arg_misunit, int nOperationType)
        {
            // Blocking twin of RetriveAsync_MisUnit with the same SQL and the same nOperationType
            // rules.
            try
            {
                string sSQL = $"SELECT  xid ,xunit_name ,xunit_no ,xis_finish FROM BIS.SIS.SisUnit ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $"AND (xparent IS NULL OR xparent = '') ";
                if (nOperationType < 3)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xunit_name = @xunit_name)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xunit_name", arg_misunit?.xunit_name);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<MisUnit>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回部門
        public async Task<List<MisDept>> RetriveAsync_MisDept(MisDept arg_misdept, int nOperationType)
        {
            // Returns unfinished departments. Any positive n keeps only rows whose xdept_name
            // equals the argument's; zero or negative n adds no clause and returns all unfinished
            // departments. Inside the guard (0 = n) is always false, so the appended clause
            // reduces to the name test.
            try
            {
                string sSQL = $"SELECT  xid ,xunit_no ,xdept_no ,xdept_name ,xdept_group ,xis_finish ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP ";
                sSQL += $"WHERE (xis_finish = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xdept_name = @xdept_name)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xdept_name", arg_misdept?.xdept_name);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<MisDept>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回部門
        public List<MisDept> Retrive_MisDept(MisDept arg_misdept, int nOperationType)
        {
            // Unlike the async variant, this filters by unit number and department group rather
            // than by name, and the filters accumulate. n = 1 keeps rows with xunit_no =
            // @xunit_no, n = 2 or more also requires xdept_group = @xdept_group, and n ≤ 0 returns
            // every unfinished department.
            try
            {
                string sSQL = $"SELECT  xid,xunit_no ,xdept_no ,xdept_name ,xdept_group ,xis_finish ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP ";
                sSQL += $"WHERE (xis_finish = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xunit_no = @xunit_no)) ";
                }
                if (nOperationType > 1)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xdept_group = @xdept_group)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xunit_no", arg_misdept?.xunit_no);
                p.Add("@xdept_group", arg_misdept?.xdept_group);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<MisDept>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回部門
        public List<TreeItem> Retrive_MisDeptTree(MisDept arg_misdept, int nOperationType)
        {
            // Produces flat tree rows of id, name, isLeaf and pid from three UNION ALL branches.
            // Departments are root rows with a NULL pid and isLeaf 'false', groups are keyed by
            // the last three characters of xdatabase, and users sit under their group. isLeaf is
            // the text 'true' or 'false', not a bit.
            try
            {
                string sSQL = $"SELECT  A.xunit_no + '-' + xdept_no as id,xdept_name as name,'false' as isLeaf ,null as pid  ";
                // The left join matches the department's xunit_no against the unit's xid and keeps
                // departments that have no matching unit.
                sSQL += $"FROM BIS.SIS.SisUnit_DP A left join BIS.SIS.SisUnit B on a.xunit_no = b.xid ";
                sSQL += $"WHERE (A.xis_finish = 0) ";
                // The xdept_no filter applies only to the department branch. Each WHERE in a UNION
                // ALL binds to its own SELECT, so the group and user rows below are returned
                // whatever nOperationType is.
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xdept_no = @xdept_no)) ";
                }
                sSQL += $"Union all ";
                // A group id is RIGHT(xdatabase, 3) + '-' + xgroup_no, and its pid is the
                // three-character suffix alone. For xdatabase 'DBX012' and group 'G5' this gives
                // id '012-G5' and pid '012'.
                sSQL += $"select right(xdatabase,3) + '-' + xgroup_no as id,xgroup_name as name,'true'as isLeaf , right(xdatabase,3) as pid from BIS.SIS.SisGrp ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $"Union all ";
                // User rows extend their group's id with the user number, so a user's pid equals
                // its group row's id. With the values above and user 'U7' this gives id
                // '012-G5-U7' and pid '012-G5'.
                sSQL += $"select right(xdatabase,3) + '-' + xgroup_no + '-' + xuser_no as id, xuser_name as name ,'true' as isLeaf ,right(xdatabase,3) +'-'+ xgroup_no as pid  from BIS.SIS.SisUser ";
                sSQL += $"WHERE (xis_finish = 0) ";
                var p = new DynamicParameters();
                p.Add("@xdept_no", arg_misdept?.xdept_no);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<TreeItem>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回種類
        public async Task CreateAsync_MisCkind(MisCkind arg_misCkind)
        {
            // Inserts one kind row, taking values from the model by property name. xvalue1 goes
            // into column xcode, xvalue2 into xparent and xcode_name into xkind_name, while
            // xkind_no and xcode_no fill their own columns. If the model lacks a property with one
            // of these names, that parameter is never declared and SQL Server rejects the
            // statement.
            try
            {
                string sSQL = "INSERT INTO BIS.dbo.SisCkind(xcode,xparent,xkind_no,xkind_name,xcode_no) VALUES (@xvalue1,@xvalue2,@xkind_no,@xcode_name,@xcode_no)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misCkind);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回種類
        public async Task DeleteAsync_MisCkind(MisCkind arg_misCkind)
        {
            try
            {
                // Deletes every SisCkind row with the given xcode_no, sending only that property.
                // No match is not an error, and a null model throws before any SQL runs, which is
                // rethrown as HttpRequestException.
                string sSQL = "DELETE FROM BIS.dbo.SisCkind WHERE xcode_no = @xcode_no";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, new { arg_misCkind.xcode_no });
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回種類
        public async Task<List<MisCkind>> RetriveAsync_MisCkind(MisCkind arg_misckind, int nOperationType)
        {
            try
            {
                // WHERE (0 = 0) lets every optional filter begin with AND. Filters add
                // cumulatively with n: 1 matches column xkind_name against the model's xcode_name,
                // 2 adds xkind_no, and 3 or more adds xcode_no, while n ≤ 0 returns the whole
                // table. Example: n = 2 with name 'A' and kind 'K' returns rows whose xkind_name
                // is 'A' and xkind_no is 'K'.
                string sSQL = $"SELECT xcode ,xparent ,xkind_no ,xkind_name ,xcode_no FROM BIS.dbo.SisCkind WHERE (0 = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xkind_name = @xcode_name)) ";
                }
                if (nOperationType > 1)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xkind_no = @xkind_no)) ";
                }
                if (nOperationType > 2)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xcode_no = @xcode_no)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xcode_name", arg_misckind?.xcode_name);
                p.Add("@xkind_no", arg_misckind?.xkind_no);
                p.Add("@xcode_no", arg_misckind?.xcode_no);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<MisCkind>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回種類
        public async Task UpdateAsync_MisCkind(MisCkind arg_misCkind)
        {
            try
            {
                // Rewrites xcode, xparent and xkind_name on every row whose xcode_no matches,
                // using the same property-to-column mapping as CreateAsync_MisCkind. xkind_no is
                // not changed, and if no row matches the table is left as it was without an error.
                string sSQL = $"UPDATE BIS.dbo.SisCkind ";
                    sSQL += $"SET xcode = @xvalue1,xparent = @xvalue2,xkind_name = @xcode_name " ;
                sSQL += $"WHERE  (xcode_no = @xcode_no) ";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misCkind);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回代碼
        public async Task CreateAsync_MisCode(MisCode arg_misCode)
        {
            try
            {
                // Inserts all 22 columns, each from the model property of the same name, so the
                // model must expose every one of them. Properties holding null are written as
                // NULL.
                string sSQL = "INSERT INTO BIS.dbo.SisCode(xcode,xkind_no,xcode_no,xcode_name,xclass,xparent,xis_finish,xbatchno,xdevice_no,xdevice_name,xdevice_typeno,xdevice_typename,xproduction_process,xnumber_on,xvalue1,xvalue2,xvalue3,xvalue4,xvalue5,xmemo,xupdate,xuser) VALUES (@xcode,@xkind_no,@xcode_no,@xcode_name,@xclass,@xparent,@xis_finish,@xbatchno,@xdevice_no,@xdevice_name,@xdevice_typeno,@xdevice_typename,@xproduction_process,@xnumber_on,@xvalue1,@xvalue2,@xvalue3,@xvalue4,@xvalue5,@xmemo,@xupdate,@xuser)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misCode);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回代碼
        public async Task DeleteAsync_MisCode(MisCode arg_misCode)
        {
            try
            {
                // Rows are removed by xcode_no, not by the xcode that UpdateAsync_MisCode uses as
                // its key, so every row sharing the code number is deleted.
                string sSQL = "DELETE  FROM BIS.dbo.SisCode WHERE xcode_no = @xcode_no";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, new { arg_misCode.xcode_no });
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回代碼
        public async Task<List<MisCode>> RetriveAsync_MisCode(MisCode arg_miscode, int nOperationType)
        {
            try
            {
                // Only the first eight columns are selected, so the device, value, memo and audit
                // properties of the returned models keep their defaults. Filters accumulate as in
                // RetriveAsync_MisCkind, except that the name is compared with column xcode_name
                // directly.
                string sSQL = $"SELECT xcode, xkind_no, xcode_no, xcode_name, xclass, xparent, xis_finish, xbatchno ";
                sSQL += $"FROM BIS.dbo.SisCode WHERE(0 = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xcode_name = @xcode_name)) ";
                }
                if (nOperationType > 1)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xkind_no = @xkind_no)) ";
                }
                if (nOperationType > 2)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xcode_no = @xcode_no)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xcode_name", arg_miscode?.xcode_name);
                p.Add("@xkind_no", arg_miscode?.xkind_no);
                p.Add("@xcode_no", arg_miscode?.xcode_no);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<MisCode>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回代碼
        public async Task UpdateAsync_MisCode(MisCode arg_misCode)
        {
            try
            {
                // Keyed on xcode, so xkind_no and xcode_no can themselves be changed here.
                // xbatchno, xnumber_on and the device columns are not in the SET list and keep
                // their stored values.
                string sSQL = $"UPDATE BIS.dbo.SisCode ";
                sSQL += $"SET xkind_no = @xkind_no,xcode_no = @xcode_no,xcode_name = @xcode_name,xparent = @xparent,xclass = @xclass,xis_finish = @xis_finish ";
                sSQL += $",xvalue1 = @xvalue1,xvalue2 = @xvalue2,xvalue3 = @xvalue3,xvalue4 = @xvalue4,xvalue5 = @xvalue5 ";
                sSQL += $",xmemo = @xmemo,xupdate = @xupdate,xuser = @xuser ";
                sSQL += $"WHERE (xcode = @xcode) ";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misCode);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public async Task<List<MisGrp>> RetriveAsync_MisGrp(MisGrp arg_misgrp, int nOperationType)
        {
            try
            {
                // Returns unfinished groups. Any positive n keeps only those whose xgroup_name
                // equals the argument's; otherwise all unfinished groups are returned.
                string sSQL = $"SELECT  xid ,xdatabase ,xgroup_no ,xgroup_name ,xis_finish ";
                sSQL += $"FROM BIS.SIS.SisGrp ";
                sSQL += $"WHERE (xis_finish = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xgroup_name = @xgroup_name)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xgroup_name", arg_misgrp?.xgroup_name);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<MisGrp>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public List<MisGrp> Retrive_MisGrp(MisGrp arg_misgrp, int nOperationType)
        {
            // Blocking twin of RetriveAsync_MisGrp with identical SQL and filter rule.
            try
            {
                string sSQL = $"SELECT  xid ,xdatabase ,xgroup_no ,xgroup_name ,xis_finish ";
                sSQL += $"FROM BIS.SIS.SisGrp ";
                sSQL += $"WHERE (xis_finish = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xgroup_name = @xgroup_name)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xgroup_name", arg_misgrp?.xgroup_name);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<MisGrp>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public async Task<List<TreeItem>> RetriveAsync_MisGrpUserTree(MisGrp arg_misgrp, int nOperationType)
        {
            try
            {
                // Joins active users to the same three-branch id tree as Retrive_MisDeptTree and
                // shapes each row for TreeItem. The tree id becomes Value, the node name becomes
                // Account, the user's email is added, and DisabledRow is 'True' whenever the email
                // is NULL or empty. The icon, title and action columns are constant text.
                string sSQL = $"SELECT tree.id AS [Value], tree.name AS Account,IsLeaf ,u.xEmail_account AS Email, ";
                sSQL += $"(CASE WHEN xEmail_account IS NULL OR xEmail_account = '' THEN 'True' ELSE 'False' ";
                sSQL += $"END) AS DisabledRow ,'display: contents ; transform : rotateY(180deg);' AS icon ,'private' AS title, '' AS Action, '' AS Action ";
                sSQL += $"FROM BIS.SIS.SisUser AS U INNER JOIN ";
                sSQL += $"(SELECT BIS.SIS.SisUnit_DP.xunit_no + '-' + xdept_no AS id ,xdept_name AS name ,'false' AS IsLeaf, Null AS pid FROM BIS.SIS.SisUnit_DP ";
                sSQL += $"left join BIS.SIS.SisUnit on BIS.SIS.SisUnit_DP.xunit_no = BIS.SIS.SisUnit.xunit_no WHERE (BIS.SIS.SisUnit_DP.xis_finish = 0) ";
                sSQL += $"UNION ALL SELECT RIGHT(xdatabase, 3) + '-' + xgroup_no AS id ,xgroup_name AS name ,'true' AS IsLeaf, ";
                sSQL += $"RIGHT(xdatabase, 3) AS pid FROM BIS.SIS.SisGrp WHERE (xis_finish = 0) UNION ALL SELECT RIGHT(xdatabase, 3) ";
                sSQL += $"+ '-' + xgroup_no + '-' + xuser_no AS id ,xuser_name AS name ,'true' AS IsLeaf , RIGHT(xdatabase, 3) + '-' + xgroup_no ";
                sSQL += $"AS pid FROM BIS.SIS.SisUser WHERE (xis_finish = 0)) AS tree ON U.xuser_no = ";
                // PARSENAME on the dotted form returns the last segment: 'A-B-C' becomes 'A.B.C',
                // whose part 1 is 'C', and that is compared with U.xuser_no. PARSENAME accepts at
                // most four parts and returns NULL beyond that, so a value with five or more
                // segments never matches.
                sSQL += $"(PARSENAME(REPLACE(ListStructure, '-', '.'), 1)) WHERE (U.xis_finish = 0) ";
                sSQL += $"ORDER BY U.xuser_no ";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<TreeItem>(sSQL)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public async Task CreateAsync_MisGrp(MisGrp arg_misGrp)
        {
            try
            {
                // Inserts a group from the model's four same-named properties; xid is not in the
                // column list.
                string sSQL = "INSERT INTO BIS.SIS.SisGrp(xdatabase,xgroup_no,xgroup_name,xis_finish) VALUES (@xdatabase,@xgroup_no,@xgroup_name,@xis_finish)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misGrp);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public async Task DeleteAsync_MisGrp(MisGrp arg_misGrp)
        {
            try
            {
                // Deletes by xgroup_no alone, so every group row with that number is removed,
                // whatever its xdatabase.
                string sSQL = "DELETE  FROM BIS.SIS.SisGrp WHERE xgroup_no = @xgroup_no";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, new { arg_misGrp.xgroup_no });
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回群組
        public async Task UpdateAsync_MisGrp(MisGrp arg_misGrp)
        {
            try
            {
                // The same @xgroup_no both locates the rows and is written back, so the group
                // number cannot be changed through this method. xdatabase, name and finish flag
                // are overwritten on every row with that number.
                string sSQL = $"UPDATE BIS.SIS.SisGrp ";
                sSQL += $"SET xdatabase = @xdatabase,xgroup_no = @xgroup_no,xgroup_name = @xgroup_name,xis_finish = @xis_finish ";
                sSQL += $"WHERE (xgroup_no = @xgroup_no) ";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_misGrp);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回人員
        public async Task CreateAsync_SecUser(SecUser arg_secUser)
        {
            try
            {
                // Maps SecUser properties onto Usr columns. xuser_account goes to Account,
                // xpassword to Password, xuser_name to UserName, xemail_account to Email, the add
                // and expiry times to AddTime and ExpTime, and xis_finish to IsActive.
                string sSQL = $"INSERT INTO BIS.dbo.Usr(Account,Password,UserName,Email,AddTime,ExpTime,IsActive)  ";
                sSQL += $"VALUES (@xuser_account,@xpassword,@xuser_name,@xemail_account,@xadd_time,@xexp_time,@xis_finish)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_secUser);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回人員
        public async Task UpdateAsync_SecUser(SecUser arg_secUser)
        {
            try
            {
                // Finds rows by Account and rewrites name, email, both times and IsActive;
                // Password and Account are left as they are.
                string sSQL = $"UPDATE BIS.dbo.Usr ";
                sSQL += $"SET UserName = @xuser_name, Email = @xemail_account,";
                sSQL += $"AddTime = @xadd_time, ExpTime = @xexp_time, IsActive = @xis_finish ";
                sSQL += $"WHERE (Account = @xuser_account) ";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_secUser);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回人員
        public async Task DeleteAsync_SecUser(SecUser arg_secUser)
        {
            try
            {
                // Deletes the Usr rows whose Account equals xuser_account. This statement leaves
                // UsrGroup links untouched.
                string sSQL = $"DELETE FROM BIS.dbo.Usr WHERE (Account = @xuser_account)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, new { arg_secUser.xuser_account });
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回人員
        public async Task<List<SecUser>> RetriveAsync_SecUser(SecUser arg_secUser, int nOperationType)
        {
            try
            {
                // Runs the same tree join as RetriveAsync_MisGrpUserTree, with a groupid column
                // added to each branch, and maps the result to SecUser. groupid is the last two
                // characters of xunit_no for departments and NULL elsewhere. Any positive n
                // restricts rows to the user whose xuser_no equals the argument's, and n ≤ 0
                // returns rows for every active user.
                string sSQL = $"SELECT  tree.id AS Value, tree.name AS Account ,IsLeaf ,u.xEmail_account AS Email, ";
                sSQL += $"(CASE WHEN xEmail_account IS NULL OR xEmail_account = '' THEN 'True' ELSE";
                sSQL += $"'False' END) AS DisabledRow ,'display: contents ; transform : rotateY(180deg);' as icon ,'private' as Title, '' as Action, '' as Action ";
                sSQL += $"FROM BIS.SIS.SisUser AS U INNER JOIN";
                sSQL += $"(SELECT xunit_no + '-' + xdept_no as id,xdept_name as name,'false' as IsLeaf , null as pid,right(xunit_no,2) as groupid ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP where (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"SELECT right(xdatabase, 3) + '-' + xgroup_no AS id ,xgroup_name AS name ,'true' AS IsLeaf, right(xdatabase, 3) AS pid, null as groupid ";
                sSQL += $"FROM BIS.SIS.SisGrp WHERE (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"select right(xdatabase,3) + '-' + xgroup_no + '-' + xuser_no as id, xuser_name as name ,'true' as isLeaf ,right(xdatabase,3) +'-'+ xgroup_no as pid ,null as groupid ";
                sSQL += $"FROM BIS.SIS.SisUser ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $") AS tree ON U.xuser_no = (PARSENAME(REPLACE(ListStructure, '-', '.'), 1)) ";
                sSQL += $"WHERE (U.xis_finish = 0) ";
                if (nOperationType > 0)
                {
                    // Inside the guard (0 = n) is false, so this reduces to xuser_no = @xuser_no;
                    // a null argument then yields no rows.
                    sSQL += $"AND ((0 = {nOperationType}) OR (xuser_no = @xuser_no)) ";
                }
                // Ordering by user number keeps each user's rows together.
                sSQL += $"ORDER BY U.xuser_no";
                var p = new DynamicParameters();
                p.Add("@xuser_no", arg_secUser?.xuser_no);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<SecUser>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回人員
        public List<SecUser> Retrive_SecUser(SecUser arg_secUser, int nOperationType)
        {
            try
            {
                // Blocking twin of RetriveAsync_SecUser with the same SQL and the same
                // nOperationType rule.
                string sSQL = $"SELECT  tree.id AS Value, tree.name AS Account ,IsLeaf ,u.xEmail_account AS Email, ";
                sSQL += $"(CASE WHEN xEmail_account IS NULL OR xEmail_account = '' THEN 'True' ELSE ";
                sSQL += $"'False' END) AS DisabledRow ,'display: contents ; transform : rotateY(180deg);' as icon ,'private' as Title, '' as Action, '' as Action ";
                sSQL += $"FROM BIS.SIS.SisUser AS U INNER JOIN ";
                sSQL += $"(SELECT xunit_no + '-' + xdept_no as id,xdept_name as name,'false' as IsLeaf , null as pid,right(xunit_no,2) as groupid  ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP where (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"SELECT right(xdatabase, 3) + '-' + xgroup_no AS id ,xgroup_name AS name ,'true' AS IsLeaf, right(xdatabase, 3) AS pid, null as groupid ";
                sSQL += $"FROM BIS.SIS.SisGrp WHERE (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"select right(xdatabase,3) + '-' + xgroup_no + '-' + xuser_no as id, xuser_name as name ,'true' as isLeaf ,right(xdatabase,3) +'-'+ xgroup_no as pid ,null as groupid ";
                sSQL += $"FROM BIS.SIS.SisUser ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $") AS tree ON U.xuser_no = (PARSENAME(REPLACE(ListStructure, '-', '.'), 1)) ";
                sSQL += $"WHERE (U.xis_finish = 0) ";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (xuser_no = @xuser_no)) ";
                }
                sSQL += $"ORDER BY U.xuser_no";
                var p = new DynamicParameters();
                p.Add("@xuser_no", arg_secUser?.xuser_no);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<SecUser>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回用戶樹狀結構
        public List<SecUserTreeItem> Retrive_SecUserTree(SecUser arg_secUser, int nOperationType)
        {
            try
            {
                // The same query as Retrive_SecUser with no user filter, mapped to
                // SecUserTreeItem, so it returns rows for every active user.
                string sSQL = $"SELECT  tree.id AS Value, tree.name AS Account ,IsLeaf ,u.xEmail_account AS Email, ";
                sSQL += $"(CASE WHEN xEmail_account IS NULL OR xEmail_account = '' THEN 'True' ELSE ";
                sSQL += $"'False' END) AS DisabledRow ,'display: contents ; transform : rotateY(180deg);' as icon ,'private' as Title, '' as Action, '' as Action ";
                sSQL += $"FROM BIS.SIS.SisUser AS U INNER JOIN ";
                sSQL += $"(SELECT xunit_no + '-' + xdept_no as id,xdept_name as name,'false' as IsLeaf , null as pid,right(xunit_no,2) as groupid  ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP where (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"SELECT right(xdatabase, 3) + '-' + xgroup_no AS id ,xgroup_name AS name ,'true' AS IsLeaf, right(xdatabase, 3) AS pid, null as groupid ";
                sSQL += $"FROM BIS.SIS.SisGrp WHERE (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"select right(xdatabase,3) + '-' + xgroup_no + '-' + xuser_no as id, xuser_name as name ,'true' as isLeaf ,right(xdatabase,3) +'-'+ xgroup_no as pid ,null as groupid ";
                sSQL += $"FROM BIS.SIS.SisUser ";
                sSQL += $"WHERE (xis_finish = 0) ";
                sSQL += $") AS tree ON U.xuser_no = (PARSENAME(REPLACE(ListStructure, '-', '.'), 1)) ";
                sSQL += $"WHERE (U.xis_finish = 0) ";
                sSQL += $"ORDER BY U.xuser_no";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<SecUserTreeItem>(sSQL).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        public async Task<(SecUser, string)> CheckAsync_SecUser(string account, string password, int nOperationType)
        {
            try
            {
                // Checks an account: tree rows are joined to Usr on xsCrm, and Account and
                // Password must both match exactly. Of all surviving rows, the one with the
                // smallest Idx string is taken. The tuple holds the mapped user and its
                // ListStructure, or null and an empty string when nothing matches.
                string sSQL = $"select top 1 tree.*, ac.id as groupid ,tree.xsCrm  from( ";
                // Idx is the sort key that picks the returned row; for departments it is the last
                // two characters of xunit_no.
                sSQL += $"SELECT xunit_no + '-' + xdept_no as id,xdept_name as name,'false' as IsLeaf , null as pid,right(xunit_no,2) as Idx, xsCrm  ";
                sSQL += $"FROM BIS.SIS.SisUnit_DP where (xis_finish = 0) ";
                sSQL += $"Union ALL ";
                // A group's Idx appends the department's xdb_no and the group's xno, each prefixed
                // with one '0' and cut to two characters. For example, unit suffix '03', xdb_no
                // '4' and xno '11' give '03' + '04' + '11' = '030411'.
                sSQL += $"SELECT right(a.xdatabase, 3) + '-' + xgroup_no AS id ,xgroup_name AS name ,'true' AS IsLeaf, right(xunit_no,2) AS pid,right(xunit_no,2) + right('0' + b.xdb_no, 2) + right('0' + a.xno, 2)  as Idx ,xsCrm ";
                sSQL += $"FROM BIS.SIS.SisGrp a  left join BIS.SIS.SisUnit_DP b on right(b.xdatabase, 3) = a.xdatabase AND (b.xis_finish = 0) ";
                sSQL += $"Union ALL ";
                sSQL += $"select right(a.xdatabase, 3) + '-' + xgroup_no + '-' + xuser_no as id, xuser_name as name ,'true' as isLeaf ,right(a.xdatabase,3) +'-'+ xgroup_no as pid  ";
                // A user's Idx starts with the last two characters of its xdatabase and ends with
                // the work number. Only one '0' is prefixed before RIGHT(..., 4), so '123' becomes
                // '0123' while '5' becomes '05'. Idx is text, so ORDER BY compares it character by
                // character.
                sSQL += $",right(a.xdatabase,2) + right('0' + b.xdb_no, 2) + right('0' + a.xno, 2) + right('0' + xwork_no, 4)  as Idx ,xsCrm ";
                sSQL += $" FROM BIS.SIS.SisUser a left join BIS.SIS.SisUnit_DP b on right(b.xdatabase,3) = a.xdatabase AND (b.xis_finish = 0) ";
                sSQL += $"WHERE (a.xis_finish = 0) ";
                sSQL += $") tree ";
                // Only tree rows whose xsCrm equals the account's xsCRM survive, so an account
                // with no such tree row yields no result even when the password is right.
                sSQL += $"join BIS.dbo.Usr ac on  tree.xsCRM = ac.xsCRM ";
                sSQL += $"WHERE  (ac.Account = @account)  and  (ac.Password = @password) ";
                if (nOperationType > 0)
                {
                    sSQL += $" and  (key_value = -1)  ";
                }
                sSQL += $" order by tree.Idx  ";
                var p = new DynamicParameters();
                p.Add("@account", account);
                p.Add("@password", password);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {

                    // QueryFirstOrDefault returns null when no row matches, which the next line
                    // turns into an empty ListStructure instead of dereferencing null.
                    var query = conn.QueryFirstOrDefault<SecUser>(sSQL, p);
                    string ListStructure = (query != null ? query.ListStructure : "");
                    return (query, ListStructure);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回工號
        public async Task CreateAsync_SecGrp(SecGrp arg_secGrp)
        {
            try
            {
                // Links a user to a group: xuser_in becomes UserID and xuser_out becomes GroupID.
                // GroupID is the value Retrive_SecGrp matches against RIGHT(xDatabase, 3) + '-' +
                // xgroup_no.
                string sSQL = $"INSERT INTO BIS.dbo.UsrGroup(UserID,GroupID,AddTime,ExpTime) VALUES (@xuser_in,@xuser_out,@xadd_time,@xexp_time)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, arg_secGrp);
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回工號
        public async Task DeleteAsync_SecGrp(SecGrp arg_secGrp)
        {
            try
            {
                // Both keys must match, so only links for that exact user and group pair are
                // removed.
                string sSQL = $"DELETE FROM BIS.dbo.UsrGroup WHERE (UserID = @xuser_in) AND (GroupID = @xuser_out)";
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    await conn.ExecuteAsync(sSQL, new { arg_secGrp.xuser_in, arg_secGrp.xuser_out });
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回工號
        public async Task<List<SecGrp>> RetriveAsync_SecGrp(SecGrp arg_secgrp, int nOperationType)
        {
            try
            {
                // n = 1 filters by UserID, and n ≥ 2 filters by UserID and GroupID together; n ≤ 0
                // returns every link. Unlike Retrive_SecGrp, the columns are not aliased, so
                // Dapper fills SecGrp members named UserID, GroupID, AddTime and ExpTime, ignoring
                // case.
                string sSQL = $"SELECT UserID ,GroupID ,AddTime ,ExpTime FROM BIS.dbo.UsrGroup WHERE (0 = 0)";
                if (nOperationType > 0)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (UserID = @xuser_in)) ";
                }
                if (nOperationType > 1)
                {
                    sSQL += $"AND ((0 = {nOperationType}) OR (GroupID = @xuser_out)) ";
                }
                var p = new DynamicParameters();
                p.Add("@xuser_in", arg_secgrp?.xuser_in);
                p.Add("@xuser_out", arg_secgrp?.xuser_out);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<SecGrp>(sSQL, p)).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }

        //返回工號
        public List<SecGrp> Retrive_SecGrp(SecGrp arg_secgrp, int nOperationType)
        {
            try
            {
                // Aliases the link columns back to xuser_in and xuser_out and adds display names.
                // The user's name comes from Usr by account, and the group's name from SisGrp
                // through the composite id. The left joins keep links whose user or group has no
                // matching row, with a NULL name.
                string sSQL = $"SELECT A.UserID as xuser_in ,GroupID as xuser_out, B.xuser_name as xuser_in_name, C.xgroup_name as xuser_out_name, AddTime, ExpTime ";
                sSQL += $"FROM BIS.dbo.UsrGroup  A left join BIS.dbo.Usr B on A.UserId = B.account ";
                sSQL += $"left join BIS.SIS.Sisgrp C on right(xDatabase,3) + '-' + xgroup_no = A.GroupID ";
                sSQL += $"WHERE (0 = 0) ";
                // Both filters are appended for every n. Zero returns all links, and any other
                // value, negatives included, requires UserID and GroupID to match together; a null
                // argument then matches nothing.
                sSQL += $"AND ((0 = {nOperationType}) OR (UserID = @xuser_in)) ";
                sSQL += $"AND ((0 = {nOperationType}) OR (GroupID = @xuser_out)) ";
                // Sorted by group and then by user, so the links of one group come out together.
                sSQL += $"order by GroupID, UserID";
                var p = new DynamicParameters();
                p.Add("@xuser_in", arg_secgrp?.xuser_in);
                p.Add("@xuser_out", arg_secgrp?.xuser_out);
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return conn.Query<SecGrp>(sSQL, p).ToList();
                }
            }
            catch (Exception e)
            {
                throw new HttpRequestException(e.Message);
            }
        }
    }
}
