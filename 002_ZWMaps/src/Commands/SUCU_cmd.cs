/*
 * Registers the SUCU command with five switches: select a polygon, insert a point, draw a line
 * with descriptions, draw a polygon, or insert a description. Each switch gets its own decorator.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SUCU_cmd : Gis_Obiect_cmd
    {
		private SUCU_cmd()
		{
			var ts = new ZWMapsTexts();
			// Each switch receives a freshly built decorator instead of sharing one DeSucu.
			_switches.Add(new Gis_cmd_SelectPolygon(new DeSucu(), ts));
			_switches.Add(new Gis_cmd_InsertPoint(new DeSucuPunkt(), ts));
			_switches.Add(new Gis_cmd_DrawLineWithManyDescriptions(new DeSucu(), new DeSucu_Description(), ts));
			_switches.Add(new Gis_cmd_DrawPolygon(new DeSucu(), ts));
			_switches.Add(new Gis_cmd_InsertDescription(new DeSucu_Description(), ts));
		}
				
		[CommandMethod("SUCU")]
        public static void SUCU()
        {
            new SUCU_cmd().Evaluate();
        }
    }
}
