/*
 * Holds one department row that belongs to a business unit; FacNo and DepNo both carry the key
 * attribute, and each is required and limited to 64 characters. The name is required and at most
 * 255 characters. UpLevel has no validation attributes, so it may be null or of any length. The
 * record can copy itself for separate editing.
 */
namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 部門
    /// </summary>
    public partial class MisDept : ICloneable
    {
        /// <summary>
        /// 事業單位代號
        /// </summary>
        [Display(Name = "事業單位代號")]
        [Key]
        [Required(ErrorMessage = "事業單位代號不可為空白")]
        [MaxLength(64)]
        public string FacNo { get; set; }

        /// <summary>
        /// 部門代號
        /// </summary>
        [Display(Name = "部門代號")]
        [Key]
        [Required(ErrorMessage = "部門代號不可為空白")]
        [MaxLength(64)]
        public string DepNo { get; set; }

        /// <summary>
        /// 部門名稱
        /// </summary>
        [Display(Name = "部門名稱")]
        [Required(ErrorMessage = "部門名稱不可為空白")]
        [MaxLength(255)]
        public string DepName { get; set; }

        /// <summary>
        /// 上級單位
        /// </summary>
        public string UpLevel {get; set;}

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public MisDept Clone()
        {
            // Shallow copy; every property is a string, so reassigning one on the copy does not
            // alter the original.
            return (MisDept)MemberwiseClone();
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // Untyped interface entry point; returns the same copy as the typed method.
            return this.Clone();
        }
    }
}
