using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class MisDept : ICloneable
    {
        [Display(Name = "事業單位代號")]
        [Key]
        [Required(ErrorMessage = "事業單位代號不可為空白")]
        [MaxLength(64)]
        public string FacNo { get; set; }

        [Display(Name = "部門代號")]
        [Key]
        [Required(ErrorMessage = "部門代號不可為空白")]
        [MaxLength(64)]
        public string DepNo { get; set; }

        [Display(Name = "部門名稱")]
        [Required(ErrorMessage = "部門名稱不可為空白")]
        [MaxLength(255)]
        public string DepName { get; set; }

        public string UpLevel { get; set; }

        public MisDept()
        {
        }

        public MisDept(string facno, string depno, string depname, string upleave)
        {
            FacNo = facno;
            DepNo = depno;
            DepName = depname;
            UpLevel = upleave;
        }

        public MisDept Clone()
        {
            return (this as ICloneable).Clone() as MisDept;
        }

        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
