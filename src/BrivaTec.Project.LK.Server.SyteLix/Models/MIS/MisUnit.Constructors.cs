/*
 * Gives MisUnit an empty constructor and one that sets FacNo and FacName from its two arguments.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public partial class MisUnit : ICloneable
    {
        public MisUnit()
        {
        }

        public MisUnit(string facno, string facname)
        {
            FacNo = facno;
            FacName = facname;
        }
    }
}
