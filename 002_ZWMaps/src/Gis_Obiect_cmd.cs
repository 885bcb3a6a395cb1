/*
 * Base class for map commands. The constructor captures the active document, its editor, its
 * database and the space that is current at that moment. Evaluate checks the static licence first,
 * then defines help for the command name, and finally runs the switches. License and Helps are
 * static and are set through PlugInApplication. While License is null, every Evaluate stops at the
 * check.
 */
using ZW_Maps.Commands;

using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using ZWLibrary;
using ZW_Maps.BDOT500;

using License;

namespace ZW_Maps
{

    public class Gis_Obiect_cmd
    {
        /// <summary>
        /// Printed and returned by Evaluate whenever the licence is missing or inactive.
        /// </summary>
        const ErrorStatus NoLicenseStatus = (ErrorStatus)20052;

        protected Document doc;

        Editor ed;
        protected Database dwg;
        protected ObjectId space;
        public static HelpFactory Helps;
        protected Gis_cmd_Switches _switches;
        public static ILicense License;

        protected Gis_Obiect_cmd()
        {

            doc = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

            ed = doc.Editor;
            dwg = ed.Document.Database;
            // Taken once at construction, so a space change after this point does not affect where
            // the command inserts objects.
            space = dwg.CurrentSpaceId;
       
            _switches = new Gis_cmd_Switches();

        }

        public virtual ErrorStatus Evaluate()
        {
            ErrorStatus e = checkLicense();
            if (e != ErrorStatus.OK) {
                ZWPrinter.Print(e);
                return e;
            }

            if (Helps != null)
            {
                // Help is defined only after the licence check passes.
                Helps.newCommandHelp(cmdname()).Define();
            }

            return  _switches.Run();
        }

        ErrorStatus checkLicense() 
        {
            if (License == null ||
                License.IsActive() == false)
            {
                return NoLicenseStatus;
            }

            return ErrorStatus.OK;
        }

        public virtual string cmdname() {
            // Every occurrence of "_cmd" is removed from the runtime type name, so
            // InsertSymbol_cmd gives "InsertSymbol" unless the subclass overrides this method.
            return (GetType().Name.ToString().Replace("_cmd", ""));
        }
    }
}
