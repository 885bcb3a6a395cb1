/*
 * SUSU offers selection, point insertion, a line with many descriptions, a polygon and a
 * standalone description. All of them use DeSusu, DeSusuPunkt or DeSusu_Description and share one
 * ZWMapsTexts.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUSU_cmd : Gis_Obiect_cmd
    {
        private SUSU_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSusu(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeSusuPunkt(), txts));
            // The line switch receives both the geometry decorator and a separate description
            // decorator.
            _switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSusu(), new DeSusu_Description(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeSusu(), txts));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSusu_Description(),txts ));


        }
        [CommandMethod("SUSU")]
        public static void SUSU()
        {
            new SUSU_cmd().Evaluate();
        }
    }
}
