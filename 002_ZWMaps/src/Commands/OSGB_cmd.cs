/*
 * Registers the OSGB command, whose one switch inserts a point decorated by DeOsgbPunkt.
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

    internal class OSGB_cmd : Gis_Obiect_cmd {
        private OSGB_cmd() {
            ZW_Maps.services.ZWMapsTexts txts = new ZWMapsTexts();
            this._switches.Add(new Gis_cmd_InsertPoint(new DeOsgbPunkt(), txts));
        }

        [ZwSoft.ZwCAD.Runtime.CommandMethod("OSGB")]
        public static void OSGB() {
            // A new command object per run keeps the switch list to this single entry.
            OSGB_cmd cmd = new OSGB_cmd();
            cmd.Evaluate();
        }
    }
}
