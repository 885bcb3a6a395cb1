/*
 * SUKE has one switch, a point insertion styled by DeSukePunkt, which the static entry runs by
 * calling Evaluate on a new instance.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUKE_cmd : Gis_Obiect_cmd
    {
        private SUKE_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_InsertPoint(new DeSukePunkt(), txts));
        }
        [CommandMethod("SUKE")]
        public static void SUKE()
        {
            new SUKE_cmd().Evaluate();
        }
    }
}
