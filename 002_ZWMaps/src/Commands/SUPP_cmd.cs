/*
 * SUPP has one point switch styled by DeSuppPunkt. The txts field is initialised before the public
 * constructor body adds that switch for Evaluate.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class SUPP_cmd : Gis_Obiect_cmd
    {
        ITextProvider txts = new ZWMapsTexts();
        [CommandMethod("SUPP")]
        public static void SUPP()
        {
            new SUPP_cmd().Evaluate();
        }
        public SUPP_cmd()
        {
            _switches.Add(new Gis_cmd_InsertPoint(new DeSuppPunkt(),txts));
        }
    }
}
