/*
 * ZwCAD loads this class through the ExtensionApplication attribute. Initialize points the plug-in
 * at the folder of its own assembly and builds the application data and the symbols repository
 * from that folder. SetLicense and SetHelp store their argument both here and in Gis_Obiect_cmd's
 * static fields, which is where commands read them. Until SetLicense is called, every command
 * fails its licence check.
 */
using System;
using ZW_Maps.services;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using BDOT_Symbole = BDOT500.Model.BDOT_Punkt;

using ZWLibrary;

using BDOT500.Repo;
using ZW_Maps.BDOT500;

[assembly: ZwSoft.ZwCAD.Runtime.ExtensionApplication(typeof(ZW_Maps.PlugInApplication))]

namespace ZW_Maps
{
    public class PlugInApplication : IExtensionApplication
    {
        public static SymbolsRepository pointsRepo;        
        public static MapsAppData Appdata;
        public static HelpFactory helps;
        public static License.ILicense _License;
        public static string ZWMapsPath;


        public static void SetLicense(License.ILicense License) 
        {
            _License = License;
            Gis_Obiect_cmd.License = License;
        }

        public static void SetHelp(HelpFactory h) 
        {
            helps = h;
            Gis_Obiect_cmd.Helps = helps;
        }

        public static void SetAppPath(string appPath)
        {
            try
            {
                ZWMapsPath = appPath;
                // If either constructor throws, the message is printed and any field not yet
                // assigned keeps its previous value, which is null on first load.
                Appdata       = new MapsAppData(appPath);
                pointsRepo    = new SymbolsRepository(Appdata.SymbolsPath);
            } catch (System.Exception e) 
            {
                ZWPrinter.Print(e.Message);
            }
        }

        /// <summary>
        /// The plug-in's data lies in its own folder.
        /// </summary>
        public void Initialize()
        {
            // A trailing backslash is appended so that file names can be joined to the path
            // directly.
            SetAppPath(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\");
        }

        public void Terminate()
        {
        }
    }
}
