/*
 * Defines the OTSW command on Gis_Poligon_cmd, whose only override returns a new DeOtsw decorator
 * built from the linetypes parts templates.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTSW_cmd : Gis_Poligon_cmd
    {
        /// <summary>
        /// obsługa warstwy OTSW_sieć_infrastruktura_techniczna_nadziemna
        /// </summary>
        [CommandMethod("OTSW")]
        public static void OTSW()
        {

            new OTSW_cmd().Evaluate();
        }


        protected override Decorator decorator
        {
            get { return new DeOtsw(PlugInApplication.Appdata.LinetypesPartsTemplates); }
        }
    }
}
