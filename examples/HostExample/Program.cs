using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Commands;

namespace HostExample
{
    /// <summary>
    /// Plays the host: builds two framed walls, selects a stud of the first as the user would, runs
    /// the command named on the command line and prints its result. A box the command shows is
    /// read out and closed, as the user would.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            var commands = LoadableTypes()
                .Where(IsCommand).ToList();
            var type = commands.FirstOrDefault(t => args.Length > 0 && (t.Name == args[0] || t.Name == args[0] + "Command"));
            if (type == null)
            {
                Console.WriteLine("Usage: HostExample <command>; commands: " + string.Join(", ", commands.Select(t => t.Name)));
                return 2;
            }

            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            var stud = new FamilySymbol(doc, "Stud", "2x4", BuiltInCategory.OST_StructuralFraming);
            FamilyInstance chosen = null;
            using (var transaction = new Transaction(doc, "Build model"))
            {
                transaction.Start();
                for (int w = 0; w < 2; w++)
                {
                    var wall = new Wall(doc, Line.CreateBound(new XYZ(0, 10 * w, 0), new XYZ(8, 10 * w, 0)), 0.5, 3);
                    wall.AddParameter(new Parameter("Framing")).Set("Custom");
                    for (int s = 0; s < 3; s++)
                    {
                        var member = doc.Create.NewFamilyInstance(new XYZ(1 + 2 * s, 10 * w, 0), stud, StructuralType.Beam);
                        new StudInfo { StudType = StudType.VerticalStud, HostUniqueId = wall.UniqueId }.SetStudInfo(member);
                        chosen = chosen ?? member;
                    }
                }
                transaction.Commit();
            }
            PrintWalls(doc);
            uiDoc.Selection.SetElementIds(new[] { chosen.Id });
            Console.WriteLine($"Selected stud {chosen.Id}; running {type.Name}");

            string message = "";
            Result result;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => ReadAndClose();
                timer.Start();
                result = ((IExternalCommand)Activator.CreateInstance(type)).Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet());
            }
            Console.WriteLine("Result: " + result);
            PrintWalls(doc);
            return result == Result.Succeeded ? 0 : 1;
        }

        static void PrintWalls(Document doc)
        {
            foreach (Wall wall in new FilteredElementCollector(doc).OfClass(typeof(Wall)))
            {
                var studs = new TotalFrame(wall).GetBeams(doc, null, null).Select(s => ((LocationPoint)s.Location).Point.X);
                Console.WriteLine($"Wall {wall.Id}: framing '{wall.LookupParameter("Framing").AsString()}', studs at x = {string.Join(", ", studs)}");
            }
        }

        /// <summary>
        /// The suite's types that load here: those that need WPF, which Mono lacks, are left out.
        /// </summary>
        static Type[] LoadableTypes()
        {
            try
            {
                return typeof(MirrorFramingCommand).Assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        /// <summary>
        /// A type with WPF fields fails to load when asked about; it is no command that runs here.
        /// </summary>
        static bool IsCommand(Type type)
        {
            try
            {
                return typeof(IExternalCommand).IsAssignableFrom(type) && !type.IsAbstract;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        static void ReadAndClose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Mono's message box draws its text itself and keeps it in a private field.
                var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form);
                Console.WriteLine($"Box '{form.Text}': {text} [{Describe(form)}]");
                form.Close();
            }
        }

        static string Describe(Control control) =>
            string.Join(" ", control.Controls.Cast<Control>().Select(c => (c.Text + " " + Describe(c)).Trim()).Where(t => t.Length > 0));
    }
}
