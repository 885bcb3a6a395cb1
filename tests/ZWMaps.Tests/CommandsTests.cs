/*
 * Collects every CommandMethod global name from the static methods, public or not, of the
 * plug-in's assembly. It then feeds each name, followed by three Esc answers, to one licensed
 * session. The check is that the host knows every command and none prints an error.
 */
using System.Linq;
using System.Reflection;
using Xunit;
using ZwSoft.ZwCAD.Runtime;

namespace ZWMaps.Tests
{
    public class CommandsTests
    {
        [Fact]
        public void Every_command_of_the_plug_in_runs_in_the_host_until_Esc()
        {
            var names = typeof(ZW_Maps.PlugInApplication).Assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .SelectMany(m => m.GetCustomAttributes<CommandMethodAttribute>()).Select(c => c.GlobalName).ToList();
            // The attribute allows several per method, so this counts names, not methods.
            Assert.Equal(174, names.Count);
            // BDOT500 opens its dialog; its own tests drive it.
            var s = Session.Licensed(names.Where(n => n != "BDOT500").SelectMany(n => new[] { n, "ESC", "ESC", "ESC" }).ToArray());
            Assert.DoesNotContain("Unknown command", s.Output);
            Assert.DoesNotContain("Error:", s.Output);
        }
    }
}
