/*
 * Registers the OSPB command, whose one switch inserts a point decorated by DeOspbPunkt.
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

    internal class OSPB_cmd : Gis_Obiect_cmd {
        private OSPB_cmd() {
            ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOspbPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSPB")]
        public static void OSPB() {
            // A new command object per run keeps the switch list to this single entry.
            OSPB_cmd cmd = new OSPB_cmd();
            cmd.Evaluate();
        }
    }
}
