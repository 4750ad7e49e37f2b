using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts of the suite by code, read once from the English table shipped in this assembly
    /// (Localization.txt, one "code=text" a line). An unknown code gives the caller's default.
    /// </summary>
    public static class Localization
    {
        static readonly object Sync = new object();
        static Dictionary<string, string> _table;

        public static string GetString(string mlCode, string defaultValue = "")
        {
            lock (Sync)
            {
                _table ??= ReadTable();
                return mlCode != null && _table.TryGetValue(mlCode, out var text) ? text : defaultValue;
            }
        }

        /// <summary>
        /// Only the English table ships and every assembly shares it, so the assembly and lcid pick
        /// no other table; the table is read-only, so runSync and autosave change nothing.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, int? lcid, bool runSync, bool autosave) =>
            GetString(mlCode, defaultValue);

        /// <summary>
        /// The container and every control inside it whose text is a known code gets that code's
        /// text; other texts stay.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text, container.Text);
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }

        static Dictionary<string, string> ReadTable()
        {
            var table = new Dictionary<string, string>();
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ac.Mui.Localization.txt"))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0 && !line.StartsWith("#"))
                        table[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
            return table;
        }
    }
}
