/*
 * Reads and writes unit, department, code-kind, code, group, user and user-group records in SQL
 * Server by calling stored procedures through Dapper. The constructor pulls the connection string
 * from configuration, and that string is the only state the methods share. Each public method
 * creates its own SqlConnection, builds a DynamicParameters set with one of the private
 * SetParmeters_ helpers, runs either a read (_R) or a create/update/delete (_CUD) procedure, and
 * disposes the connection when its using or finally block ends. Most read methods pass the
 * caller's operation type straight through as @OperationType, while the create, update and delete
 * methods take it from Supports.Parm_CRUD, so no call order is needed beyond construction.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Linq;
using Microsoft.Data.SqlClient;
using Dapper;
using System.Data;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Models;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    /// <summary>
    /// DataBase Operating Class
    /// </summary>
    public class MisDbDapperService : IMisService
    {
        #region "Constructors"

        /// <summary>
        /// AppSettings.json IOC DI
        /// </summary>
        public IConfiguration _Configuration { get; }

        /// <summary>
        /// 資料庫連線字串
        /// </summary>
        public string _connectionString = "";

        /// <summary>
        /// 建構函式
        /// </summary>
        /// <param name="configuration"></param>
        public MisDbDapperService(IConfiguration configuration)
        {
            // The configuration is kept on the public property, but only the connection string is
            // read from it here.
            _Configuration = configuration;
            // GetConnectionString reads the DefaultConnection entry under ConnectionStrings; a
            // missing entry is not detected here and shows up only when a later call opens a
            // connection with the empty string.
            _connectionString = _Configuration.GetConnectionString("DefaultConnection");
        }
        #endregion

        #region "MisUnit Maintain Methods"

        /// <summary>
        /// Async Get MisUnit
        /// </summary>
        /// <param name="arg_misunit"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<MisUnit>> RetriveAsync_MisUnit(MisUnit arg_misunit, int nOperationType)
        {
            // Starts as an empty list, so a caller gets an empty list rather than null when
            // SP_MisUnit_R returns no rows.
            List<MisUnit>? _oMisUnits = new List<MisUnit>();

            // A new connection is made per call and disposed when the using block ends, so
            // concurrent calls on this service never share one connection.
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                // A freshly constructed SqlConnection is always Closed, so this check always opens
                // it here.
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // QueryAsync starts the procedure call and hands back a task; that single task is
                // both inspected and awaited below, so the procedure runs only once.
                var oMisUnits = con.QueryAsync<MisUnit>("SP_MisUnit_R", SetParmeters_MisUnit_R(arg_misunit, nOperationType), commandType: CommandType.StoredProcedure);

                // Reading Result waits for the task to finish before Any counts the rows; with
                // zero rows the preallocated empty list is kept and returned.
                if (oMisUnits != null && oMisUnits.Result.Any())
                {
                    // Awaiting the already completed task yields the same sequence; the cast to
                    // List works because Dapper's default buffered query materializes its rows
                    // into a List, so with rows the caller receives Dapper's own list.
                    _oMisUnits = (List<MisUnit>)await oMisUnits;
                }
            }
            return _oMisUnits;
        }

        /// <summary>
        /// Sync Get MisUnit
        /// </summary>
        /// <param name="arg_misunit"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public List<MisUnit> Retrive_MisUnit(MisUnit arg_misunit, int nOperationType)
        {
            List<MisUnit>? _oMisUnits = new List<MisUnit>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Query buffers by default, so every row is read into memory before the using
                // block closes the connection.
                var oMisUnits = con.Query<MisUnit>("SP_MisUnit_R", SetParmeters_MisUnit_R(arg_misunit, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisUnits != null && oMisUnits.Any())
                {
                    // This cast relies on the same buffered List result; with rows it replaces the
                    // empty list built above.
                    _oMisUnits = (List<MisUnit>)oMisUnits;
                }
            }
            return _oMisUnits;
        }

        /// <summary>
        /// Builds the three unit read parameters from FacNo, FacName and the operation type; both
        /// read methods above share it, so a change here alters the async and sync reads alike.
        /// </summary>
        private DynamicParameters SetParmeters_MisUnit_R(MisUnit oMisUnit, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@facno", oMisUnit.FacNo);
            parameters.Add("@facname", oMisUnit.FacName);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }
        #endregion

        #region "MisDept Maintain Methods"

        /// <summary>
        /// ASync Get MisDept
        /// </summary>
        /// <param name="arg_misdept"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<MisDept>> RetriveAsync_MisDept(MisDept arg_misdept, int nOperationType)
        {

            // Empty list by default, so a department search with no match returns an empty list,
            // not null.
            List<MisDept>? _oMisDepts = new List<MisDept>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Same single-connection, single-call pattern as the unit read, with the
                // department fields from SetParmeters_MisDept_R as filters.
                var oMisDepts = con.QueryAsync<MisDept>("SP_MisDept_R", SetParmeters_MisDept_R(arg_misdept, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisDepts != null && oMisDepts.Result.Any())
                {
                    // Awaiting the completed task and casting yields Dapper's buffered List of
                    // MisDept rows.
                    _oMisDepts = (List<MisDept>)await oMisDepts;
                }
            }
            return _oMisDepts;
        }

        /// <summary>
        /// Sync Get MisDept
        /// </summary>
        /// <param name="arg_misdept"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public List<MisDept> Retrive_MisDept(MisDept arg_misdept, int nOperationType)
        {

            List<MisDept>? _oMisDepts = new List<MisDept>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Synchronous counterpart of the call above; it runs the same procedure with the
                // same parameters, so both methods see the same rows for the same input.
                var oMisDepts = con.Query<MisDept>("SP_MisDept_R", SetParmeters_MisDept_R(arg_misdept, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisDepts != null && oMisDepts.Any())
                {
                    _oMisDepts = (List<MisDept>)oMisDepts;
                }
            }
            return _oMisDepts;
        }

        /// <summary>
        /// Runs the same SP_MisDept_R procedure as Retrive_MisDept but maps each row onto TreeItem;
        /// Dapper fills only the TreeItem properties whose names match returned columns, and the
        /// operation type passed in is the only thing that differs from a plain department read.
        /// </summary>
        public List<TreeItem> Retrive_MisDeptTree(MisDept arg_misdept, int nOperationType)
        {

            List<TreeItem>? _oMisDepts = new List<TreeItem>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oMisDepts = con.Query<TreeItem>("SP_MisDept_R", SetParmeters_MisDept_R(arg_misdept, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisDepts != null && oMisDepts.Any())
                {
                    // The cast relies on Dapper's buffered List of TreeItem; with no rows the
                    // empty list from above is returned.
                    _oMisDepts = (List<TreeItem>)oMisDepts;
                }
            }
            return _oMisDepts;
        }

        private DynamicParameters SetParmeters_MisDept_R(MisDept oMisDept, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@facno", oMisDept.FacNo);
            parameters.Add("@depno", oMisDept.DepNo);
            parameters.Add("@depname", oMisDept.DepName);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        #endregion

        #region "MisCkind Maintain Methods"

        /// <summary>
        /// Async Create MisCkind
        /// </summary>
        /// <param name="arg_misCkind"></param>
        /// <returns></returns>
        public async Task CreateAsync_MisCkind(MisCkind arg_misCkind)
        {
            var _oMisCkind = new MisCkind();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Create, update and delete all call SP_MisCkind_CUD; only the @OperationType
                // value taken from Supports.Parm_CRUD tells the procedure which action to take.
                var oMisCkinds = con.QueryAsync<MisCkind>("SP_MisCkind_CUD", SetParmeters_MisCkind(arg_misCkind, (int)Supports.Parm_CRUD.Create), commandType: CommandType.StoredProcedure);

                // Result blocks until the procedure finishes; if it returns any rows, the first
                // one is taken below.
                if (oMisCkinds != null && oMisCkinds.Result.Any())
                {
                    _oMisCkind = (await oMisCkinds).First();
                }
            }
        }

        /// <summary>
        /// Parameter For Create Update Delete
        /// </summary>
        /// <param name="oMisCkind"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        private DynamicParameters SetParmeters_MisCkind(MisCkind oMisCkind, int nOperationType)
        {
            // Shared by create, update and delete; Ckind, Ckdesc and the operation type are always
            // all three sent, whatever the action.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@ckind", oMisCkind.Ckind);
            parameters.Add("@ckdesc", oMisCkind.Ckdesc);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Delete MisCkind
        /// </summary>
        /// <param name="arg_misCkind"></param>
        /// <returns></returns>
        public async Task DeleteAsync_MisCkind(MisCkind arg_misCkind)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                // Copies only the key into a new object, so the delete sends Ckind while @ckdesc
                // carries the new object's default, not any description the caller supplied.
                var _oMisCkind = new MisCkind
                {
                    Ckind = arg_misCkind.Ckind
                };

                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Awaited only for completion; whatever rows the procedure might return are
                // discarded.
                await con.QueryAsync<MisCkind>("SP_MisCkind_CUD", SetParmeters_MisCkind(_oMisCkind, (int)Supports.Parm_CRUD.Delete), commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Async Get MisCkind
        /// </summary>
        /// <param name="arg_misckind"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<MisCkind>> RetriveAsync_MisCkind(MisCkind arg_misckind, int nOperationType)
        {
            // Empty list by default, so a code-kind search with no match returns an empty list.
            List<MisCkind>? _oMisCkinds = new List<MisCkind>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The read goes to SP_MisCkind_R with the caller's operation type rather than a
                // value from Supports.Parm_CRUD.
                var oMisCkinds = con.QueryAsync<MisCkind>("SP_MisCkind_R", SetParmeters_MisCkind_R(arg_misckind, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisCkinds != null && oMisCkinds.Result.Any())
                {
                    _oMisCkinds = (List<MisCkind>)await oMisCkinds;
                }
            }
            return _oMisCkinds;
        }

        /// <summary>
        /// Holds the same three parameters as SetParmeters_MisCkind; the read path uses this one,
        /// so changing the write helper leaves reads untouched and the reverse.
        /// </summary>
        private DynamicParameters SetParmeters_MisCkind_R(MisCkind oMisCkind, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@ckind", oMisCkind.Ckind);
            parameters.Add("@ckdesc", oMisCkind.Ckdesc);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Update MisCkind
        /// </summary>
        /// <param name="arg_misCkind"></param>
        /// <returns></returns>
        public async Task UpdateAsync_MisCkind(MisCkind arg_misCkind)
        {
            var _oMisCkind = new MisCkind();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The full caller object is sent with the update operation type, so Ckdesc is
                // taken from the argument as given.
                var oMisCkinds = con.QueryAsync<MisCkind>("SP_MisCkind_CUD", SetParmeters_MisCkind(arg_misCkind, (int)Supports.Parm_CRUD.Update), commandType: CommandType.StoredProcedure);

                if (oMisCkinds != null && oMisCkinds.Result.Any())
                {
                    _oMisCkind = (await oMisCkinds).First();
                }
            }
        }


        #endregion

        #region "MisCode Maintain Methods"

        /// <summary>
        /// Async Create MisCode
        /// </summary>
        /// <param name="arg_misCode"></param>
        /// <returns></returns>
        public async Task CreateAsync_MisCode(MisCode arg_misCode)
        {
            var _oMisCode = new MisCode();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Create, update and delete for codes all go through SP_MisCode_CUD, told apart
                // only by @OperationType.
                var oMisCodes = con.QueryAsync<MisCode>("SP_MisCode_CUD", SetParmeters_MisCode(arg_misCode, (int)Supports.Parm_CRUD.Create), commandType: CommandType.StoredProcedure);

                if (oMisCodes != null && oMisCodes.Result.Any())
                {
                    _oMisCode = (await oMisCodes).First();
                }
            }
        }

        /// <summary>
        /// Parameter For Create Update Delete
        /// </summary>
        /// <param name="oMisCode"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        private DynamicParameters SetParmeters_MisCode(MisCode oMisCode, int nOperationType)
        {
            // Sends all nine MisCode fields plus the operation type for create, update and delete
            // alike, so a field added to the table needs adding here to reach any write.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@ckind", oMisCode.Ckind);
            parameters.Add("@code", oMisCode.Code);
            parameters.Add("@cdesc", oMisCode.Cdesc);
            parameters.Add("@status", oMisCode.Status);
            parameters.Add("@cdesc_s", oMisCode.Cdesc_s);
            parameters.Add("@cdesc_e", oMisCode.Cdesc_e);
            parameters.Add("@cdesc_j", oMisCode.Cdesc_j);
            parameters.Add("@cdesc_o", oMisCode.Cdesc_o);
            parameters.Add("@memo", oMisCode.Memo);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Delete MisCode
        /// </summary>
        /// <param name="arg_misCode"></param>
        /// <returns></returns>
        public async Task DeleteAsync_MisCode(MisCode arg_misCode)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                // Only Ckind and Code are copied, so the delete identifies a row by that pair and
                // the other seven fields go out as whatever a new MisCode holds by default.
                var _oMisCode = new MisCode
                {
                    Ckind = arg_misCode.Ckind,
                    Code = arg_misCode.Code
                };

                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Awaited for completion only; no result from the procedure is read.
                await con.QueryAsync<MisCode>("SP_MisCode_CUD", SetParmeters_MisCode(_oMisCode, (int)Supports.Parm_CRUD.Delete), commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Async Get MisCode
        /// </summary>
        /// <param name="arg_miscode"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<MisCode>> RetriveAsync_MisCode(MisCode arg_miscode, int nOperationType)
        {
            // Empty list by default, so a code search with no match returns an empty list.
            List<MisCode>? _oMisCodes = new List<MisCode>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oMisCodes = con.QueryAsync<MisCode>("SP_MisCode_R", SetParmeters_MisCode_R(arg_miscode, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisCodes != null && oMisCodes.Result.Any())
                {
                    _oMisCodes = (List<MisCode>)await oMisCodes;
                }
            }
            return _oMisCodes;
        }

        /// <summary>
        /// The read filter uses only Ckind, Code and Cdesc; status, the suffixed descriptions and
        /// memo are not sent, so they cannot narrow a search.
        /// </summary>
        private DynamicParameters SetParmeters_MisCode_R(MisCode oMisCode, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@ckind", oMisCode.Ckind);
            parameters.Add("@code", oMisCode.Code);
            parameters.Add("@cdesc", oMisCode.Cdesc);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Sends the caller's full MisCode with the update operation type, so all nine fields in
        /// SetParmeters_MisCode go to the procedure exactly as the argument holds them.
        /// </summary>
        public async Task UpdateAsync_MisCode(MisCode arg_misCode)
        {
            var _oMisCode = new MisCode();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oMisCodes = con.QueryAsync<MisCode>("SP_MisCode_CUD", SetParmeters_MisCode(arg_misCode, (int)Supports.Parm_CRUD.Update), commandType: CommandType.StoredProcedure);

                if (oMisCodes != null && oMisCodes.Result.Any())
                {
                    _oMisCode = (await oMisCodes).First();
                }
            }
        }
        #endregion

        #region "MisGrp Maintain Methods"

        /// <summary>
        /// ASync Get MisGrp
        /// </summary>
        /// <param name="arg_misgrp"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<MisGrp>> RetriveAsync_MisGrp(MisGrp arg_misgrp, int nOperationType)
        {
            // Empty list by default, so a group search with no match returns an empty list.
            List<MisGrp>? _oMisGrps = new List<MisGrp>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Group reads run SP_MisGrp_R with @grpno, @grpname and the caller's operation
                // type.
                var oMisGrps = con.QueryAsync<MisGrp>("SP_MisGrp_R", SetParmeters_MisGrp_R(arg_misgrp, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisGrps != null && oMisGrps.Result.Any())
                {
                    _oMisGrps = (List<MisGrp>)await oMisGrps;
                }
            }
            return _oMisGrps;
        }
        /// <summary>
        /// Sync Get MisGrp
        /// </summary>
        /// <param name="arg_misgrp"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public List<MisGrp> Retrive_MisGrp(MisGrp arg_misgrp, int nOperationType)
        {

            List<MisGrp>? _oMisGrps = new List<MisGrp>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Synchronous counterpart; the buffered Query result is fully read before the
                // connection closes.
                var oMisGrps = con.Query<MisGrp>("SP_MisGrp_R", SetParmeters_MisGrp_R(arg_misgrp, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisGrps != null && oMisGrps.Any())
                {
                    _oMisGrps = (List<MisGrp>)oMisGrps;
                }
            }
            return _oMisGrps;
        }

        public async Task<List<TreeItem>> RetriveAsync_MisGrpUserTree(MisGrp arg_misgrp, int nOperationType)
        {

            List<TreeItem>? _oMisGrps = new List<TreeItem>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oMisGrps = con.QueryAsync<TreeItem>("SP_MisGrpUser_R", SetParmeters_MisGrp_R(arg_misgrp, nOperationType), commandType: CommandType.StoredProcedure);

                if (oMisGrps != null && oMisGrps.Result.Any())
                {
                    // Cast relies on Dapper's buffered List of TreeItem; with no rows the empty
                    // list from above is returned.
                    _oMisGrps = (List<TreeItem>)await oMisGrps;
                }
            }
            return _oMisGrps;
        }

        /// <summary>
        /// Shared by the three group read methods; the group number and name are sent even when
        /// empty, as database NULL when null.
        /// </summary>
        private DynamicParameters SetParmeters_MisGrp_R(MisGrp oMisGrp, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@grpno", oMisGrp.GrpNo);
            parameters.Add("@grpname", oMisGrp.GrpName);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Create MisGrp
        /// </summary>
        /// <param name="arg_misGrp"></param>
        /// <returns></returns>
        public async Task CreateAsync_MisGrp(MisGrp arg_misGrp)
        {
            var _oMisGrp = new MisGrp();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Create, update and delete for groups all go through SP_MisGrp_CUD, told apart
                // only by @OperationType.
                var oMisGrps = con.QueryAsync<MisGrp>("SP_MisGrp_CUD", SetParmeters_MisGrp(arg_misGrp, (int)Supports.Parm_CRUD.Create), commandType: CommandType.StoredProcedure);

                if (oMisGrps != null && oMisGrps.Result.Any())
                {
                    _oMisGrp = (await oMisGrps).First();
                }
            }
        }

        /// <summary>
        /// Parameter For Create Update Delete
        /// </summary>
        /// <param name="oMisGrp"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        private DynamicParameters SetParmeters_MisGrp(MisGrp oMisGrp, int nOperationType)
        {
            // Same content as SetParmeters_MisGrp_R; unlike the code-kind, code and user deletes,
            // DeleteAsync_MisGrp passes the caller's object directly, so @grpname carries the
            // caller's value on delete too.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@grpno", oMisGrp.GrpNo);
            parameters.Add("@grpname", oMisGrp.GrpName);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Delete MisGrp
        /// </summary>
        /// <param name="arg_misGrp"></param>
        /// <returns></returns>
        public async Task DeleteAsync_MisGrp(MisGrp arg_misGrp)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Awaited only for completion; any returned rows are discarded.
                await con.QueryAsync<MisGrp>("SP_MisGrp_CUD", SetParmeters_MisGrp(arg_misGrp, (int)Supports.Parm_CRUD.Delete), commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Async Update MisGrp
        /// </summary>
        /// <param name="arg_misGrp"></param>
        /// <returns></returns>
        public async Task UpdateAsync_MisGrp(MisGrp arg_misGrp)
        {
            var _oMisGrp = new MisGrp();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The caller's whole group object goes to the procedure with the update operation
                // type.
                var oMisGrps = con.QueryAsync<MisGrp>("SP_MisGrp_CUD", SetParmeters_MisGrp(arg_misGrp, (int)Supports.Parm_CRUD.Update), commandType: CommandType.StoredProcedure);

                if (oMisGrps != null && oMisGrps.Result.Any())
                {
                    _oMisGrp = (await oMisGrps).First();
                }
            }
        }
        #endregion

        #region "SecUser Maintain Methods"

        /// <summary>
        /// Async Create SecUser
        /// </summary>
        /// <param name="arg_secUser"></param>
        /// <returns></returns>
        public async Task CreateAsync_SecUser(SecUser arg_secUser)
        {
            var _oSecUser = new SecUser();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // QueryFirstOrDefaultAsync reads just the first row of the result, or yields null
                // when there is none, instead of buffering a list.
                SecUser? oNewSecUser = await con.QueryFirstOrDefaultAsync<SecUser>("SP_SecUser_CUD", SetParmeters_SecUser_CUD(arg_secUser, (int)Supports.Parm_CRUD.Create), commandType: CommandType.StoredProcedure);

                // Guards against the null case, so a procedure returning no row keeps the empty
                // SecUser made above.
                if (oNewSecUser != null)
                {
                    _oSecUser = oNewSecUser;
                }
            }
        }

        /// <summary>
        /// Async Update SecUser
        /// </summary>
        /// <param name="arg_secUser"></param>
        /// <returns></returns>
        public async Task UpdateAsync_SecUser(SecUser arg_secUser)
        {
            var _oSecUser = new SecUser();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Update uses QueryAsync with Result and await, like the other update methods,
                // rather than the QueryFirstOrDefaultAsync used by create.
                var oSecUsers = con.QueryAsync<SecUser>("SP_SecUser_CUD", SetParmeters_SecUser_CUD(arg_secUser, (int)Supports.Parm_CRUD.Update), commandType: CommandType.StoredProcedure);

                if (oSecUsers != null && oSecUsers.Result.Any())
                {
                    _oSecUser = (await oSecUsers).First();
                }
            }
        }

        /// <summary>
        /// Async Delete SecUser
        /// </summary>
        /// <param name="arg_secUser"></param>
        /// <returns></returns>
        public async Task DeleteAsync_SecUser(SecUser arg_secUser)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                // Only UserNo is carried into the delete; the other ten fields, @pwd included, go
                // out as a new SecUser's defaults.
                var _oSecUser = new SecUser
                {
                    UserNo = arg_secUser.UserNo
                };

                if (con.State == ConnectionState.Closed)
                    con.Open();

                await con.QueryAsync<SecUser>("SP_SecUser_CUD", SetParmeters_SecUser_CUD(_oSecUser, (int)Supports.Parm_CRUD.Delete), commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Parameter For Create Update Delete
        /// </summary>
        /// <param name="oSecUser"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        private DynamicParameters SetParmeters_SecUser_CUD(SecUser oSecUser, int nOperationType)
        {
            // Sends eleven SecUser fields plus the operation type; Pwd is passed as held on the
            // object, and CheckAsync_SecUser later runs the stored value through
            // CryptoService.Decrypt, so whatever is written must be in the form that call can
            // decrypt.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@userno", oSecUser.UserNo);
            parameters.Add("@username", oSecUser.UserName);
            parameters.Add("@pwd", oSecUser.Pwd);
            parameters.Add("@email", oSecUser.Email);
            parameters.Add("@pfacno", oSecUser.PFacno);
            parameters.Add("@pdepno", oSecUser.PDepno);
            parameters.Add("@enabled", oSecUser.Enabled);
            parameters.Add("@utype", oSecUser.UType);
            parameters.Add("@uclass", oSecUser.UClass);
            parameters.Add("@protitle", oSecUser.ProTitle);
            parameters.Add("@sex", oSecUser.Sex);
            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }
        /// <summary>
        /// Async Get SecUser
        /// </summary>
        /// <param name="arg_secUser"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<SecUser>> RetriveAsync_SecUser(SecUser arg_secUser, int nOperationType)
        {
            // Empty list by default, so a user search with no match returns an empty list.
            List<SecUser>? _oSecUsers = new List<SecUser>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Runs SP_SecUser_R with only the search fields from SetParmeters_SecUser_R and
                // the caller's operation type.
                var oSecUsers = con.QueryAsync<SecUser>("SP_SecUser_R", SetParmeters_SecUser_R(arg_secUser, nOperationType), commandType: CommandType.StoredProcedure);

                if (oSecUsers != null && oSecUsers.Result.Any())
                {
                    _oSecUsers = (List<SecUser>)await oSecUsers;
                }
            }
            return _oSecUsers;
        }
        public List<SecUser> Retrive_SecUser(SecUser arg_secUser, int nOperationType)
        {

            List<SecUser>? _oSecUsers = new List<SecUser>();
            // Released in the finally block rather than by a using statement; the effect is the
            // same, the connection is disposed even if the query throws.
            IDbConnection con = new SqlConnection(_connectionString);

            try
            {
                // Copies exactly the four fields SetParmeters_SecUser_R reads, so the query sees
                // the same filters it would get from the argument itself.
                SecUser oSearch = new SecUser
                {
                    UserNo = arg_secUser.UserNo,
                    UserName = arg_secUser.UserName,
                    PFacno = arg_secUser.PFacno,
                    PDepno = arg_secUser.PDepno
                };

                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oSecUsers = con.Query<SecUser>("SP_SecUser_R", SetParmeters_SecUser_R(oSearch, nOperationType), commandType: CommandType.StoredProcedure);

                if (oSecUsers != null && oSecUsers.Any())
                {
                    // The cast relies on Dapper's buffered List; it happens before the finally
                    // block disposes the connection.
                    _oSecUsers = (List<SecUser>)oSecUsers;
                }
            }
            finally
            {
                con?.Dispose();
            }

            return _oSecUsers;
        }
        /// <summary>
        /// Runs the same SP_SecUser_R read but maps rows onto SecUserTreeItem, whose matching
        /// property names Dapper fills from the returned columns.
        /// </summary>
        public List<SecUserTreeItem> Retrive_SecUserTree(SecUser arg_secUser, int nOperationType)
        {

            List<SecUserTreeItem>? _oSecUsers = new List<SecUserTreeItem>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oSecUsers = con.Query<SecUserTreeItem>("SP_SecUser_R", SetParmeters_SecUser_R(arg_secUser, nOperationType), commandType: CommandType.StoredProcedure);

                if (oSecUsers != null && oSecUsers.Any())
                {
                    _oSecUsers = (List<SecUserTreeItem>)oSecUsers;
                }
            }
            return _oSecUsers;
        }

        /// <summary>
        /// Read filter covers user number, name and the PFacno and PDepno pair; Pwd is not among
        /// the parameters, so no password reaches SP_SecUser_R on any read.
        /// </summary>
        private DynamicParameters SetParmeters_SecUser_R(SecUser oSecUser, int nOperationType)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@userno", oSecUser.UserNo);
            parameters.Add("@username", oSecUser.UserName);
            parameters.Add("@pfacno", oSecUser.PFacno);
            parameters.Add("@pdepno", oSecUser.PDepno);
            parameters.Add("@OperationType", nOperationType);

            return parameters;
        }

        /// <summary>
        /// Looks the account up by user number and checks the password in code. The first returned
        /// row's stored Pwd is decrypted and compared with the given password. A match returns that
        /// user with an empty message; no row or a mismatch returns null with a message. Example:
        /// account A1, password p1 and a row whose Pwd decrypts to p1 yield that row and empty
        /// text; if it decrypts to p2, the result is null with the wrong-password message.
        /// </summary>
        public async Task<(SecUser, string)> CheckAsync_SecUser(string account, string password,int nOperationType)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                // Pwd is set here but SetParmeters_SecUser_R does not send it, so only the account
                // number and the empty name and unit fields reach the lookup.
                SecUser _oSecUser = new SecUser
                {
                    UserNo = account,
                    Pwd = password
                };

                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Awaited at once, so the rows are fully buffered before the checks below.
                var oSecUsers = await con.QueryAsync<SecUser>("SP_SecUser_R", SetParmeters_SecUser_R(_oSecUser, nOperationType), commandType: CommandType.StoredProcedure);

                // No rows means the account is unknown; the first tuple element is null and the
                // message reports a missing account.
                if(!oSecUsers.Any() || oSecUsers == null)
                {
                    return (_oSecUser: null, sMsg: "使用者帳號不存在");
                }

                // If several rows match, only the first in the procedure's row order is checked.
                SecUser _retoSecUser = oSecUsers.FirstOrDefault();

                // The comparison is made on decrypted text, so the stored value must be in
                // CryptoService's encrypted form for any login to succeed.
                var decryptPwd = BrivaTec.Framework.CryptoService.Decrypt(_retoSecUser.Pwd);

                // String != is an ordinal, case-sensitive comparison, so Abc and abc count as
                // different passwords.
                if (decryptPwd != password)
                {
                    return (_oSecUser: null, sMsg: "密碼不正確");
                }

                // The element names written in these tuple literals are not part of the return
                // type, which is unnamed, so callers read Item1 and Item2.
                return (_oSecUser: _retoSecUser, sMsg: "");

            }
        }

        /// <summary>
        /// Fetches one user by number, passing the fixed operation type 4 and never opening the
        /// connection itself; Dapper opens a closed connection for the call and closes it
        /// afterwards. SingleOrDefault yields null for no row and throws for two or more, and any
        /// exception, that one included, is rethrown as HttpRequestException carrying only the
        /// original message.
        /// </summary>
        public async Task<SecUser> Get_SecUser(string arg_userNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    return (await conn.QueryAsync<SecUser>("SP_SecUser_R", SetParmeters_SecUser_R(new SecUser { UserNo = arg_userNo }, 4), commandType: CommandType.StoredProcedure)).SingleOrDefault();
                }
            }
            catch (Exception e)
            {
                throw new System.Net.Http.HttpRequestException(e.Message);
            }
        }

        #endregion

        #region "SecGrp Maintain Methods"

        /// <summary>
        /// Async Create SecGrp
        /// </summary>
        /// <param name="arg_secGrp"></param>
        /// <returns></returns>
        public async Task CreateAsync_SecGrp(SecGrp arg_secGrp)
        {
            var _oSecGrp = new SecGrp();
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // QueryFirstOrDefaultAsync reads only the first row the create returns, or yields
                // null when there is none.
                SecGrp? oNewSecGrp = await con.QueryFirstOrDefaultAsync<SecGrp>("SP_SecGrp_CUD", SetParmeters_SecGrp(arg_secGrp, (int)Supports.Parm_CRUD.Create), commandType: CommandType.StoredProcedure);

                if (oNewSecGrp != null)
                {
                    _oSecGrp = oNewSecGrp;
                }
            }
        }


        /// <summary>
        /// Async Delete SecGrp
        /// </summary>
        /// <param name="arg_secGrp"></param>
        /// <returns></returns>
        public async Task DeleteAsync_SecGrp(SecGrp arg_secGrp)
        {
            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The caller's object goes straight to the delete, so both the user number and the
                // group number from the argument identify the link.
                await con.QueryAsync<SecGrp>("SP_SecGrp_CUD", SetParmeters_SecGrp(arg_secGrp, (int)Supports.Parm_CRUD.Delete), commandType: CommandType.StoredProcedure);
            }
        }


        /// <summary>
        /// Parameter For Create Update Delete
        /// </summary>
        /// <param name="oSecGrp"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        private DynamicParameters SetParmeters_SecGrp(SecGrp oSecGrp, int nOperationType)
        {
            // Links a user number to a group number; these two fields act as the create and delete
            // parameters and, through the read methods, as search filters.
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@userno", oSecGrp.UserNo);
            parameters.Add("@grpno", oSecGrp.GrpNo);

            parameters.Add("@OperationType", nOperationType);
            return parameters;
        }

        /// <summary>
        /// Async Get SecGrp
        /// </summary>
        /// <param name="arg_secgrp"></param>
        /// <param name="nOperationType"></param>
        /// <returns></returns>
        public async Task<List<SecGrp>> RetriveAsync_SecGrp(SecGrp arg_secgrp, int nOperationType)
        {
            // Empty list by default, so a user-group search with no match returns an empty list.
            List<SecGrp>? _oSecGrps = new List<SecGrp>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // The read reuses SetParmeters_SecGrp, the same helper create and delete use, but
                // runs SP_SecGrp_R with the caller's operation type.
                var oSecGrps = con.QueryAsync<SecGrp>("SP_SecGrp_R", SetParmeters_SecGrp(arg_secgrp, nOperationType), commandType: CommandType.StoredProcedure);

                if (oSecGrps != null && oSecGrps.Result.Any())
                {
                    _oSecGrps = (List<SecGrp>)await oSecGrps;
                }
            }
            return _oSecGrps;
        }
        /// <summary>
        /// Synchronous counterpart of RetriveAsync_SecGrp; same procedure, same parameters.
        /// </summary>
        public List<SecGrp> Retrive_SecGrp(SecGrp arg_secgrp, int nOperationType)
        {

            List<SecGrp>? _oSecGrps = new List<SecGrp>();

            using (IDbConnection con = new SqlConnection(_connectionString))
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();

                var oSecGrps = con.Query<SecGrp>("SP_SecGrp_R", SetParmeters_SecGrp(arg_secgrp, nOperationType), commandType: CommandType.StoredProcedure);

                if (oSecGrps != null && oSecGrps.Any())
                {
                    // The cast relies on Dapper's buffered List of SecGrp; with no rows the empty
                    // list from above is returned.
                    _oSecGrps = (List<SecGrp>)oSecGrps;
                }
            }
            return _oSecGrps;
        }
        #endregion

    }
}
