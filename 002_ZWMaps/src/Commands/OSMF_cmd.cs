/*
 * Registers the OSMF command, whose one switch inserts a point decorated by DeOsmfPunkt.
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

    internal class OSMF_cmd : Gis_Obiect_cmd {
        private OSMF_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOsmfPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSMF")]
        public static void OSMF() {
            // A new command object per run keeps the switch list to this single entry.
            OSMF_cmd cmd = new OSMF_cmd();
            cmd.Evaluate();
        }
    }
}
