/*
 * SUPB builds on Gis_PoligonOrDescription_cmd. Its empty constructor adds no switches of its own,
 * and it supplies only the two decorator properties, each creating a new instance on every read.
 */
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class SUPB_cmd : Gis_PoligonOrDescription_cmd
    {
       
        private SUPB_cmd()
        {


        }
        [CommandMethod("SUPB")]
        public static void SUPB()
        {
            new SUPB_cmd().Evaluate();
        }

        protected override Decorator decorator
        {
            get { return new ZW_Maps.BDOT500.DeSupb(PlugInApplication.Appdata.LinetypesPath); }
        }

        protected override Decorator descriptionDecorator
        {
            // Every SUPB description carries the fixed text BP.
            get { return new ZW_Maps.BDOT500.DeSupb_Description(new FixedText("BP")); }
        }
    }
}
