/*
 * The SUGU command's static entry builds an instance and calls Evaluate. Before that, the private
 * constructor fills _switches with five options that share one ZWMapsTexts.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUGU_cmd : Gis_Obiect_cmd
    {

        private SUGU_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSugu(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeSuguPunkt(), txts));
            // The line switch takes two decorators: DeSugu for the drawn geometry and
            // DeSugu_Description for its many descriptions.
            _switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSugu(), new DeSugu_Description(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeSugu(), txts));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSugu_Description(), txts));
        }
        [CommandMethod("SUGU")]
        public static void SUGU()
        {
            new SUGU_cmd().Evaluate();
        }
    }
}
