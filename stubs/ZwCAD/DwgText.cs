// Stand-in for the CAD host's drawing files. DWG cannot be read here, so a ".dwg" file is this
// plain text form, one item a line ('#' starts a comment):
//   BLOCK <name>                                   a named block definition, up to END
//   END
//   ATTDEF <tag>|<prompt>|<default text>|<x>,<y>|<height>
//   LINE <x>,<y> <x>,<y>
//   CIRCLE <x>,<y> <radius>
//   PROPERTY <name>|<value>                        a dynamic block parameter (inside a BLOCK)
// Entities outside a BLOCK belong to model space. Not the host's code.
using System;
using System.Globalization;
using System.IO;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Runtime;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    internal static class DwgText
    {
        /// <summary>The host's paths use backslashes; this machine's use its own separator.</summary>
        internal static string Local(string path) => path.Replace('\\', Path.DirectorySeparatorChar);

        internal static void Read(Database db, string file)
        {
            if (!File.Exists(file)) throw new Runtime.Exception(ErrorStatus.FileNotFound);
            var space = db.ModelSpace;
            foreach (var raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                int cut = line.IndexOf(' ');
                string word = cut < 0 ? line : line.Substring(0, cut), rest = cut < 0 ? "" : line.Substring(cut + 1);
                switch (word)
                {
                    case "BLOCK":
                        var btr = new BlockTableRecord { Name = rest.Trim() };
                        db.Blocks.Add(btr);
                        space = btr;
                        break;
                    case "END":
                        space = db.ModelSpace;
                        break;
                    case "PROPERTY":
                        var pv = rest.Split('|');
                        space.Properties.Add(new DynamicBlockReferenceProperty { PropertyName = pv[0], Value = pv[1] });
                        break;
                    case "ATTDEF":
                        var a = rest.Split('|');
                        space.AppendEntity(new AttributeDefinition
                        {
                            Tag = a[0], Prompt = a[1], TextString = a[2], Position = Point(a[3]), Height = Number(a[4])
                        });
                        break;
                    case "LINE":
                        var l = rest.Split(' ');
                        space.AppendEntity(new Line(Point(l[0]), Point(l[1])));
                        break;
                    case "CIRCLE":
                        var c = rest.Split(' ');
                        space.AppendEntity(new Circle(Point(c[0]), Vector3d.ZAxis, Number(c[1])));
                        break;
                    default:
                        throw new Runtime.Exception(ErrorStatus.InvalidInput);
                }
            }
        }

        static Point3d Point(string s) => Editor.TryPoint(s, out var p) ? p : throw new Runtime.Exception(ErrorStatus.InvalidInput);
        static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);
    }
}
