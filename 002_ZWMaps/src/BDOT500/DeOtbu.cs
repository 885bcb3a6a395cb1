/*
 * OTBU decorators: a DeEgibPoligon at weight 0.50 without linetype, another using linetype OTBU
 * from linpath, and a DeDescription built with 2.0 and the given text plus DeBDOT500Color.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtbu_naziemny : DeEgibPoligon
    {
        public DeOtbu_naziemny() : base(LineWeight.LineWeight050) { }
    }

    class DeOtbu_podziemny : DeEgibPoligon
    {
        public DeOtbu_podziemny(String linpath) : base("OTBU",linpath, LineWeight.LineWeight050) { }
    }

    class DeOtbu_Description : DeDescription
    {
        public DeOtbu_Description(TextProvider txt) : base(2.0, txt) {
            Add(new DeBDOT500Color());
        }
    }
}
