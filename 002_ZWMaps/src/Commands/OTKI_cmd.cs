/*
 * Defines the OTKI command with four switches: polygon selection, line drawing, polygon drawing
 * and description insertion, the first three each given its own DeOtki instance.
 */
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using Library;

using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKI_cmd : Gis_Obiect_cmd
    {
        [CommandMethod("OTKI")]
        public static void OTKI()
        {
            new OTKI_cmd().Evaluate();
        }

        OTKI_cmd()
        {
            var txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtki(), txts));
            _switches.Add(new Gis_cmd_DrawLine(new DeOtki(), txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeOtki(), txts));
            // The virtual descriptionDecorator is read during construction, so an override runs
            // before a subclass's constructor body.
            _switches.Add(new Gis_cmd_InsertDescription(descriptionDecorator, txts));
        }

        protected virtual Decorator descriptionDecorator
        {
            get { return new DeOtki_Description(new FixedText("ok")); }
        }
    }
}
