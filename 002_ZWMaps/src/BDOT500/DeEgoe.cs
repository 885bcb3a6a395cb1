/*
 * Sets up the EGOE outline style: an EGIB-coloured polygon using the EGOE linetype from linpath at
 * LineWeight035. It also defines a description decorator built with 3.5 and a caller's
 * TextProvider.
 */
using ZwSoft.ZwCAD.DatabaseServices;

using ZW_Maps.services;
using ZW_Maps.Decorators;

namespace ZW_Maps.BDOT500
{
    class DeEgoe : DeEgibPoligon
    {
        public DeEgoe(string linpath) : base(
            linetype: "EGOE", 
            linpath: linpath, 
            lineWeight: LineWeight.LineWeight035) { }
    }

    class DeEgoe_Description : DeEgibDescription
    {
        public DeEgoe_Description(TextProvider txt) : base(3.5, txt) { }
    }
}
