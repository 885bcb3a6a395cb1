/*
 * Registers the BDOT500 command. It shows the symbol selector over the shared points repository
 * and stores the chosen code in a static memory that persists between runs, so the dialog can
 * start from the last choice. It then hands the symbol to InsertSymbol_cmd. This Evaluate does not
 * call the base, so the licence check first runs inside InsertSymbol_cmd.Evaluate, after the
 * dialog has closed.
 */
using ZW_Maps.services;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using System.Windows.Forms;

using ZWLibrary;
using BDOT500.GUI;
using BDOT500.Model;
using Library;

namespace ZW_Maps
{
    class BDOT500_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Static, so the last used key survives from one BDOT500 run to the next for as long as
        /// the plug-in stays loaded.
        /// </summary>
        static BDOT_FormatSelector_mem mem = new BDOT_FormatSelector_mem();

        [CommandMethod("BDOT500")]
        public static void BDOT500()
        {
            new BDOT500_cmd().Evaluate();
        }

        public override ErrorStatus Evaluate()
        {
            ITextProvider txts = new services.ZWMapsTexts();
		    BDOT_FormatSelector_Form f = new ZW_BDOT_FormatSelector_Form(PlugInApplication.pointsRepo,mem);
			
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return ErrorStatus.Cancel;
            }

            BDOT_Punkt symbol = f.SelectedTemplate as BDOT_Punkt;

            // The key is recorded before insertion, so it is kept even if the placement is
            // cancelled.
            mem.lastUsedKey = symbol.kod;
            new InsertSymbol_cmd(symbol,txts).Evaluate();

            return ErrorStatus.OK;
        }
        public override string cmdname()
        {
            return "BDOT500";
        }
    }
}
