// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.ApplicationServices): one active document
// with its database and editor, and the system variables. Not the host's code.
using System;
using System.Collections.Generic;
using System.IO;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;

namespace ZwSoft.ZwCAD.ApplicationServices
{
    public sealed class Document
    {
        /// <summary>Command lines handed in by SendStringToExecute, for the host to run next.</summary>
        public Queue<string> Pending { get; } = new Queue<string>();
        public Database Database { get; }
        public Editor Editor { get; }
        public DatabaseServices.TransactionManager TransactionManager => Database.TransactionManager;

        /// <summary>A new empty drawing whose editor reads answers from input and writes to output.</summary>
        public Document(TextReader input, TextWriter output)
        {
            Database = new Database(true, false);
            Editor = new Editor(this, input, output);
        }

        public DocumentLock LockDocument() => new DocumentLock();

        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand) =>
            Pending.Enqueue(command.TrimEnd(' ', '\n'));
    }

    public sealed class DocumentLock : IDisposable
    {
        public void Dispose() { }
    }

    public sealed class DocumentCollection
    {
        Document active;
        public Document MdiActiveDocument
        {
            get => active;
            set { active = value; HostApplicationServices.WorkingDatabase = value?.Database; }
        }
        public Document GetDocument(Database db) => active != null && active.Database == db ? active : null;
    }

    public sealed class Application
    {
        static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;
        public static void SetSystemVariable(string name, object value) => variables[name] = value;
    }
}

namespace ZwSoft.ZwCAD.ApplicationServices.Core
{
    public sealed class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }
}
