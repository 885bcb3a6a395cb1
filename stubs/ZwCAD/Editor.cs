// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.EditorInput): prompts are answered line by line
// from the document's input. A point is "x,y", a number or word as typed, an empty line is Enter and
// the word ESC cancels. Not the host's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;

namespace ZwSoft.ZwCAD.EditorInput
{
    public enum PromptStatus { None, OK, Keyword, Error, Cancel }
    public enum SamplerStatus { OK, NoChange, Cancel }

    public enum UserInputControls
    {
        GovernedByOrthoMode, NullResponseAccepted, Accept3dCoordinates, AnyBlankTerminatesInput,
        InitialBlankTerminatesInput, GovernedByUCSDetect, UseBasePointElevation
    }

    public class PromptResult
    {
        public PromptStatus Status { get; internal set; }
        public string StringResult { get; internal set; } = "";
        internal PromptResult(PromptStatus status, string text = "") { Status = status; StringResult = text; }
    }

    public sealed class PromptPointResult : PromptResult
    {
        public Point3d Value { get; internal set; }
        internal PromptPointResult(PromptStatus s, Point3d v = default(Point3d), string text = "") : base(s, text) { Value = v; }
    }

    public sealed class PromptDoubleResult : PromptResult
    {
        public double Value { get; internal set; }
        internal PromptDoubleResult(PromptStatus s, double v = 0) : base(s) { Value = v; }
    }

    public sealed class PromptIntegerResult : PromptResult
    {
        public int Value { get; internal set; }
        internal PromptIntegerResult(PromptStatus s, int v = 0) : base(s) { Value = v; }
    }

    public sealed class PromptEntityResult : PromptResult
    {
        public ObjectId ObjectId { get; internal set; }
        internal PromptEntityResult(PromptStatus s, string text = "") : base(s, text) { }
    }

    public abstract class PromptOptions
    {
        internal List<string> Keywords = new List<string>();
        protected PromptOptions(string message) { Message = message; }
        public string Message { get; set; }
        /// <summary>
        /// This is never read, so the keywords are not added to the shown message as the host does.
        /// </summary>
        public bool AppendKeywordsToMessage { get; set; }

        public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
        {
            Message = messageAndKeywords;
            // Keywords come only from globalKeywords; the bracketed options in the message are not
            // parsed into local names.
            Keywords = globalKeywords.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }

    public sealed class PromptKeywordOptions : PromptOptions
    {
        public PromptKeywordOptions(string messageAndKeywords, string globalKeywords) : base("") => SetMessageAndKeywords(messageAndKeywords, globalKeywords);
        public bool AllowNone { get; set; }
    }

    public sealed class PromptStringOptions : PromptOptions
    {
        public PromptStringOptions(string message) : base(message) { }
        public bool AllowSpaces { get; set; }
        public string DefaultValue { get; set; }
    }

    public abstract class PromptNumericalOptions : PromptOptions
    {
        protected PromptNumericalOptions(string message) : base(message) { }
        public bool AllowNegative { get; set; } = true;
        public bool AllowNone { get; set; }
        public bool AllowZero { get; set; } = true;
    }

    public sealed class PromptIntegerOptions : PromptNumericalOptions
    {
        public PromptIntegerOptions(string message) : base(message) { }
    }

    public abstract class PromptCornerOptions : PromptOptions
    {
        protected PromptCornerOptions(string message) : base(message) { }
        public bool UseBasePoint { get; set; }
        public Point3d BasePoint { get; set; }
    }

    public sealed class PromptPointOptions : PromptCornerOptions
    {
        public PromptPointOptions(string message) : base(message) { }
        public bool AllowNone { get; set; }
    }

    public sealed class PromptEntityOptions : PromptOptions
    {
        internal string RejectMessage = "";
        internal List<(Type type, bool exact)> Allowed = new List<(Type, bool)>();
        public PromptEntityOptions(string message) : base(message) { }
        public void SetRejectMessage(string message) => RejectMessage = message;
        public void AddAllowedClass(Type type, bool exactMatch) => Allowed.Add((type, exactMatch));
    }

    public abstract class JigPromptOptions
    {
        public string Message { get; set; } = "";
        /// <summary>
        /// This is never read: an empty answer ends a drag whatever these controls say.
        /// </summary>
        public UserInputControls UserInputControls { get; set; }
    }

    public abstract class JigPromptGeometryOptions : JigPromptOptions
    {
        public bool UseBasePoint { get; set; }
        public Point3d BasePoint { get; set; }
    }

