/*
 * Sets up the EGBP outline style: an EGIB-coloured polygon using the EGBP linetype from linpath at
 * LineWeight018. It also defines a description decorator built with 2.0 and a caller's
 * TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbp : DeEgibPoligon
    {
        public DeEgbp(string linpath) : base(linetype: "EGBP", linpath: linpath, lineWeight: LineWeight.LineWeight018) { }
    }

    class DeEgbp_Description : DeEgibDescription
    {
        public DeEgbp_Description(TextProvider txt) : base(2.0, txt) { }
    }
}
