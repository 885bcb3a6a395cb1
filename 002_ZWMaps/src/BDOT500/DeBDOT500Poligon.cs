/*
 * Polygon decorators bound to one color: DeBDOT500Poligon adds DeBDOT500Color, and DeOtwxPoligon
 * adds DeOtwColor. Both offer a constructor taking a linetype name, path and weight, and a
 * weight-only one; either way the color is added after the base constructor runs.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeBDOT500Poligon : DePoligon
    {
        public DeBDOT500Poligon(String linetype, String linpath, LineWeight lineWeight) : base(linetype, linpath, lineWeight){
            Add(new DeBDOT500Color());
        }

        public DeBDOT500Poligon(LineWeight lineWeight) : base(lineWeight)
        {
            Add(new DeBDOT500Color());
        }
    }

    class DeOtwxPoligon : DePoligon
    {
        public DeOtwxPoligon(String linetype, String linpath, LineWeight lineWeight) : base(linetype, linpath, lineWeight){
            Add(new DeOtwColor());
        }

        public DeOtwxPoligon(LineWeight lineWeight) : base(lineWeight)
        {
            Add(new DeOtwColor());
        }
    }
}
