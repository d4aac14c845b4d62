/*
 * Describes one code entry: a required kind of at most two characters, a required code of at most
 * 20, a required description and status of at most 60 each, plus optional alternate descriptions
 * and a memo, with a typed clone for copies.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class MisCode : ICloneable
    {
        [Display(Name = "類別代號")]
        [Required(ErrorMessage ="類別代號不可為空白")]
        [MaxLength(2)]
        public string Ckind { get; set; }
        [Display(Name = "代碼")]
        [Required(ErrorMessage = "代碼不可為空白")]
        [MaxLength(20)]
        public string Code { get; set; }
        [Display(Name = "代碼名稱")]
        [Required(ErrorMessage = "代碼名稱不可為空白")]
        [MaxLength(60)]
        public string Cdesc { get; set; }
        [Display(Name = "狀態")]
        [Required(ErrorMessage = "狀態不可為空白")]
        [MaxLength(60)]
        public string Status { get; set; }
        /// <summary>
        /// These alternate descriptions and Memo carry no validation attributes, so null or any
        /// length passes annotation checks.
        /// </summary>
        public string Cdesc_s { get; set; }
        public string Cdesc_e { get; set; }
        public string Cdesc_j { get; set; }
        public string Cdesc_o { get; set; }
        public string Memo { get; set; }
        public MisCode() { }
        public MisCode(string ckind, string code, string cdesc, string status, string cdesc_s, string cdesc_e, string cdesc_j, string cdesc_o, string memo)
        {
            Ckind = ckind;
            Code = code;
            Cdesc = cdesc;
            Status = status;
            Cdesc_s = cdesc_s;
            Cdesc_e = cdesc_e;
            Cdesc_j = cdesc_j;
            Cdesc_o = cdesc_o;
            Memo = memo;
        }
        /// <summary>
        /// MemberwiseClone copies each property, and because all of them are immutable strings,
        /// changing the copy's properties leaves the original untouched.
        /// </summary>
        public MisCode Clone()
        {
            return (MisCode)MemberwiseClone();
        }
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
