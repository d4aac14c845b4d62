/*
 * Describes a user with validation on the user number, password, enabled flag and class, plus
 * tree-view properties and session counters, and also acts as a completion object whose result is
 * always ready.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class SecUser : ICloneable, INotifyCompletion
    {
        [Key]
        [Required(ErrorMessage = "使用者代號不可為空白")]
        public string UserNo { get; set; }
        public string UserName { get; set; }
        [Required(ErrorMessage = "密碼不可為空白")]
        public string Pwd { get; set; }
        public string PwdDecrypt { get; set; }
        public string Email { get; set; }
        public string PFacno { get; set; }
        public string PDepno { get; set; }
        [Required(ErrorMessage = "是否啟用不可為空白")]
        public string Enabled { get; set; }
        public string UType { get; set; }
        /// <summary>
        /// RangeAttribute treats null as valid, so an unset UClass passes validation, while a set
        /// value must lie from 1 through 99.
        /// </summary>
        [Range(1, 99, ErrorMessage = "等級必須在 1 to 99")]
        public short? UClass { get; set; }
        public string ProTitle { get; set; }
        public string Sex { get; set; }
        public string c_UserNoName { get; set; }
        public SecUser() { }
        /// <summary>
        /// ParentId, Expanded, HasSubFolders, htmlAttribute, TokenVersion and Level are not set
        /// here, so they stay null, false or 0, and IconCss keeps "e-icons".
        /// </summary>
        public SecUser(string userNo, string userName, string pwd, string pwdDecrypt, string email, string pFacno, string pDepno,
                       string enabled, string uType, short? uClass, string proTitle, string sex, string c_userNoName)
        {
            UserNo = userNo;
            UserName = userName;
            Pwd = pwd;
            PwdDecrypt = pwdDecrypt;
            Email = email;
            PFacno = pFacno;
            PDepno = pDepno;
            Enabled = enabled;
            UType = uType;
            UClass = uClass;
            ProTitle = proTitle;
            Sex = sex;
            c_UserNoName = c_userNoName;
        }
        /// <summary>
        /// Shallow copy: strings, flags and numbers are copied, but htmlAttribute still points at
        /// the original's dictionary.
        /// </summary>
        public SecUser Clone()
        {
            return (SecUser)MemberwiseClone();
        }
        #region "for TreeView"
        /// <summary>
        /// Gets or sets the Parent Id
        /// </summary>
        public string ParentId { get; set; }
        public bool Expanded { get; set; }
        public bool HasSubFolders { get; set; }
        public Dictionary<string, Object> htmlAttribute { get; set; }
        public string IconCss { get; set; } = "e-icons";
        public bool IsCompleted
        {
            get
            {
                return true;
            }
        }
        public void GetResult() { }
        /// <summary>
        /// Invokes the continuation synchronously, since IsCompleted never reports pending work.
        /// </summary>
        public void OnCompleted(Action continuation) { continuation(); }
        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion

        #region "for User Session"
        /// <summary>
        /// Plain integers that default to 0; neither constructor sets them, and Clone copies them
        /// as they are.
        /// </summary>
        public int TokenVersion { get; set; }
        public int Level { get; set; }
        #endregion
    }
}
