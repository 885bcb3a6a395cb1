/*
 * Configures two decorators: the EGJE parcel polygon uses the EGJE linetype at 0.35 mm line
 * weight, and its description passes 3.5 and the text provider to the description base.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgje : DeEgibPoligon
    {
        public DeEgje(string linpath) : base(linetype: "EGJE", linpath: linpath, lineWeight: LineWeight.LineWeight035) { }
    }

    class DeEgje_Description : DeEgibDescription
    {
        public DeEgje_Description(TextProvider txt) : base(3.5, txt) { }
    }
}
