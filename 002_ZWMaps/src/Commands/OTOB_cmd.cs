/*
 * Defines the OTOB command with two switches, polygon selection and two-point line drawing, each
 * constructed with its own DeOtob decorator and both sharing the texts field.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class OTOB_cmd : Gis_Obiect_cmd
    {
        protected ZWMapsTexts txts = new ZWMapsTexts();

        protected OTOB_cmd()
        {
            
            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtob(), txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(new DeOtob(), txts));

        }

        [CommandMethod("OTOB")]
        public static void OTOB()
        {
            new OTOB_cmd().Evaluate();
        }
    }
}
