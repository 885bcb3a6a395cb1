/*
 * Defines the OTKM command on Gis_Poligon_cmd, whose only override returns a new DeOtkm decorator
 * each time it is read.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTKM_cmd : Gis_Poligon_cmd
    {
        [CommandMethod("OTKM")]
        public static void OTKM()
        {
            new OTKM_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new DeOtkm(); }
        }
    }
}
