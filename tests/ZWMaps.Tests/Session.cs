using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWMaps.Tests
{
    /// <summary>
    /// One run of the host with the plug-in: the input lines in, the printed session and the drawing
    /// out.
    /// </summary>
    public class Session
    {
        public string Output;
        public Database Drawing;

        public static string PluginPath => Path.Combine(Path.GetDirectoryName(typeof(Session).Assembly.Location), "ZWMaps.dll");

        public static Session Run(params string[] lines)
        {
            var output = new StringWriter();
            var s = new Session();
            s.Drawing = ZwHost.Host.Run(PluginPath, new StringReader(string.Join("\n", lines) + "\n"), output);
            s.Output = output.ToString();
            return s;
        }

        /// <summary>A run with a licence set in the test's own setup.</summary>
        public static Session Licensed(params string[] lines)
        {
            ZW_Maps.PlugInApplication.SetLicense(new ZW_Maps.FixedLicense(DateTime.MaxValue));
            return Run(lines);
        }

        /// <summary>The entities of model space, or of the named block.</summary>
        public List<Entity> Entities(string block = null)
        {
            var bt = (BlockTable)Drawing.BlockTableId.GetObject(OpenMode.ForRead);
            var btr = (BlockTableRecord)(block == null ? Drawing.CurrentSpaceId : bt[block]).GetObject(OpenMode.ForRead);
            return btr.Cast<ObjectId>().Select(id => (Entity)id.GetObject(OpenMode.ForRead)).ToList();
        }

        public List<T> All<T>(string block = null) where T : Entity => Entities(block).OfType<T>().ToList();
    }
}
