/*
 * Registers the EGBU command on the Budynek_cmd base. It picks the shape decorator from the
 * current mode and builds the description text from that mode through EGBUDescription.
 */
using ZW_Maps;
using ZW_Maps.BDOT500;
using System.Windows.Forms;
using ZwSoft.ZwCAD.Runtime;
using ZW_Maps.services;
using Library;
using ZW_Maps.Decorators;


namespace ZW_Maps.Commands
{
    class EGBU_cmd : Budynek_cmd
    {

        [CommandMethod("EGBU")]
        public static void EGBU()
        {
            new EGBU_cmd().Evaluate();
        }

        TextProvider txt
        {
            get
            {
                return new EGBUDescription(mode);
            }
        }


        protected override Decorator decorator
        {
            get
            {
                // Every mode other than Naziemny falls to the else branch and gets a decorator
                // that uses the linetypes path.
                if (mode == Mode.Naziemny)
                {
                    return new DeEgbu_naziemny();
                }
                else
                {
                    return new DeEgbu_podziemny(PlugInApplication.Appdata.LinetypesPath);
                }
            }
        }
        
        protected override Decorator descriptionDecorator
        {
            get
            {
                return new DeEgbu_Description(txt);
            }
        }
    }
    /// <summary>
    /// Only forwards the mode to BUdynekDescription and adds nothing of its own.
    /// </summary>
    class EGBUDescription : BUdynekDescription
    {
        public EGBUDescription(Budynek_cmd.Mode mode) : base(mode) { }
        
    }
}
