/*
 * Defines EGUG as a plain DePoligon with the EGUG linetype from linpath and colour values (0, 128,
 * 0). It also defines a description carrying those same values; the OTZG and OTZL point symbols
 * use them too.
 */
using ZW_Maps.Decorators;
using ZW_Maps.services;
using ZW_Maps;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgug : DePoligon
    {
        public DeEgug(string linpath) : base(
            linetype:"EGUG", 
            linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) {
                Add(new DeColor(0, 128, 0));
        }
    }

    class DeEgug_Description : DeDescription
    {
        public DeEgug_Description(TextProvider txt) : base(2.0, txt) {
                Add(new DeColor(0, 128, 0));
        }
    }
}
