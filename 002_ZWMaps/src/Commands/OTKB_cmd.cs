/*
 * Defines the OTKB command on Gis_Poligon_cmd and overrides only the decorator, which is built
 * from the linetypes parts templates rather than the linetypes path.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKB_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTKB")]
        public static void OTKB()
        {
            new OTKB_cmd().Evaluate();
        }


        protected override Decorator decorator
        {
            get { return new DeOtkb(PlugInApplication.Appdata.LinetypesPartsTemplates); }
        }
    }
}
