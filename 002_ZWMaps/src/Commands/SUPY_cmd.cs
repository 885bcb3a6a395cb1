/*
 * SUPY has one switch, a point insertion styled by DeSupyPunkt, which the static entry runs by
 * calling Evaluate on a new instance.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUPY_cmd : Gis_Obiect_cmd
    {
        private SUPY_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_InsertPoint(new DeSupyPunkt(),txts));
        }
        [CommandMethod("SUPY")]
        public static void SUPY()
        {
            new SUPY_cmd().Evaluate();
        }
    }
}
