/*
 * Registers the OTBY command with a DeOtby outline. Its description text is typed by the user at a
 * localized prompt.
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.Decorators;
using Library;
using ZWLibrary;
using ZW_Maps.services;
using ZW_Maps.BDOT500;

namespace ZW_Maps.Commands
{
    class OTBY_cmd : Gis_PoligonOrDescription_cmd
    {
        [CommandMethod("OTBY")]
        public static void OTBY()
        {
            new OTBY_cmd().Evaluate();
        }
        /// <summary>
        /// A new provider per read, built with false as its second argument, unlike OTBN and OTBP
        /// which pass true.
        /// </summary>
        private TextProvider txt
        {
            get { return new UserInputText(txts.get("IDS_Egby_desc_Prompt"),false); }
        }
        protected override Decorator decorator
        {
            get { return new DeOtby(); }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtby_Description(txt); }
        }
    }
}
