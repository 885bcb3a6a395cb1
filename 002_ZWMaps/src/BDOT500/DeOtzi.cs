/*
 * Defines the OTZI outline as a DePoligon with the OTZI linetype and the BDOT500 colour added
 * directly. It also defines a plain DeDescription built with 1.5, fixed to the text "it", in the
 * same colour.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeOtzi : DePoligon
    {
        public DeOtzi(string linpath) : base(linetype: "OTZI", linpath: linpath, lineWeight: LineWeight.LineWeight018)
        {
            this.Add(new DeBDOT500Color());
        }
    }

    class DeOtzi_Description : DeDescription
    {
        public DeOtzi_Description() : base(1.5, new FixedText("it"))
        {
            this.Add(new DeBDOT500Color());
        }
    }
}
