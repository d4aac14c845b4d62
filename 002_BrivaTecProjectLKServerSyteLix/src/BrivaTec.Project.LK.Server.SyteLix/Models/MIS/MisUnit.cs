using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class MisUnit : ICloneable
    {
        [Display(Name = "事業單位代號")]
        [Key]
        [Required(ErrorMessage = "事業單位代號不可為空白")]
        [MaxLength(64)]
        public string FacNo { get; set; }

        [Display(Name = "事業單位名稱")]
        [Required(ErrorMessage = "事業單位名稱不可為空白")]
        [MaxLength(255)]
        public string FacName { get; set; }

        public MisUnit()
        {
        }

        public MisUnit(string facno, string facname)
        {
            FacNo = facno;
            FacName = facname;
        }

        public MisUnit Clone()
        {
            return (this as ICloneable).Clone() as MisUnit;
        }

        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
