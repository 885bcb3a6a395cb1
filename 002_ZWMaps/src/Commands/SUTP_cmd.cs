using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZW_Maps.services;
using ZW_Maps.Decorators;
using Library;
using CadApplication = ZwSoft.ZwCAD.ApplicationServices.Core.Application;

namespace ZW_Maps.Commands
{
    /// <summary>
    /// Narysowanie sieci uzbrojenia terenu. Przewody podziemne lub napowietrzne.
    /// Kod komendy Autocada: SUTP
    /// </summary>
    class SUTP_cmd : Gis_Obiect_cmd
    {
        /// <summary>
        /// Text provider kept in a field so that AskForType and InitSwitches, both called from
        /// Evaluate, resolve keywords and prompts from the same source.
        /// </summary>
        protected ITextProvider txts;

        protected SUTP_cmd()
        { 
            txts = new ZWMapsTexts();
        }

        /// <summary> Kod komendy Autocada. Utworzenie i uruchomienie 
        /// obiektu poleceń.
        /// </summary>
        [ZwSoft.ZwCAD.Runtime.CommandMethod("SUTP")]
        public static void SUTP()
        { new SUTP_cmd().Evaluate(); }

        /// <summary> Wykonuje kolejne etapy komendy Autocada.</summary>
        /// <returns> <see cref="Result.OK">Sukces</see> 
        /// lub <see cref="Result.Failed">Niepowodzenie</see>. 
        /// </returns>
        public override ErrorStatus Evaluate()
        {
            // The cable type must be known before InitSwitches, because decorator() picks the line
            // style from coordtype; asking later would build the switches with the default
            // underground style.
            if (AskForType() != Result.OK)
            { return Result.Failed; }

            // Switches are added here rather than in the constructor, since they depend on the
            // user's answer to AskForType.
            InitSwitches();

            ErrorStatus result = base.Evaluate();

            if (result != Result.OK) 
            { return result; }
            return Result.OK;
        }

        /// <summary> Klucze wyboru typu przewodu</summary>
        private List<string> KWords
        {
            get {
                    return new List<String> { 
                    txts.get("IDS_SUTP_KWord_underground"),
                    txts.get("IDS_SUTP_KWord_overhead")
                };
                }
        }
        
        /// <summary> Wymusza na użytkowniku wybór typu przewodu.</summary>
        /// <returns> <see cref="Result.OK">Sukces</see> 
        /// lub <see cref="Result.Failed">Niepowodzenie</see>. 
        /// </returns>
        private ErrorStatus AskForType()
        {
            try
            {
                // GetKeywords takes the keyword list separated by spaces, while the prompt shows
                // it as "[a/b]"; both come from the same KWords list so they stay in step.
                string pakeword = String.Join(" ", KWords);
                string prompt = "[" + String.Join("/", KWords) + "]";

                PromptKeywordOptions keyOpt = new
                        PromptKeywordOptions(
                            txts.get("IDS_SUEP_Type_Prompt") + prompt,
                                            pakeword);
                // Użytkownik nie wybrał słowa kluczowego lub ESC. Koniec.
                PromptResult Res = CadApplication.DocumentManager.
                                    MdiActiveDocument.Editor.GetKeywords(keyOpt);
                // Escape, an empty answer or any other non-OK status ends the whole command before
                // anything is drawn.
                if (Res.Status != PromptStatus.OK)
                { return Result.Failed; }

                // Zapisanie wyboru użytkownika.
                if (Res.StringResult.Equals
                    (txts.get("IDS_SUTP_KWord_underground")))
                {
                    // Only an exact match with the underground keyword selects underground; any
                    // other accepted keyword falls through to overhead.
                    coordtype = CordType.Podziemny;
                }
                else
                {
                    coordtype = CordType.Napowietrzny;
                }

                return Result.OK;
            }
            catch (System.Exception)
            {
                // Any exception while prompting is reported as failure, so the command ends
                // without drawing.
                return Result.Failed;
            }
        }
        
        /// <summary> Ustala typ przewodu. </summary>
        private enum CordType
        {
            Podziemny,
            Napowietrzny
        };
        /// <summary> Przechowuje typ przewodu. </summary>
        private CordType coordtype;

        /// <summary> Tworzy listę parametrów komendy
        /// i przekazuje ją do <see cref="Gis_Obiect_cmd._switches"/>.
        /// Zgodnie z parametrami przekazanymi przez 
        /// <see cref="_switches"/> Autocad zadaje
        /// użytkownikowi kolejne pytania.</summary>
        private void InitSwitches()
        {
            // The order of the added switches is the order of the choices offered to the user.
            _switches.Add // Wybór obszaru zajmowanego przez SUTP
                (
                    new Gis_cmd_SelectPolygon
                    (decorator(), txts)
                );
            _switches.Add // Wrys polilinii
                (
                    new Gis_cmd_DrawLineWithManyDescriptions
                    (   // Nazwa słowa kluczowego określającego polecenie 
                        //narysowania linii.
                        txts.get("IDS_DrawPolygon_KWORD"),
                        decorator(),
                        descriptionDecorator(),
                        txts
                    )
                );
            _switches.Add // Wprowadzenie opisu
                (
                    new Gis_cmd_InsertDescription
                        (descriptionDecorator(), txts)
                );
        }

        /// <summary> Zwraca dekorator odpowiedni do wybranego typu przewodu.
        /// </summary>
        /// <seealso cref="DeSutp"/>
        /// <seealso cref="DeSutpOverhead"/>
        protected Decorator decorator()
        {
            // A new decorator is created on each call, so every switch gets its own instance.
            if (coordtype == CordType.Podziemny)
            {
                return new BDOT500.DeSutp();
            }
            else
            {
                // The overhead style needs the linetype file path from application data to load
                // its line pattern.
                return new BDOT500.DeSutpOverhead(
                    PlugInApplication.Appdata.LinetypesPath);
            }
        }
        /// <summary>
        /// Labels use the same decorator for both cable types.
        /// </summary>
        protected Decorator descriptionDecorator()
        { return new BDOT500.DeSutpDescription(); }
    }
}
