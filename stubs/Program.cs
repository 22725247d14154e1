// Stand-in for AutoCAD itself: loads the plug-in assembly named first (as NETLOAD does), runs the
// command named second, and keeps a palette that the command showed open until it is closed.
using System;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Runtime
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; private set; }
    }
}

namespace Autodesk.AutoCAD.Windows
{
    // A palette set is a tool window; here a plain form.
    public class PaletteSet
    {
        internal static Form OpenPalette;
        readonly Form form = new Form();

        public PaletteSet(string name)
        {
            form.Text = name;
        }

        public void Add(string name, Control control)
        {
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
        }

        public bool Visible
        {
            get { return form.Visible; }
            set
            {
                form.Visible = value;
                if (value)
                    OpenPalette = form;
            }
        }
    }
}

namespace AcadStandIn
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    foreach (CommandMethodAttribute command in method.GetCustomAttributes(typeof(CommandMethodAttribute), false))
                    {
                        if (string.Equals(command.GlobalName, args[1], StringComparison.OrdinalIgnoreCase))
                        {
                            var document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                            document.CommandInProgress = command.GlobalName;
                            // Creates a fresh instance on every command run, while AutoCAD keeps
                            // one instance per document for instance command methods.
                            method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), null);
                            document.CommandInProgress = "";
                            if (Autodesk.AutoCAD.Windows.PaletteSet.OpenPalette != null)
                                Application.Run(Autodesk.AutoCAD.Windows.PaletteSet.OpenPalette);
                            return 0;
                        }
                    }
                }
            }
            Console.Error.WriteLine("Unknown command: " + args[1]);
            return 1;
        }
    }
}
