/*
 * Holds one business unit row, keyed by a required unit code of at most 64 characters, with a
 * required name of at most 255 characters. Blank values produce the attribute messages. It can
 * copy itself so edits can go to a separate instance.
 */
namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 單位
    /// </summary>
    public partial class MisUnit : ICloneable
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
        /// 事業單位名稱
        /// </summary>
        [Display(Name = "事業單位名稱")]
        [Required(ErrorMessage = "事業單位名稱不可為空白")]
        [MaxLength(255)]
        public string FacName { get; set; }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public MisUnit Clone()
        {
            // Shallow copy; both members are strings, so setting one on the copy leaves the source
            // as it was.
            return (MisUnit)MemberwiseClone();
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // Lets non-generic callers clone through the interface using the typed copy.
            return this.Clone();
        }
    }
}
