/*
 * Defines the OTKE command on Gis_Poligon_cmd and supplies only a fresh DeOtke decorator on each
 * read of the decorator property.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKE_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTKE")]
        public static void OTKE()
        {
            new OTKE_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtke(); }
        }
    }
}
