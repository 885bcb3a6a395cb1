/*
 * SUPN has one switch, a point insertion styled by DeSupnPunkt, which the static entry runs by
 * calling Evaluate on a new instance.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;

using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUPN_cmd : Gis_Obiect_cmd
    {
        private SUPN_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_InsertPoint(new DeSupnPunkt(),txts));
        }
      
        [CommandMethod("SUPN")]
        public static void SUPN()
        {
            new SUPN_cmd().Evaluate();
        }
 
    }
}
