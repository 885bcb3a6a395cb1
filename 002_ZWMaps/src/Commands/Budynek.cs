/*
 * Adds an extra prompt to building-outline commands and builds the building label text.
 * Budynek_cmd asks whether the building is above or below ground. It stores the answer in mode and
 * only then runs the inherited polygon-or-description flow. A cancelled prompt stops the command
 * before that flow starts. BUdynekDescription is a text provider built with a mode. Its Message
 * asks for a one-letter building type, then for a level whose prompt depends on the mode, and
 * joins the two answers.
 */
using System.Collections.Generic;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;
using ZW_Maps.BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Base for building commands; a derived command gets the above/below-ground question in front
    /// of the normal drawing steps.
    /// </summary>
    abstract class Budynek_cmd : Gis_PoligonOrDescription_cmd
    {
        internal enum Mode
        {
            Naziemny,
            Podziemny
        }

        /// <summary>
        /// Chosen placement, starting as Naziemny and overwritten by AskForMode on each Evaluate.
        /// </summary>
        protected Budynek_cmd.Mode mode;

        protected  Budynek_cmd()
        {
            this.mode = Budynek_cmd.Mode.Naziemny;
        }
        /// <summary>
        /// The mode prompt must come first; any status other than OK is returned as is, and
        /// base.Evaluate is never reached.
        /// </summary>
        public override ErrorStatus Evaluate()
        {
            ErrorStatus result = AskForMode();
            if (result != ErrorStatus.OK)
            {
                return result;
            }

            result = base.Evaluate();
            return result;
        }

        /// <summary>
        /// Maps the user's keyword pick onto mode and reports NotApplicable when the prompt is
        /// escaped or fails.
        /// </summary>
        private ErrorStatus AskForMode()
        {
            string ns = txts.get("IDS_Egbu_desc_AboveGround_KWORD");
            string ps = txts.get("IDS_Egbu_desc_UnderGround_KWORD");

            // The keyword list for GetKeywords is space separated, while the bracketed part of the
            // prompt only shows the choices with a slash.
            string KOptions = ns + " " + ps;
            var opts = new PromptKeywordOptions(txts.get("IDS_Egbu_desc_budynek_Prompt") + "[" + ns + "/" + ps + "]: ", KOptions);
            PromptResult KResult = Application.DocumentManager.MdiActiveDocument.Editor.GetKeywords(opts);
            if (KResult.Status != PromptStatus.OK)
            {
                return ErrorStatus.NotApplicable;
            }


            // Only an exact match with the above-ground keyword selects Naziemny; any other
            // accepted keyword falls to Podziemny.
            if (KResult.StringResult == ns)
            {
                mode = Mode.Naziemny;
            }
            else
            {
                mode = Mode.Podziemny;
            }
            return ErrorStatus.OK;
        }
    }
    /// <summary>
    /// Builds a label from a building-type letter followed by free text for the level, e.g. "k" and
    /// "2" give "k2".
    /// </summary>
    class BUdynekDescription :TextProvider
    {
        ZWMapsTexts txts = new ZWMapsTexts();
        private Budynek_cmd.Mode mode;
        /// <summary>
        /// Lowercase symbols that end up in the label; the user picks them by their uppercase form,
        /// matched by position.
        /// </summary>
        private List<string> budTypes = new List<string>
        {
            "m","g","t","k" ,"z","b","h","p","s","i"//pod koniec strefy nie ma bo nie ma wartości symbolowej
        };

        public BUdynekDescription(Budynek_cmd.Mode mode)
        {
            this.mode = mode;
        }
        /// <summary>
        /// The above-ground mode asks for the top level and the underground mode for the bottom
        /// level.
        /// </summary>
        private string promptKondygnacji
        {
            get {
                if (mode == Budynek_cmd.Mode.Naziemny)
                {
                    return txts.get("IDS_Egbu_desc_topLevel_Prompt");
                }
                else {
                    return txts.get("IDS_Egbu_desc_bottomLevel_Prompt");
                }
            }
        }
        private string AskForLevel()
        {
            var txt = new UserInputText(promptKondygnacji, true);
            return txt.Message;
        }
        /// <summary>
        /// Built anew on each read. It keeps the same order as budTypes so an index found here
        /// picks the matching lowercase symbol.
        /// </summary>
        private List<string> UpperKwords {
            get
            {
                var upp = new List<string>();
                budTypes.ForEach(s => upp.Add(s.ToUpper()));
                return upp;
            }
        }
        /// <summary>
        /// Visible choice list, e.g. "[M/G/T/K/Z/B/H/P/S/I]".
        /// </summary>
        private string budtypeKWords{
            get {
                return "[" + string.Join("/", UpperKwords) + "]";
            }
        }
        /// <summary>
        /// Keyword list handed to GetKeywords, e.g. "M G T K Z B H P S I".
        /// </summary>
        private string budTypeGlobalKWords
        {
            get
            {
                return string.Join(" ", UpperKwords);
            }
        }
        /// <summary>
        /// Each read creates fresh prompt options from the localized prompt plus the bracketed
        /// choice list.
        /// </summary>
        public PromptKeywordOptions budtypeOpts
        {
            get
            {
                return new PromptKeywordOptions(txts.get("IDS_Egbu_desc_mode_Prompt") + budtypeKWords, budTypeGlobalKWords);
            }
        }
        private string OznaczenieBudynku() {
            //znak [g m k t z b h p s i]
            Document doc = Application.DocumentManager.MdiActiveDocument;
            // An escaped or failed prompt throws UserBreakError rather than returning a value, so
            // Message yields no partial label.
            PromptResult response = doc.Editor.GetKeywords(budtypeOpts);
            if (response.Status != PromptStatus.OK)
            {
                throw new UserBreakError();
            }

            // Turns the uppercase answer back into its stored symbol: "K" is found at index 3, so
            // budTypes[3] gives "k".
            int pos = this.UpperKwords.FindIndex((s) => { return string.Equals(s, response.StringResult); });
            return budTypes[pos];
        }
        /// <summary>
        /// Each read asks the user again: first the type, then the level, in that order.
        /// </summary>
        public string Message
        {
            get
            {
                string czysta = OznaczenieBudynku();
                string poziom = this.AskForLevel();
                return czysta + poziom;
            }
        }
    }
}
