/*
 * Defines the OTOF command with two switches, polygon selection and two-point line drawing, each
 * constructed with its own DeOtof decorator and both sharing the texts field.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

using Library;

namespace ZW_Maps.Commands
{
    class OTOF_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected OTOF_cmd()
        {
            
            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtof(), txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(new DeOtof(), txts));
            
        }


        [CommandMethod("OTOF")]
        public static void OTOF()
        {
            new OTOF_cmd().Evaluate();
        }
    }
}
