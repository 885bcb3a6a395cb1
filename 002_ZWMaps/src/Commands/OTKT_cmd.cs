/*
 * Defines the OTKT command with polygon selection and line drawing, both using DeOtkt from the
 * virtual decorator property.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using Library;

using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKT_cmd : Gis_Obiect_cmd
    {
        [CommandMethod("OTKT")]
        public static void OTKT()
        {
            new OTKT_cmd().Evaluate();
        }

        private ITextProvider txts;

        OTKT_cmd()
        {
            // Assigned before the switches are built, since both constructors below receive it.
            txts = new ZWMapsTexts();
            _switches.Add(new Gis_cmd_SelectPolygon(decorator, txts));
            _switches.Add(new Gis_cmd_DrawLine(decorator, txts));
        }

        protected virtual Decorator decorator
        {
            get { return  new DeOtkt(); }
        }
    }
}
