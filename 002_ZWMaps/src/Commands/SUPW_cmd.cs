/*
 * SUPW offers selection and polygon drawing with DeSupw, and three point symbols under the
 * IDS_SUPW_Okragly_KWORD, IDS_SUPW_Kwadratowy_KWORD and IDS_SUPW_Prostokatny_KWORD keywords. It
 * also offers a description whose text comes from a SUPW_TextProvider prompt.
 */
using BDOT500;
using ZW_Maps.Decorators;
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.services;
using Library;

namespace ZW_Maps.Commands
{
    class SUPW_cmd : Gis_Obiect_cmd
    {
        protected ZW_Maps.services.ZWMapsTexts txts = new ZWMapsTexts();
        protected SUPW_cmd()
        {
            var linepath = PlugInApplication.Appdata.LinetypesPath;
          
             _switches.Add(new Gis_cmd_SelectPolygon(new DeSupw(),txts)); 
            _switches.Add(new Gis_cmd_DrawPolygon(txts.get("IDS_DrawPolygon_KWORD"),new DeSupw(), txts));
            // Each point keyword is tied to its own decorator class, so a new variant needs one
            // more InsertPoint switch with its own keyword and decorator.
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_SUPW_Okragly_KWORD"),new DeSupwOkragly(),txts));
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_SUPW_Kwadratowy_KWORD"),new DeSupwkwadratowy(),txts));
            _switches.Add(new Gis_cmd_InsertPoint(txts.get("IDS_SUPW_Prostokatny_KWORD"),new DeSupwProstokatny(),txts));

            // The description decorator gets its text from user input rather than from fixed text.
            _switches.Add(new Gis_cmd_InsertDescription(new DeSupw_Description(new SUPW_TextProvider(txts)),txts));
        }

        [CommandMethod("SUPW")]
        public static void SUPW()
        {
            new SUPW_cmd().Evaluate();
        }

      
    }

    /// <summary>
    /// It passes the IDS_description_Prompt string and false to UserInputText, so the prompt
    /// wording comes from whichever text provider is given.
    /// </summary>
    class SUPW_TextProvider :ZW_Maps.services.UserInputText
    {
        public SUPW_TextProvider(ITextProvider txts)
            : base(txts.get("IDS_description_Prompt"), false)
        { }
    }


}
