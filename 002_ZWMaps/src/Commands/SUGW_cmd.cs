/*
 * SUGW has a single switch, a point insertion styled by DeSugwPunkt, which the static entry runs
 * by calling Evaluate on a new instance.
 */
using BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUGW_cmd : Gis_Obiect_cmd
    {
        private SUGW_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_InsertPoint(new DeSugwPunkt(), txts));
        }
        [CommandMethod("SUGW")]
        public static void SUGW()
        {
            new SUGW_cmd().Evaluate();
        }
    }
}
