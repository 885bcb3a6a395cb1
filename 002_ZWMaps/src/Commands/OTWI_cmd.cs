/*
 * Registers the OTWI command with four switches: polygon selection, point insertion, line drawing
 * and polygon drawing, none given a keyword text here. DeOtwiPunkt decorates the point and a
 * separate DeOtwi decorates each of the rest.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;

namespace ZW_Maps.Commands
{
	class OTWI_cmd: Gis_Obiect_cmd
	{
		[CommandMethod("OTWI")]
		public static void OTWI(){
			new OTWI_cmd().Evaluate();
		}

		OTWI_cmd() {
			var txts = new ZWMapsTexts();
			_switches.Add(new Gis_cmd_SelectPolygon		(new DeOtwi(), txts));
			_switches.Add(new Gis_cmd_InsertPoint			(new DeOtwiPunkt(), txts));
			_switches.Add(new Gis_cmd_DrawLine			(new DeOtwi(), txts));
			_switches.Add(new Gis_cmd_DrawPolygon			(new DeOtwi(), txts));
		}
	}
}
