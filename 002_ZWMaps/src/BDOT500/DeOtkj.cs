/*
 * OTKJ pair: a DeBDOT500Poligon at weight 0.18 with linetype OTKJ from linpath, and a
 * DeBDOT500Description built with 1.5.
 */
using System;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtkj : DeBDOT500Poligon
    {
        public DeOtkj(String linpath): base("OTKJ",linpath, LineWeight.LineWeight018) {
        }
    }

    class DeOtkj_Description : DeBDOT500Description
    {
        public DeOtkj_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
