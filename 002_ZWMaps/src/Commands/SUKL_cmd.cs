/*
 * SUKL has two switches, polygon selection and a line drawn by two points under
 * IDS_DrawPolygon_KWORD, and both are styled by whatever the decorator property returns.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class SUKL_cmd : Gis_Obiect_cmd
    {
        [CommandMethod("SUKL")]
        public static void SUKL()
        {
            new SUKL_cmd().Evaluate();
        }

        protected ITextProvider txts = new ZWMapsTexts();
        protected SUKL_cmd()
        {
            _switches.Add(new Gis_cmd_SelectPolygon(decorator, txts));
            _switches.Add(new Gis_cmd_DrawLineBy2Points(txts.get("IDS_DrawPolygon_KWORD"), decorator, txts));

        }

        /// <summary>
        /// This property is read inside the SUKL_cmd constructor, so an override in a subclass runs
        /// before that subclass's constructor body. Each read builds a new DeSukl from
        /// LinetypesPartsTemplates.
        /// </summary>
        protected virtual  ZW_Maps.Decorators.Decorator decorator
        {
            get
            {
                return new DeSukl(PlugInApplication.Appdata.LinetypesPartsTemplates);
            }
        }
    }
}
