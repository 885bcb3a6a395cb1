/*
 * Defines two EGIB-coloured polygon variants at LineWeight050: one plain, and one with the EGBU
 * linetype from linpath. It also defines a description that adds the EGIB colour onto a plain
 * DeDescription, not a DeEgibDescription.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeEgbu_naziemny : DeEgibPoligon
    {
        public DeEgbu_naziemny() : base(lineWeight: LineWeight.LineWeight050) { }
    }

    class DeEgbu_podziemny : DeEgibPoligon
    {
        public DeEgbu_podziemny(string linpath) : base(linetype: "EGBU", 
            linpath: linpath, lineWeight: LineWeight.LineWeight050) { }
    }

    class DeEgbu_Description : DeDescription
    {
        public DeEgbu_Description(TextProvider txt) : base(2.0, txt)
        {
            this.Add(new DeEGIBColor());
        }
    }
}
