/*
 * OTKC pair: a DeBDOT500Poligon at weight 0.18 with linetype OTKC from linpath, and a
 * DeBDOT500Description built with 1.5.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkc : DeBDOT500Poligon
    {
        public DeOtkc(String linpath) : base("OTKC",linpath, LineWeight.LineWeight018) { }
    }

    class DeOtkc_Description : DeBDOT500Description
    {
        public DeOtkc_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