    public sealed class JigPromptPointOptions : JigPromptGeometryOptions
    {
        public JigPromptPointOptions() { }
        public JigPromptPointOptions(string message) { Message = message; }
    }

    public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
    {
        public JigPromptAngleOptions(string message) { Message = message; }
    }

    public abstract class JigPrompts
    {
        public abstract PromptPointResult AcquirePoint(JigPromptPointOptions options);
        public abstract PromptDoubleResult AcquireAngle(JigPromptAngleOptions options);
    }

    public abstract class Jig
    {
        protected internal abstract SamplerStatus Sampler(JigPrompts prompts);
    }

    public abstract class EntityJig : Jig
    {
        protected EntityJig(Entity entity) { Entity = entity; }
        protected internal Entity Entity { get; }
        protected internal abstract bool Update();
    }

    public sealed class Editor
    {
        /// <summary>The input word that cancels a prompt, as Esc does.</summary>
        public const string EscWord = "ESC";
        readonly TextReader input;
        readonly TextWriter output;
        int readsAtEnd;
        bool lineStarted;

        internal Editor(Document doc, TextReader input, TextWriter output) { Document = doc; this.input = input; this.output = output; }

        public Document Document { get; }
        public Matrix3d CurrentUserCoordinateSystem { get; set; } = Matrix3d.Identity;

        public void WriteMessage(string message)
        {
            output.Write(message);
            if (message != "") lineStarted = !message.EndsWith("\n");
        }

        /// <summary>Shows the prompt and returns the next input line; the end of input answers ESC.</summary>
        internal string Ask(string message)
        {
            if (lineStarted) output.WriteLine();
            lineStarted = false;
            output.Write(message.TrimStart('\n'));
            string line = input.ReadLine();
            if (line == null)
            {
                // A command that keeps asking after the input has ended is stopped.
                if (++readsAtEnd > 100) throw new InvalidOperationException("input ended");
                line = EscWord;
            }
            output.WriteLine(line);
            return line.Trim();
        }

        static bool IsEsc(string s) => string.Equals(s, EscWord, StringComparison.OrdinalIgnoreCase);

