/*
 * Registers the GRZP command, which offers a single switch that inserts a point decorated by
 * DeGrzpPunkt.
 */
namespace ZW_Maps.Commands
{
    using Library;
    using ZW_Maps.BDOT500;
    using ZW_Maps.Decorators;
    using ZW_Maps.services;
    using ZwSoft.ZwCAD.DatabaseServices;
    using ZwSoft.ZwCAD.EditorInput;
    using ZwSoft.ZwCAD.Runtime;

    internal class GRZP_cmd : Gis_Obiect_cmd {
        private GRZP_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeGrzpPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("GRZP")]
        public static void GRZP() {
            // Each invocation builds its own command object and switch list before Evaluate runs.
            GRZP_cmd cmd = new GRZP_cmd();
            cmd.Evaluate();
        }
    }
}
