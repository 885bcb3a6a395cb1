/*
 * Defines the OTKR command with four switches: polygon selection, a double line with several
 * descriptions, polygon drawing and description insertion; descriptions carry the fixed text "w.".
 */
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using Library;

using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKR_cmd : Gis_Obiect_cmd
    {
        [CommandMethod("OTKR")]
        public static void OTKR()
        {
            new OTKR_cmd().Evaluate();
        }

        OTKR_cmd()
        {
            var txts = new ZWMapsTexts();

            _switches.Add(new Gis_cmd_SelectPolygon(new DeOtkr(), txts));
            // This switch takes DeOtkrDouble together with the description decorator, while
            // selection and polygon drawing use plain DeOtkr.
            _switches.Add(new Gis_cmd_DrawDoubleLineWithManyDescriptions(new DeOtkrDouble(), descriptionDecorator, txts));
            _switches.Add(new Gis_cmd_DrawPolygon(new DeOtkr(), txts));
            _switches.Add(new Gis_cmd_InsertDescription(descriptionDecorator, txts));
        }

        protected virtual Decorator descriptionDecorator
        {
            get { return new DeOtkr_Description(new FixedText("w.")); }
        }
    }
}
