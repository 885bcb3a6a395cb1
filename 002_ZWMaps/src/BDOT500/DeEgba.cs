/*
 * Sets up the EGBA outline style: an EGIB-coloured polygon using the EGBA linetype from linpath at
 * LineWeight050. It also defines a description decorator built with 2.0 and a caller's
 * TextProvider.
 */
using BDOT500.Model;

using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgba : DeEgibPoligon
    {
        public DeEgba(string linpath) : base(linetype: "EGBA", linpath: linpath, lineWeight: LineWeight.LineWeight050) { }
    }

    class DeEgba_Description : DeEgibDescription
    {
        public DeEgba_Description(TextProvider txt) : base(2.0, txt) { }
    }
}
