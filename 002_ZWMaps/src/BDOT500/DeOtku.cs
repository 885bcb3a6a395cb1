/*
 * OTKU pair: a DeBDOT500Poligon at weight 0.18 with linetype OTKU from linpath, and a
 * DeBDOT500Description built with 1.5.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.BDOT500
{
    class DeOtku : DeBDOT500Poligon
    {
        public DeOtku(String linpath) : base("OTKU",linpath, LineWeight.LineWeight018) { }
    }

    class DeOtku_Description : DeBDOT500Description
    {
        public DeOtku_Description(TextProvider txt) : base(1.5, txt) { }
    }
}
