/*
 * Adds constructors to the MisCkind model: an empty one and one setting its code and description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public partial class MisCkind : ICloneable
    {
        public MisCkind() { }

        public MisCkind(string ckind, string ckdesc)
        {
            Ckind = ckind;
            Ckdesc = ckdesc;
        }
    }
}
