/*
 * Describes a group with a required number of at most two characters and a required name of at
 * most 30, plus tree-view state, and doubles as a completion object whose result is always
 * immediately available.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class MisGrp : ICloneable, INotifyCompletion
    {
        [Key]
        [Display(Name = "群組代號")]
        [Required(ErrorMessage ="群組代號不可為空白")]
        [MaxLength(2)]
        public string GrpNo { get; set; }
        [Display(Name = "群組名稱")]
        [Required(ErrorMessage = "群組名稱不可為空白")]
        [MaxLength(30)]
        public string GrpName { get; set; }
        public string c_GrpNoName { get; set; }
        public MisGrp Clone()
        {
            return (MisGrp)MemberwiseClone();
        }
        #region "for TreeView"
        /// <summary>
        /// Gets or sets the Parent Id
        /// </summary>
        public string ParentId { get; set; }
        public bool Expanded { get; set; }
        public bool HasSubFolders { get; set; }
        /// <summary>
        /// A clone from MemberwiseClone shares this same dictionary instance with the original, so
        /// edits through either show up in both.
        /// </summary>
        public Dictionary<string, Object> htmlAttribute { get; set; }
        public bool IsCompleted
        {
            get
            {
                return true;
            }
        }
        public void GetResult() { }
        /// <summary>
        /// Runs the continuation at once on the caller's thread, matching IsCompleted always
        /// returning true.
        /// </summary>
        public void OnCompleted(Action continuation) { continuation(); }
        object ICloneable.Clone()
        {
            return Clone();
        }
        public class CodeName
        {
            public String Code { get; set; }
            public String Name { get; set; }
        }
        #endregion
    }
}
