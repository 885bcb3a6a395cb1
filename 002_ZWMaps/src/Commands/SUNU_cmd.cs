/*
 * SUNU offers selection, point insertion, a line with many descriptions, a polygon and a
 * standalone description. All of them use DeSunu, DeSunuPunkt or DeSunu_Description and share one
 * ZWMapsTexts.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class SUNU_cmd : Gis_Obiect_cmd
    {
        private SUNU_cmd()
        {
            var txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(new DeSunu(), txts));
            _switches.Add(new Gis_cmd_InsertPoint(new DeSunuPunkt(), txts));
            // The line switch receives both the geometry decorator and a separate description
            // decorator.
            _switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSunu(), new DeSunu_Description(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeSunu(), txts));
            _switches.Add(new Gis_cmd_InsertDescription(new DeSunu_Description(),txts ));
        }
        [CommandMethod("SUNU")]
        public static void SUNU()
        {
            new SUNU_cmd().Evaluate();
        }
    }
}
