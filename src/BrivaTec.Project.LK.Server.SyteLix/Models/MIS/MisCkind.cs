/*
 * Holds one top-level category row, keyed by a category code of at most 2 characters, with a
 * required name of at most 30 characters; the validation attributes supply the messages shown when
 * either is blank. It can copy itself, so a record can be edited apart from the original.
 */
namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 大類
    /// </summary>
    public partial class MisCkind : ICloneable
    {
        /// <summary>
        /// 類別代號
        /// </summary>
        [Display(Name = "類別代號")]
        [Key]
        [Required(ErrorMessage = "類別代號不可為空白")]
        [MaxLength(2)]
        public string Ckind { get; set; }

        /// <summary>
        /// 大類名稱
        /// </summary>
        [Display(Name = "大類名稱")]
        [Required(ErrorMessage = "大類名稱不可為空白")]
        [MaxLength(30)]
        public string Ckdesc { get; set; }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public MisCkind Clone()
        {
            // Shallow copy; both properties are strings, so assigning either on the copy leaves
            // the original unchanged.
            return (MisCkind)MemberwiseClone();
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // Routes the untyped interface call to the typed copy so both give the same result.
            return this.Clone();
        }
    }
}
