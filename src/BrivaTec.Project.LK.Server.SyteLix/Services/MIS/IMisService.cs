/*
 * Declares the data operations for MisUnit, MisDept, MisCkind, MisCode, MisGrp, SecUser and
 * SecGrp: asynchronous create, update and delete per type, queries that take a sample object as
 * filter plus an integer operation type, synchronous list variants for multi-table use, tree
 * builders, a single-user lookup and a login check returning a SecUser with a string.
 */
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Services.MIS
{
    public interface IMisService
    {
        #region "MisUnit"
        // For Query
        Task<List<MisUnit>> RetriveAsync_MisUnit(MisUnit arg_misunit, int nOperationType);
        // For MultiTable
        List<MisUnit> Retrive_MisUnit(MisUnit arg_misunit, int nOperationType);
        #endregion
        #region "MisDept"
        // For Query
        Task<List<MisDept>> RetriveAsync_MisDept(MisDept arg_misdept, int nOperationType);
        // For MultiTable
        List<MisDept> Retrive_MisDept(MisDept arg_misdept, int nOperationType);
        /// <summary>
        /// Takes the same filter and operation-type arguments as Retrive_MisDept, but shapes the
        /// result as TreeItem entries instead of MisDept rows.
        /// </summary>
        List<TreeItem> Retrive_MisDeptTree(MisDept arg_misdept, int nOperationType);
        #endregion
        #region "MisCkind"
        // For Create
        Task CreateAsync_MisCkind(MisCkind arg_misCkind);
        // For Delete
        Task DeleteAsync_MisCkind(MisCkind arg_misCkind);
        // For Query
        Task<List<MisCkind>> RetriveAsync_MisCkind(MisCkind arg_misckind, int nOperationType);
        // For Update
        Task UpdateAsync_MisCkind(MisCkind arg_misCkind);
        #endregion

        #region "MisCode"
        // For Create
        Task CreateAsync_MisCode(MisCode arg_misCode);
        // For Delete
        Task DeleteAsync_MisCode(MisCode arg_misCode);
        // For Query
        Task<List<MisCode>> RetriveAsync_MisCode(MisCode arg_miscode, int nOperationType);
        // For Update
        Task UpdateAsync_MisCode(MisCode arg_misCode);
        #endregion

        #region "MisGrp"
        // For Create
        Task CreateAsync_MisGrp(MisGrp arg_misGrp);
        // For Delete
        Task DeleteAsync_MisGrp(MisGrp arg_misGrp);
        // For Query
        Task<List<MisGrp>> RetriveAsync_MisGrp(MisGrp arg_misgrp, int nOperationType);
        /// <summary>
        /// The only asynchronous tree query here; it builds TreeItem entries from a MisGrp filter,
        /// while Retrive_SecUserTree returns SecUserTreeItem entries synchronously.
        /// </summary>
        Task<List<TreeItem>> RetriveAsync_MisGrpUserTree(MisGrp arg_misgrp, int nOperationType);
        /// <summary>
        /// Synchronous counterpart of RetriveAsync_MisGrp with the same arguments, returning the
        /// list directly instead of a task.
        /// </summary>
        List<MisGrp> Retrive_MisGrp(MisGrp arg_misgrp, int nOperationType);
        // For Update
        Task UpdateAsync_MisGrp(MisGrp arg_misGrp);
        #endregion

        #region "SecUser"
        // For Create
        Task CreateAsync_SecUser(SecUser arg_secUser);
        // For Delete
        Task DeleteAsync_SecUser(SecUser arg_secUser);
        // For Query
        Task<List<SecUser>> RetriveAsync_SecUser(SecUser arg_secUser, int nOperationType);
        // For Update
        Task UpdateAsync_SecUser(SecUser arg_secUser);

        /// <summary>
        /// Looks up one SecUser by user number alone, unlike the other queries, which take a sample
        /// object and an operation type and return a list.
        /// </summary>
        Task<SecUser> Get_SecUser(string arg_userNo);
        // For MultiTable
        List<SecUser> Retrive_SecUser(SecUser arg_secUser, int nOperationType);

        // For MultiTable
        List<SecUserTreeItem> Retrive_SecUserTree(SecUser arg_secUser, int nOperationType);
        #endregion

        // For Login
        Task<(SecUser, String)> CheckAsync_SecUser(string account, string password, int nOperationType);

        #region "SecGrp"
        // For Create
        Task CreateAsync_SecGrp(SecGrp arg_secGrp);
        // For Delete
        Task DeleteAsync_SecGrp(SecGrp arg_secGrp);
        // For Query
        Task<List<SecGrp>> RetriveAsync_SecGrp(SecGrp arg_secgrp, int nOperationType);
        // For MultiTable
        List<SecGrp> Retrive_SecGrp(SecGrp arg_secgrp, int nOperationType);
        #endregion
    }
}
