/*
 * Defines the OTKW command on Gis_Poligon_cmd, whose only override returns a new DeOtkw decorator
 * each time it is read.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKW_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTKW")]
        public static void OTKW()
        {
            new OTKW_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkw(); }
        }

    }
}
