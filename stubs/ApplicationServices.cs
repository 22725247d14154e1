// Stand-in for AutoCAD's application, document and command-line API: the active document is a
// new drawing, and its command line is the console.
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        readonly Database database = new Database();
        readonly Editor editor = new Editor();

        public Document()
        {
            CommandInProgress = "";
        }

        public Database Database { get { return database; } }

        public Editor Editor { get { return editor; } }

        // "" while no command runs; the host or a test says which command runs.
        public string CommandInProgress { get; set; }

        // Writes the string as AutoCAD's command line would receive it.
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            Console.WriteLine(command);
        }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        static readonly DocumentCollection documentManager = new DocumentCollection { MdiActiveDocument = new Document() };

        public static DocumentCollection DocumentManager { get { return documentManager; } }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { OK, Cancel }

    public class PromptResult
    {
        internal PromptResult(PromptStatus status, string stringResult)
        {
            Status = status;
            StringResult = stringResult;
        }

        public PromptStatus Status { get; private set; }

        public string StringResult { get; private set; }
    }

    public class Editor
    {
        // Prints the prompt and reads one line; the end of the input cancels the prompt.
        public PromptResult GetString(string message)
        {
            Console.Write(message);
            string answer = Console.ReadLine();
            return new PromptResult(answer == null ? PromptStatus.Cancel : PromptStatus.OK, answer);
        }
    }
}
