// Stand-in for Zen.Barcode's BarcodeDraw and BarcodeDrawFactory (the Zen.Barcode library is not
// served). Only what the customer card (043 CustomerEditMetroUI.PrintBarCode) uses: the seven
// factory symbologies and Draw(text, maxBarHeight, scale). The bars are worked out by the served
// ZXing.Net writers; Code 11 and Standard 2 of 5, which ZXing has no writer for, by their tables
// below. Invalid text throws, as a barcode library does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing.OneD;

namespace Zen.Barcode
{
    /// <summary>
    /// Draws one symbology as black bars on white.
    /// </summary>
    public abstract class BarcodeDraw
    {
        /// <summary>
        /// Modules of the code, start to stop: true is a bar, false a space.
        /// </summary>
        protected abstract bool[] Encode(string text);

        /// <summary>
        /// Draws text as bars maxBarHeight pixels high, each module scale pixels wide, with a quiet
        /// zone of ten modules on each side.
        /// </summary>
        public Image Draw(string text, int maxBarHeight, int scale)
        {
            var modules = Encode(text);
            if (scale < 1)
                scale = 1;
            const int quiet = 10;
            var bitmap = new Bitmap((modules.Length + 2 * quiet) * scale, maxBarHeight);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i])
                        g.FillRectangle(Brushes.Black, (quiet + i) * scale, 0, scale, maxBarHeight);
                }
            }
            return bitmap;
        }
    }

    /// <summary>
    /// The symbologies by name.
    /// </summary>
    public static class BarcodeDrawFactory
    {
        public static BarcodeDraw Code128WithChecksum { get; } = new WriterDraw(new Code128Writer());
        public static BarcodeDraw Code39WithoutChecksum { get; } = new WriterDraw(new Code39Writer());
        public static BarcodeDraw CodeEan13WithChecksum { get; } = new WriterDraw(new EAN13Writer());
        public static BarcodeDraw CodeEan8WithChecksum { get; } = new WriterDraw(new EAN8Writer());
        public static BarcodeDraw Code93WithChecksum { get; } = new WriterDraw(new Code93Writer());
        public static BarcodeDraw Code25StandardWithoutChecksum { get; } = new Code25StandardDraw();
        public static BarcodeDraw Code11WithoutChecksum { get; } = new Code11Draw();
    }

    /// <summary>
    /// A symbology that ZXing writes (Code 128 and Code 93 with their check characters, EAN-13 and
    /// EAN-8 from 12/7 digits with the check digit added or 13/8 digits with it checked).
    /// </summary>
    class WriterDraw : BarcodeDraw
    {
        readonly OneDimensionalCodeWriter writer;

        public WriterDraw(OneDimensionalCodeWriter writer)
        {
            this.writer = writer;
        }

        protected override bool[] Encode(string text)
        {
            return writer.encode(text);
        }
    }

    /// <summary>
    /// Builds modules from narrow (1) and wide (wide) element widths, bar and space in turn,
    /// starting with a bar.
    /// </summary>
    abstract class TableDraw : BarcodeDraw
    {
        protected static void Add(List<bool> modules, string elements, int wide, bool bar = true)
        {
            foreach (var element in elements)
            {
                modules.AddRange(Enumerable.Repeat(bar, element == 'w' ? wide : 1));
                bar = !bar;
            }
        }
    }

    /// <summary>
    /// Code 11: digits and '-', five elements each, start/stop character, narrow gap between
    /// characters, no check digit.
    /// </summary>
    class Code11Draw : TableDraw
    {
        static readonly Dictionary<char, string> Table = new Dictionary<char, string>
        {
            { '0', "nnnnw" }, { '1', "wnnnw" }, { '2', "nwnnw" }, { '3', "wwnnn" }, { '4', "nnwnw" },
            { '5', "wnwnn" }, { '6', "nwwnn" }, { '7', "nnnww" }, { '8', "wnnwn" }, { '9', "wnnnn" },
            { '-', "nnwnn" }, { '*', "nnwwn" },
        };

        protected override bool[] Encode(string text)
        {
            if (text.Length == 0 || text.Any(c => c == '*' || !Table.ContainsKey(c)))
                throw new ArgumentException("Code 11 takes digits and '-' only.", nameof(text));
            var modules = new List<bool>();
            foreach (var c in "*" + text + "*")
            {
                if (modules.Count > 0)
                    modules.Add(false);
                Add(modules, Table[c], 2);
            }
            return modules.ToArray();
        }
    }

    /// <summary>
    /// Standard (industrial) 2 of 5: digits only, each as five bars of which two are wide, narrow
    /// spaces, start and stop bars, no check digit.
    /// </summary>
    class Code25StandardDraw : TableDraw
    {
        static readonly string[] Digits =
        {
            "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn",
        };

        protected override bool[] Encode(string text)
        {
            if (text.Length == 0 || text.Any(c => c < '0' || c > '9'))
                throw new ArgumentException("Standard 2 of 5 takes digits only.", nameof(text));
            var modules = new List<bool>();
            AddBars(modules, "wwn");
            foreach (var c in text)
                AddBars(modules, Digits[c - '0']);
            AddBars(modules, "wnw");
            modules.RemoveAt(modules.Count - 1);
            return modules.ToArray();
        }

        // Each bar is followed by a narrow space.
        static void AddBars(List<bool> modules, string bars)
        {
            foreach (var bar in bars)
            {
                Add(modules, bar.ToString(), 3);
                modules.Add(false);
            }
        }
    }
}