        internal static bool TryPoint(string s, out Point3d p)
        {
            p = Point3d.Origin;
            var parts = s.Split(',');
            if (parts.Length < 2 || parts.Length > 3) return false;
            var v = new double[3];
            for (int i = 0; i < parts.Length; i++)
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i])) return false;
            p = new Point3d(v[0], v[1], v[2]);
            return true;
        }

        /// <summary>
        /// Only a keyword's full name matches, ignoring case; the host also takes a shortened form
        /// such as its capital letters.
        /// </summary>
        static string Keyword(List<string> keywords, string s) =>
            keywords.FirstOrDefault(k => string.Equals(k, s, StringComparison.OrdinalIgnoreCase));

        public PromptResult GetString(PromptStringOptions options)
        {
            // The default is shown and used whenever DefaultValue is set. The host uses it only
            // when UseDefaultValue is true, a property this stub lacks.
            string def = string.IsNullOrEmpty(options.DefaultValue) ? "" : " <" + options.DefaultValue + ">";
            string s = Ask(options.Message + def + ": ");
            if (IsEsc(s)) return new PromptResult(PromptStatus.Cancel);
            if (s == "" && def != "") s = options.DefaultValue;
            if (!options.AllowSpaces) s = s.Split(' ')[0];
            return new PromptResult(PromptStatus.OK, s);
        }

        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            while (true)
            {
                string s = Ask(options.Message.TrimEnd().EndsWith(":") ? options.Message : options.Message + ": ");
                if (IsEsc(s)) return new PromptResult(PromptStatus.Cancel);
                if (s == "" && options.AllowNone) return new PromptResult(PromptStatus.None);
                string k = Keyword(options.Keywords, s);
                if (k != null) return new PromptResult(PromptStatus.OK, k);
                output.WriteLine("Invalid option keyword.");
            }
        }

        public PromptIntegerResult GetInteger(PromptIntegerOptions options)
        {
            while (true)
            {
                string s = Ask(options.Message + ": ");
                if (IsEsc(s)) return new PromptIntegerResult(PromptStatus.Cancel);
                if (s == "" && options.AllowNone) return new PromptIntegerResult(PromptStatus.None);
                if (int.TryParse(s, out int v) && (v != 0 || options.AllowZero) && (v >= 0 || options.AllowNegative))
                    return new PromptIntegerResult(PromptStatus.OK, v);
                output.WriteLine("Requires a valid integer.");
            }
        }

        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            while (true)
            {
                string s = Ask(options.Message + ": ");
                if (IsEsc(s)) return new PromptPointResult(PromptStatus.Cancel);
                if (s == "" && options.AllowNone) return new PromptPointResult(PromptStatus.None);
                if (TryPoint(s, out var p)) return new PromptPointResult(PromptStatus.OK, p);
                string k = Keyword(options.Keywords, s);
                if (k != null) return new PromptPointResult(PromptStatus.Keyword, default(Point3d), k);
                output.WriteLine("Point or option keyword required.");
            }
        }

        /// <summary>How far from a picked point an entity may lie and still be picked.</summary>
        public const double PickDistance = 1;

        /// <summary>A point picks the nearest entity of the current space within PickDistance; a keyword answers Keyword.</summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            while (true)
            {
                string s = Ask(options.Message + ": ");
                if (IsEsc(s)) return new PromptEntityResult(PromptStatus.Cancel);
                if (s == "") return new PromptEntityResult(PromptStatus.None);
                string k = Keyword(options.Keywords, s);
                if (k != null) return new PromptEntityResult(PromptStatus.Keyword, k);
                if (!TryPoint(s, out var p)) { output.WriteLine("Invalid selection."); continue; }
                var space = (BlockTableRecord)Document.Database.CurrentSpaceId.GetObject(OpenMode.ForRead);
                var picked = space.Entities.OrderBy(e => e.DistanceTo(p)).FirstOrDefault();
                // PickDistance is in drawing units, while the host's pick box is sized in screen
                // pixels.
                if (picked == null || picked.DistanceTo(p) > PickDistance) { output.WriteLine("Nothing selected."); continue; }
                var t = picked.GetType();
                if (options.Allowed.Count > 0 && !options.Allowed.Any(a => a.exact ? a.type == t : a.type.IsAssignableFrom(t)))
                {
                    output.WriteLine(options.RejectMessage);
                    continue;
                }
                return new PromptEntityResult(PromptStatus.OK) { ObjectId = picked.ObjectId };
            }
        }

        /// <summary>One input line is one sample: a point moves the entity and ends the drag.</summary>
        public PromptResult Drag(Jig jig)
        {
            // The host calls Sampler again and again as the cursor moves; here it runs once, on a
            // single typed answer, and a NoChange status skips Update.
            var prompts = new InputJigPrompts(this);
            var status = jig.Sampler(prompts);
            if (IsEsc(prompts.Raw)) return new PromptResult(PromptStatus.Cancel);
            if (prompts.Raw == "") return new PromptResult(PromptStatus.None);
            if (status == SamplerStatus.Cancel) return new PromptResult(PromptStatus.Cancel);
            if (status == SamplerStatus.OK && jig is EntityJig ej) ej.Update();
            return new PromptPointResult(PromptStatus.OK, prompts.Point);
        }

        sealed class InputJigPrompts : JigPrompts
        {
            readonly Editor ed;
            public string Raw = "";
            public Point3d Point;
            public InputJigPrompts(Editor ed) { this.ed = ed; }

            string Read(string message, Func<string, bool> valid)
            {
                while (true)
                {
                    Raw = ed.Ask(message + ": ");
                    if (IsEsc(Raw) || Raw == "" || valid(Raw)) return Raw;
                    ed.output.WriteLine("Invalid point.");
                }
            }

            PromptStatus Status => IsEsc(Raw) ? PromptStatus.Cancel : Raw == "" ? PromptStatus.None : PromptStatus.OK;

            public override PromptPointResult AcquirePoint(JigPromptPointOptions options)
            {
                Read(options.Message, s => TryPoint(s, out _));
                TryPoint(Raw, out Point);
                return new PromptPointResult(Status, Point);
            }

            /// <summary>A point gives the angle from the base point; a number is taken in degrees.</summary>
            public override PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
            {
                Read(options.Message, s => TryPoint(s, out _) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _));
                double angle = 0;
                if (TryPoint(Raw, out Point))
                {
                    var b = options.UseBasePoint ? options.BasePoint : Point3d.Origin;
                    angle = Math.Atan2(Point.Y - b.Y, Point.X - b.X);
                }
                else if (double.TryParse(Raw, NumberStyles.Float, CultureInfo.InvariantCulture, out double deg))
                    angle = deg * Math.PI / 180;
                return new PromptDoubleResult(Status, angle);
            }
        }
    }
}
