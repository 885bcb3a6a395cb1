using System;
using ZW_Maps.Decorators;
using Library;
using ZW_Maps.services;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;


namespace ZW_Maps.Commands
{
    /// <summary> Narysowanie polilinii i wprowadzenie wielu opisów. </summary>
    class Gis_cmd_DrawLineWithManyDescriptions
        : Gis_cmd_Entity_Switch
    {
        /// <summary>Służy do pobrania tekstów BDOT500 z pliku tekstowego</summary>
        private ITextProvider texts;

        /// <summary> Ustala format wprowadzenia opisu</summary>
        private Decorator description;

        /// <param name="desc"> Format wprowadzenia opisu</param>
        /// <param name="decorator"> Format narysowania linii</param>
        /// <param name="ts"> BDOT500 text provider</param>
        public Gis_cmd_DrawLineWithManyDescriptions
           (Decorator decorator, Decorator desc, ITextProvider ts)
            : this(ts.get("IDS_AsPolyline_KWORD"), decorator, desc, ts) 
        { }

        /// <param name="desc"> Format wprowadzenia opisu</param>
        /// <param name="decorator"> Format narysowania linii</param>
        /// <param name="ts"> BDOT500 text provider</param>
        /// <param name="KWord"> Nazwa słowa kluczoego linii</param>
        public Gis_cmd_DrawLineWithManyDescriptions
           (String KWord, 
            Decorator decorator, 
            Decorator desc, 
            ITextProvider ts)
            : base(KWord, decorator)
        { 
            // The description decorator is stored apart from the line decorator, because every
            // label in the loop in Draw uses it.
            description = desc;
            texts = ts; 
        }

        /// <summary> Ustala słowa kluczowe dla linii</summary>
        /// <param name ="promptKWords">Prompt Keywords</param>
        /// <param name ="globalKWords">ESC Keywords</param>
        /// <returns> {<see cref="PromptStatus.OK"/>,
        /// <see cref="PromptStatus.Error"/>} </returns>
        public override PromptStatus Ask(string promptKWords, 
                                                string globalKWords)
        {
            // Draw does all the prompting; the keyword arguments are not used here.
            if (Draw() != Result.OK)
            { return PromptStatus.Error; }

            // OK
            return PromptStatus.OK;
        }

        /// <summary> Rysuje linię i podaje opisy 
        /// zgodnie z decorator i description </summary>
        /// <returns> {<see cref="Result.OK"/>,
        /// <see cref="Result.Failed"/>} </returns>
        public override ErrorStatus Draw()
        {
            // Rysuje linię.
            // Wstawiony obiekt ma status _entity.
            DrawPolyline drawer = new DrawPolyline(
                texts.get("IDS_PickPolylineBegin_Prompt"),
                texts.get("IDS_PickPolylineNextPoint_Prompt"));
            // The picked polyline becomes _entity, which base.Draw and every label below work on.
            _entity = drawer.Get();

            // If the line itself fails, no labels are requested.
            ErrorStatus result=base.Draw();

            if (result != Result.OK) 
            { return result; }
            // Wobec narazie Polyline może mieć wiele opisów.
            while (true)
            {
                // Wstawia opis, wstawiony obiekt ma status _entity.
                result = new Gis_cmd_InsertDescriptionToAxis
                            (
                                new PreselectedEntity(_entity), 
                                description, 
                                texts
                             ).Draw();
                // Escape zakończył pętlę
                if (result == Result.Failed)
                { return Result.OK; }
                // Żądanie wstawiania kolejnego opisu
                else if (result == Result.OK)
                { continue; }
                // Problemy z wstawieniem opisu
                else { break; }
            }
            // Reached only after a status other than OK or Failed.
            return result;
         }
    }
}
