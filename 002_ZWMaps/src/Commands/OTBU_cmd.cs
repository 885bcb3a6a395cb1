/*
 * Defines the OTBU building command on top of Budynek_cmd and supplies only the decorators; the
 * inherited mode decides which geometry decorator is used and also feeds the description text.
 */
using ZW_Maps.BDOT500;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.Decorators;
using ZW_Maps.services;

namespace ZW_Maps.Commands
{
    class OTBU_cmd : Budynek_cmd
    {
        /// <summary>
        /// obsługa warstwy OTBU_budynek_mieszkalny
        /// </summary>
        [CommandMethod("OTBU")]
        public static void OTBU()
        {
            new OTBU_cmd().Evaluate();
        }

        TextProvider txt
        {
            // A new OTBUDescription is built on each read, so it carries the mode as it is at the
            // moment descriptionDecorator is read.
            get { return new OTBUDescription(mode); }
        }

        protected override Decorator decorator
        {
            get
            {
                // Only Naziemny selects DeOtbu_naziemny; any other mode value yields
                // DeOtbu_podziemny, which is the only one of the two given the linetypes path.
                if (mode == Budynek_cmd.Mode.Naziemny)
                    return new DeOtbu_naziemny();
                else
                    return new DeOtbu_podziemny(PlugInApplication.Appdata.LinetypesPath);
            }
        }

        protected override Decorator descriptionDecorator
        {
            get { return new DeOtbu_Description(txt); }
        }

        private class OTBUDescription : BUdynekDescription
        {
            public OTBUDescription(Budynek_cmd.Mode mode) :
                   base(mode)
            { }
        }
    }
}
