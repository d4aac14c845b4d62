/*
 * Pairs a required group number with a required user number, both marked as key, and offers a
 * shallow typed clone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class SecGrp : ICloneable
    {
        [Key]
        [Required(ErrorMessage = "群組代號不可為空白")]
        public string GrpNo { get; set; }
        [Key]
        [Required(ErrorMessage = "使用者代號不可為空白")]
        public string UserNo { get; set; }
        public SecGrp Clone()
        {
            return (SecGrp)MemberwiseClone();
        }
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
