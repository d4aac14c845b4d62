/*
 * Gives MisDept an empty constructor and one that fills FacNo, DepNo, DepName and UpLevel in
 * argument order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public partial class MisDept : ICloneable
    {
        public MisDept()
        {
        }

        public MisDept(string facno, string depno, string depname, string uplevel)
        {
            FacNo = facno;
            DepNo = depno;
            DepName = depname;
            UpLevel = uplevel;
        }
    }
}
