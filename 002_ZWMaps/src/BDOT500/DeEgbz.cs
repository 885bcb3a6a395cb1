/*
 * Sets up the EGBZ outline as an EGIB-coloured polygon using the EGBZ linetype from linpath at
 * LineWeight018.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbz : DeEgibPoligon
    {
        public DeEgbz(string linpath) : base(linetype: "EGBZ", linpath: linpath, lineWeight: LineWeight.LineWeight018) { }
    }
}
