/*
 * OTDR pair: a DeBDOT500Poligon at weight 0.50 using linetype OTDR from linpath, and a
 * DeBDOT500Description built with 1.50 and the given text.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtdr : DeBDOT500Poligon
    {
        public DeOtdr(String linpath) : base("OTDR",linpath, lineWeight: LineWeight.LineWeight050)
        {
        }
    }

    class DeOtdr_Description : DeBDOT500Description
    {
        public DeOtdr_Description(TextProvider txt) : base(1.50, txt)
        {
        }
    }
}
