/*
 * Defines the OTSI command on Gis_Poligon_cmd and overrides only the decorator, returning a fresh
 * DeOtsi built from the linetypes path on every read.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTSI_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTSI")]
        public static void OTSI()
        {
            new OTSI_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtsi(PlugInApplication.Appdata.LinetypesPath); }
        }
    }
}
