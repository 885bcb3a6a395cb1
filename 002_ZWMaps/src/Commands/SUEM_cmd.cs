/*
 * Registers SUEM as a lamp command. The base receives a LampDrawer named SUEM with a SUEMSketch,
 * and this class supplies separate decorators for the multipoint and single-point output.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    class SUEM_cmd : Gis_cmd_Lamps
    {
        [CommandMethod("SUEM")]
        public static void SUEM()
        {
            new SUEM_cmd(new ZWMapsTexts()).Evaluate();
        }

		public SUEM_cmd(ITextProvider txts) : base(new LampDrawer("SUEM", new SUEMSketch(), txts), txts) { }

        protected override Decorator multipoint => new DeSuem();
        protected override Decorator point => new DeSuemPunkt();
    }
}
