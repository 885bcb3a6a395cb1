/*
 * Registers the OSSH command, whose one switch inserts a point decorated by DeOsshPunkt.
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

    internal class OSSH_cmd : Gis_Obiect_cmd {
        private OSSH_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOsshPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSSH")]
        public static void OSSH() {
            // A new command object per run keeps the switch list to this single entry.
            OSSH_cmd cmd = new OSSH_cmd();
            cmd.Evaluate();
        }
    }
}
