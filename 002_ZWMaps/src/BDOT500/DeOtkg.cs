/*
 * OTKG pair: a DeBDOT500Poligon at weight 0.18 with linetype OTKG from linpath, and a
 * DeBDOT500Description built with 1.5.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkg : DeBDOT500Poligon
    {
        public DeOtkg(String linpath) : base("OTKG",linpath, LineWeight.LineWeight018) { }
    }

    class DeOtkg_Description : DeBDOT500Description
    {
        public DeOtkg_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
