/*
 * SUKU offers selection, point insertion, a line with many descriptions, a polygon and a
 * standalone description. All of them use DeSuku, DeSukuPunkt or DeSuku_Description and share one
 * ZWMapsTexts.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUKU_cmd : Gis_Obiect_cmd
    {
        private SUKU_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSuku(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeSukuPunkt(), txts));
            // The line switch receives both the geometry decorator and a separate description
            // decorator.
            _switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSuku(), new DeSuku_Description(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeSuku(), txts));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSuku_Description(),txts ));
        }
        [CommandMethod("SUKU")]
        public static void SUKU()
        {
            new SUKU_cmd().Evaluate();
        }
    }
}
