// Stand-in for the BarTender label program (Seagull BarTender, driven through COM automation:
// the co-classes BarTender.Application, Format and Formats; not installed here). A label design
// (.btw) is read as plain "Name=Value" lines, its named sub-strings with their design values.
// Each PrintOut writes what would be printed (design, printer, copies and every sub-string value)
// to a file, Documents/BarTender/<printer>-<time>.txt in the program's LocalSettings.DocumentPath.
// Compiled into Welroria.Modules.BartenderModule (part 035), beside its copied interop interfaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Welroria.Infrastructure;

namespace BarTender
{
    public class Application
    {
        private readonly Formats formats = new Formats();

        public Formats Formats
        {
            get { return formats; }
        }

        public bool Visible { get; set; }

        /// <summary>Closes every opened design; a stand-in design is never changed, so nothing is saved.</summary>
        public void Quit(BtSaveOptions SaveChanges = BtSaveOptions.btPromptSave)
        {
            formats.Clear();
        }
    }

    public class Formats : IEnumerable
    {
        private readonly List<Format> opened = new List<Format>();

        /// <summary>Opens a design file; as the program does, a missing file fails.</summary>
        public Format Open(string FileName, bool CloseOutFirstFormat = false, string UsePrinter = "")
        {
            if (!File.Exists(FileName))
                throw new FileNotFoundException("Label design not found", FileName);
            if (CloseOutFirstFormat && opened.Count > 0)
                opened.RemoveAt(0);
            var format = new Format(FileName) { Printer = UsePrinter };
            opened.Add(format);
            return format;
        }

        internal void Clear()
        {
            opened.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return opened.GetEnumerator();
        }
    }

    public class Format
    {
        private readonly string fileName;
        private readonly Dictionary<string, string> subStrings = new Dictionary<string, string>();

        internal Format(string fileName)
        {
            this.fileName = fileName;
            foreach (var line in File.ReadAllLines(fileName))
            {
                var i = line.IndexOf('=');
                if (i > 0)
                    subStrings[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            IdenticalCopiesOfLabel = 1;
        }

        public int IdenticalCopiesOfLabel { get; set; }

        public string Printer { get; set; }

        public bool EnablePrompting { get; set; }

        public void SetNamedSubStringValue(string SubStringName, string Value)
        {
            subStrings[SubStringName] = Value;
        }

        /// <summary>A name the design does not hold fails, as in the program.</summary>
        public string GetNamedSubStringValue(string SubStringName)
        {
            string value;
            if (!subStrings.TryGetValue(SubStringName, out value))
                throw new ArgumentException("No named sub-string " + SubStringName, "SubStringName");
            return value;
        }

        /// <summary>"Prints" the label and returns 0 (success).</summary>
        public int PrintOut(bool ShowStatusWindow = false, bool ShowPrintDialog = false)
        {
            var folder = Path.Combine(LocalSettings.DocumentPath, "BarTender");
            Directory.CreateDirectory(folder);
            var name = new string((Printer ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            var stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
            var path = Path.Combine(folder, name + "-" + stamp + ".txt");
            for (int i = 2; File.Exists(path); i++)
                path = Path.Combine(folder, name + "-" + stamp + "-" + i + ".txt");

            var text = new StringBuilder();
            text.AppendLine("Design=" + fileName);
            text.AppendLine("Printer=" + Printer);
            text.AppendLine("Copies=" + IdenticalCopiesOfLabel);
            foreach (var s in subStrings)
                text.AppendLine(s.Key + "=" + s.Value);
            File.WriteAllText(path, text.ToString());
            return 0;
        }
    }
}
