/*
 * Registers the EGOE command on Gis_PoligonOrDescription_cmd, supplying a DeEgoe polygon decorator
 * and a description decorator fed by a free-text prompt.
 */
using Library;
using ZW_Maps.BDOT500;
using ZW_Maps.services;
using ZwSoft.ZwCAD.Runtime;

namespace ZW_Maps.Commands
{
    class EGOE_cmd : Gis_PoligonOrDescription_cmd
    {
		private EGOE_cmd() { }

        [CommandMethod("EGOE")]
        public static void EGOE()
        {
            new EGOE_cmd().Evaluate();
        }

        /// <summary>
        /// Built anew on each read, so every DeEgoe_Description gets its own prompt provider.
        /// </summary>
        private TextProvider txt => new UserInputText(txts["IDS_Egoe_descPrompt"], true);

        protected override Decorators.Decorator decorator => new DeEgoe(PlugInApplication.Appdata.LinetypesPath);

        protected override Decorators.Decorator descriptionDecorator => new DeEgoe_Description(txt);
    }
}
