/*
 * Registers SUEO as a lamp command. The base receives a LampDrawer named SUEO with a SUEOSketch,
 * and this class supplies separate decorators for the multipoint and single-point output.
 */
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;

namespace ZW_Maps.Commands
{
    class SUEO_cmd : Gis_cmd_Lamps
    {
        [CommandMethod("SUEO")]
        public static void SUEO()
        {
            new SUEO_cmd(new ZWMapsTexts()).Evaluate();
        }

		public SUEO_cmd(ITextProvider txts) : base(new LampDrawer("SUEO", new SUEOSketch(), txts), txts) { }

        protected override Decorator multipoint => new DeSueo();
        protected override Decorator point => new DeSueoPunkt();
    }
}
