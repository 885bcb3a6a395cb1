/*
 * Defines the OTOO command on Gis_Poligon_cmd; its only override supplies a DeOtoo built from the
 * linetypes parts templates.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTOO_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTOO")]
        public static void OTOO()
        {
            new OTOO_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtoo(PlugInApplication.Appdata.LinetypesPartsTemplates); }
        }

    }
}
