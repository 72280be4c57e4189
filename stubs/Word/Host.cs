// Stand-in for Word as the host of a VSTO add-in, a console program:
//   Word.exe ADDIN.dll DOCUMENT [BUTTON-LABEL]...
// loads the add-in as Word would, prints its ribbon, clicks the buttons named in turn and prints the
// active document, each paragraph mark as a line break.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace WordHost
{
    /// <summary>One add-in started on one document; its service provider serves the Application.</summary>
    public sealed class Host : IServiceProvider
    {
        private readonly Microsoft.Office.Tools.Word.Factory factory = new Microsoft.Office.Tools.Word.Factory();
        private readonly AddInBase addIn;

        public Host(Assembly assembly, string document)
        {
            Application = new Application();
            var startup = assembly.GetTypes().Single(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            addIn = (AddInBase)Activator.CreateInstance(startup, factory, this);
            addIn.Initialize();
            foreach (var type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase))))
                Ribbons.Add((RibbonBase)Activator.CreateInstance(type));
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
            foreach (var ribbon in Ribbons) ribbon.OnLoad();
            Application.Documents.Open(document, true);
        }

        public Application Application { get; private set; }

        private List<RibbonBase> Ribbons
        {
            get { return factory.GetRibbonFactory().Ribbons; }
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(Application) ? Application : null;
        }

        /// <summary>Each tab's label, then each group's label with its controls' labels.</summary>
        public void PrintRibbon(TextWriter output)
        {
            foreach (var tab in Ribbons.SelectMany(r => r.Tabs))
            {
                output.WriteLine(tab.Label);
                foreach (var group in tab.Groups)
                    output.WriteLine("  {0}: {1}", group.Label, string.Join(" | ", Controls(group.Items).Select(c => c.Label)));
            }
        }

        /// <summary>Raises Click on the button with this label; false when no button has it.</summary>
        public bool Click(string label)
        {
            var button = Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => Controls(g.Items))
                .OfType<RibbonButton>().FirstOrDefault(b => b.Label == label);
            if (button == null) return false;
            button.OnClick();
            return true;
        }

        public void Shutdown()
        {
            addIn.OnShutdown();
        }

        /// <summary>The controls, with a box's items in place of the box.</summary>
        private static IEnumerable<RibbonControl> Controls(IEnumerable<RibbonControl> items)
        {
            return items.SelectMany(c => c is RibbonBox ? Controls(((RibbonBox)c).Items) : new[] { c });
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Word.exe ADDIN.dll DOCUMENT [BUTTON-LABEL]...");
                return 2;
            }
            var host = new Host(Assembly.LoadFrom(args[0]), args[1]);
            host.PrintRibbon(Console.Out);
            foreach (var label in args.Skip(2))
                if (!host.Click(label)) Console.Error.WriteLine("No button is labelled \"{0}\"; skipped.", label);
            Console.WriteLine();
            Console.Write(host.Application.ActiveDocument.Content.Text.Replace("\r", Environment.NewLine));
            host.Shutdown();
            return 0;
        }
    }
}
