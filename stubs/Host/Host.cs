// Stand-in for the CAD host program: loads a plug-in, calls its IExtensionApplication.Initialize(),
// registers every [CommandMethod] of it (public or not), then reads input lines. A line at the
// command prompt runs that command; the lines after it answer the command's prompts (see Editor).
// When the input ends it prints the drawing: each entity of model space with its properties, then,
// once each, the entities of every block definition that a printed reference uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZwHost
{
    public static class Host
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ZwHost.exe PLUGIN.dll < input");
                return 2;
            }
            var input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
            var output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
            Run(args[0], input, output);
            return 0;
        }

        /// <summary>Runs one session in a new drawing and returns that drawing.</summary>
        public static Database Run(string pluginPath, TextReader input, TextWriter output)
        {
            var name = AssemblyName.GetAssemblyName(pluginPath).Name;
            var plugin = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name)
                         ?? Assembly.LoadFrom(pluginPath);
            var doc = new Document(input, output);
            ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = doc;

            var entry = plugin.GetCustomAttribute<ExtensionApplicationAttribute>();
            var app = entry == null ? null : (IExtensionApplication)Activator.CreateInstance(entry.Type);
            app?.Initialize();

            var commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var m in plugin.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
                foreach (var c in m.GetCustomAttributes<CommandMethodAttribute>())
                    commands[c.GlobalName] = m;

            while (true)
            {
                string line = doc.Pending.Count > 0 ? doc.Pending.Dequeue() : Read(input, output);
                if (line == null) break;
                if (line.Trim() == "" || line.Trim() == ZwSoft.ZwCAD.EditorInput.Editor.EscWord) continue;
                if (!commands.TryGetValue(line.Trim(), out var command))
                {
                    output.WriteLine("Unknown command \"" + line.Trim() + "\".");
                    continue;
                }
                try
                {
                    command.Invoke(null, null);
                }
                catch (TargetInvocationException e)
                {
                    output.WriteLine();
                    output.WriteLine("Error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                }
                output.WriteLine();
            }
            app?.Terminate();
            Print(doc.Database, output);
            return doc.Database;
        }

        static string Read(TextReader input, TextWriter output)
        {
            output.Write("Command: ");
            string line = input.ReadLine();
            output.WriteLine(line ?? "");
            return line;
        }

        public static void Print(Database db, TextWriter output)
        {
            output.WriteLine("Drawing:");
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var blocks = new List<ObjectId> { db.CurrentSpaceId };
                for (int i = 0; i < blocks.Count; i++)
                {
                    var space = (BlockTableRecord)tr.GetObject(blocks[i], OpenMode.ForRead);
                    if (i > 0) output.WriteLine("Block " + space.Name + ":");
                    foreach (ObjectId id in space)
                    {
                        var entity = (Entity)tr.GetObject(id, OpenMode.ForRead);
                        output.WriteLine("  " + entity.Describe());
                        if (entity is BlockReference reference && !blocks.Contains(reference.BlockTableRecord))
                            blocks.Add(reference.BlockTableRecord);
                    }
                }
                tr.Commit();
            }
        }
    }
}
