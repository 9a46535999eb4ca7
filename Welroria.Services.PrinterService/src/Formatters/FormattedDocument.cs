using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Welroria.Services.PrinterService.Formatters
{
    /// <summary>
    /// A filled template laid out as the text lines a printer of the given width prints. A line
    /// may start with a marker: &lt;l&gt;, &lt;r&gt;, &lt;c&gt; and &lt;t&gt; align it left, right
    /// or in the centre (any case, with an optional size after the letter, as in &lt;C10&gt;);
    /// &lt;f&gt;- fills the whole width with the character after it; a lone "|" is an empty line;
    /// &lt;eb&gt;, &lt;db&gt;, &lt;beep&gt; and &lt;xct&gt; are device commands that print no text;
    /// &lt;bx&gt; and &lt;bar&gt; print their text as it is. Any other line prints unchanged.
    /// </summary>
    class FormattedDocument
    {
        private static readonly Regex Marker = new Regex(@"^\s*<([a-zA-Z]+)[0-9,]*>");

        private readonly List<LineFormatter> lines = new List<LineFormatter>();

        public FormattedDocument(string text, int width)
        {
            foreach (var line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // "^" is what a display-flag tag leaves on a line it keeps; it is not printed.
                var formatter = CreateLineFormatter(line.Replace("^", ""), width);
                if (formatter != null)
                    lines.Add(formatter);
            }
        }

        /// <summary>
        /// The printed text, one formatted line after another.
        /// </summary>
        public string GetFormattedText()
        {
            return string.Concat(lines.Select(x => x.GetFormattedLine() + Environment.NewLine));
        }

        /// <summary>
        /// The formatter of one line: its marker gives the alignment, and the text after it is laid
        /// out in width characters. Returns null for a device command that prints nothing.
        /// </summary>
        public static LineFormatter CreateLineFormatter(string line, int width)
        {
            if (line.Trim() == "|")
                return new LineFormatter("", width, LineAlignment.None);

            var marker = Marker.Match(line);
            if (!marker.Success)
                return new LineFormatter(line, width, LineAlignment.None);

            var text = line.Substring(marker.Length);
            switch (marker.Groups[1].Value.ToLowerInvariant())
            {
                case "l":
                    return new LineFormatter(text, width, LineAlignment.Left);
                case "r":
                    return new LineFormatter(text, width, LineAlignment.Right);
                case "c":
                case "t":
                    return new LineFormatter(text, width, LineAlignment.Center);
                case "f":
                    return new LineFormatter(text, width, LineAlignment.Fill);
                case "bx":
                case "bar":
                    return new LineFormatter(text, width, LineAlignment.None);
                case "eb":
                case "db":
                case "beep":
                case "xct":
                    return null;
                default:
                    return new LineFormatter(line, width, LineAlignment.None);
            }
        }
    }

    enum LineAlignment
    {
        None,
        Left,
        Right,
        Center,
        Fill
    }

    /// <summary>
    /// One line of text laid out in a given width. A text wrapped with "\r" is laid out piece by
    /// piece; a piece longer than the width is left whole.
    /// </summary>
    class LineFormatter
    {
        private readonly string text;
        private readonly int width;
        private readonly LineAlignment alignment;

        public LineFormatter(string text, int width, LineAlignment alignment)
        {
            this.text = text;
            this.width = width;
            this.alignment = alignment;
        }

        public string GetFormattedLine()
        {
            if (alignment == LineAlignment.Fill)
                return new string(text.Length > 0 ? text[0] : ' ', Math.Max(width, 0));

            return string.Join("\r", text.Split('\r').Select(Align));
        }

        private string Align(string piece)
        {
            switch (alignment)
            {
                case LineAlignment.Left:
                    return piece.PadRight(width);
                case LineAlignment.Right:
                    return piece.PadLeft(width);
                case LineAlignment.Center:
                    return piece.PadLeft(piece.Length + Math.Max(width - piece.Length, 0) / 2).PadRight(width);
                default:
                    return piece;
            }
        }
    }
}
