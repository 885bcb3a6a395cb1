/*
 * Defines EGKK as a plain DePoligon with the EGKK linetype from linpath and its own colour values
 * (0x24, 0xbc, 0x24) in place of the EGIB colour.
 */
using ZW_Maps.services;
using ZW_Maps.Decorators;
using ZW_Maps;

using ZwSoft.ZwCAD.DatabaseServices;

namespace ZW_Maps.BDOT500
{
    class DeEgkk : DePoligon
    {
        public DeEgkk(string linpath) : base(
            linetype: "EGKK", 
            linpath: linpath, 
            lineWeight: LineWeight.LineWeight018) {
            Add(new DeColor(0x24, 0xbc, 0x24));
        }
    }

    class DeEgkk_Description : DeDescription
    {
        public DeEgkk_Description(TextProvider txt) : base(2.0, txt) {
            // Repeats the outline's colour values, so change both together to keep text and
            // outline matching.
            Add(new DeColor(0x24, 0xbc, 0x24));
        }
    }
}
