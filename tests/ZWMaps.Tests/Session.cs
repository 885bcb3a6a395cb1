using System.IO;
using System.Reflection;
using ZwSoft.ZwCAD.DatabaseServices;
using ZW_Maps;

namespace ZWMaps.Tests
{
    /// <summary>
    /// One run of the host with the plug-in: the input lines in, the printed session out.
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
    }
}
