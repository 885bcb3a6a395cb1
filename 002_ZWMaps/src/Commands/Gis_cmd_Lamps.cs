/*
 * Abstract base for lamp commands. Evaluate first asks how many light sources there are, adds one
 * switch chosen by that count, then hands over to the inherited Evaluate. A count of one inserts a
 * plain point with the point decorator. A larger count sets the number on the shared LampDrawer
 * and draws it with the multipoint decorator. Subclasses supply both decorators.
 */
using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using CadApplication = ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Klasa służąca do wprowadzania lampy.
    /// </summary>
    abstract class Gis_cmd_Lamps 
                   : Gis_Obiect_cmd
    {
        /// <summary>
        /// Replaced by the user's answer before use; the prompt refuses zero and negative values,
        /// so the count is at least 1.
        /// </summary>
        protected int LampsCnt = 1;
        protected ITextProvider txts;
        protected services.LampDrawer sketch;

        /// <summary> Konstruktor tworzy część graficzną definicji</summary>
        public Gis_cmd_Lamps(services.LampDrawer sketch, ITextProvider txts)
        {
            this.sketch = sketch;
            this.txts = txts;
        }

        /// <summary> Nadpisuje dziedziczoną metodę . Pierwszą czynnością jest wprowadzenie
        /// liczby punktów świetlnych</summary>
        public override ErrorStatus Evaluate()
        {
            // Esc or any other non-OK prompt result ends the command before any switch is added.
            if (AskForLightSourceCnt() != Result.OK)
            { return Result.Failed; }

            if (LampsCnt == 1)
            {
                _switches.Add(new Gis_cmd_InsertPoint
                              (this.point, txts));
            }
            else
            {
                // For example, an answer of 3 sets sketch.Lamps to 3 before Gis_cmd_DrawLamp
                // receives that same LampDrawer object.
                sketch.Lamps = LampsCnt;
                _switches.Add(new Gis_cmd_DrawLamp(
                                    sketch, multipoint, txts));
            }
            return base.Evaluate();
        }
        private ErrorStatus AskForLightSourceCnt()
        {
            PromptIntegerResult Res = CadApplication.DocumentManager.MdiActiveDocument.Editor.
                    GetInteger(AskForLightCntOptions);

            if(Res.Status != PromptStatus.OK)
            { return Result.Failed; }

            LampsCnt = Res.Value;

            return Result.OK;
        }

        private PromptIntegerOptions AskForLightCntOptions
        {
            get
            {
                PromptIntegerOptions options
                        = new PromptIntegerOptions(
                                		txts.get
                                		    ("IDS_AskForLightCnt_Prompt")
                                          );
                options.AllowNegative = false;
                // Pressing Enter with no value is refused, so the user must type a number.
                options.AllowNone     = false;
                options.AllowZero     = false;
                
                
                return options;
            }
        }
        protected abstract Decorator point { get; }
        protected abstract Decorator multipoint { get; }
    }
}
