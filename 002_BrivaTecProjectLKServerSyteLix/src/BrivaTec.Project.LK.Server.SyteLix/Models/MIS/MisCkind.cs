using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class MisCkind : ICloneable
    {
        [Display(Name = "類別代號")]
        [Key]
        [Required(ErrorMessage = "類別代號不可為空白")]
        [MaxLength(2)]
        public string Ckind { get; set; }
        [Display(Name = "大類名稱")]
        [Required(ErrorMessage = "大類名稱不可為空白")]
        [MaxLength(30)]
        public string Ckdesc { get; set; }

        public MisCkind() { }

        public MisCkind(string ckind, string ckdesc)
        {
            Ckind = ckind;
            Ckdesc = ckdesc;
        }

        public MisCkind Clone()
        {
            return (this as ICloneable).Clone() as MisCkind;
        }

        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
