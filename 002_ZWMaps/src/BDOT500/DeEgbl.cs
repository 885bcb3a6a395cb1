/*
 * Sets up the EGBL outline style: an EGIB-coloured polygon using the EGBL linetype from linpath at
 * LineWeight018. It also defines a description decorator built with 2.0 and a caller's
 * TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgbl : DeEgibPoligon
    {
        public DeEgbl(string linpath) : base(linetype: "EGBL", linpath: linpath, lineWeight: LineWeight.LineWeight018) { }
    }

    class DeEgbl_Description : DeEgibDescription
    {
        public DeEgbl_Description(TextProvider txt) : base(2.0, txt) { }
    }
}
