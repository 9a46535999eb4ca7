// Stand-in for the QrCode.Net library (namespaces Gma.QrCodeNet.Encoding and
// Gma.QrCodeNet.Encoding.Windows.Render; not served). Only what the customer card
// (043 CustomerEditMetroUI.PrintQrCode) uses: QrEncoder(level).Encode(text).Matrix and
// GraphicsRenderer(FixedModuleSize(size, quiet zone), dark, light).WriteToStream(matrix, format,
// stream). The QR symbol itself is made by the served QRCoder package.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }

    /// <summary>
    /// The modules of a QR symbol without its quiet zone: true is dark.
    /// </summary>
    public class BitMatrix
    {
        readonly bool[,] modules;

        public BitMatrix(bool[,] modules)
        {
            this.modules = modules;
        }

        public int Width => modules.GetLength(0);

        public int Height => modules.GetLength(1);

        public bool this[int i, int j] => modules[i, j];
    }

    public class QrCode
    {
        public QrCode(BitMatrix matrix)
        {
            Matrix = matrix;
        }

        public BitMatrix Matrix { get; }
    }

    public class QrEncoder
    {
        public QrEncoder(ErrorCorrectionLevel errorCorrectionLevel)
        {
            ErrorCorrectionLevel = errorCorrectionLevel;
        }

        public ErrorCorrectionLevel ErrorCorrectionLevel { get; set; }

        public QrCode Encode(string content)
        {
            var level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), ErrorCorrectionLevel.ToString());
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, level))
            {
                // QRCoder's matrix carries a quiet zone; the symbol is 21 + 4 (version - 1) wide.
                int size = 21 + 4 * (data.Version - 1);
                int border = (data.ModuleMatrix.Count - size) / 2;
                var modules = new bool[size, size];
                for (int y = 0; y < size; y++)
                {
                    BitArray row = data.ModuleMatrix[y + border];
                    for (int x = 0; x < size; x++)
                        modules[x, y] = row[x + border];
                }
                return new QrCode(new BitMatrix(modules));
            }
        }
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    public enum QuietZoneModules
    {
        Zero = 0,
        Two = 2,
        Four = 4
    }

    /// <summary>
    /// Each module drawn moduleSize pixels square, with a quiet zone of the given modules.
    /// </summary>
    public class FixedModuleSize
    {
        public FixedModuleSize(int moduleSize, QuietZoneModules quietZoneModules)
        {
            ModuleSize = moduleSize;
            QuietZoneModules = quietZoneModules;
        }

        public int ModuleSize { get; }

        public QuietZoneModules QuietZoneModules { get; }
    }

    public class GraphicsRenderer
    {
        readonly FixedModuleSize size;
        readonly Brush darkBrush;
        readonly Brush lightBrush;

        public GraphicsRenderer(FixedModuleSize size, Brush darkBrush, Brush lightBrush)
        {
            this.size = size;
            this.darkBrush = darkBrush;
            this.lightBrush = lightBrush;
        }

        /// <summary>
        /// Draws the matrix and writes the picture to stream in the given format.
        /// </summary>
        public void WriteToStream(BitMatrix matrix, ImageFormat imageFormat, Stream stream)
        {
            int module = size.ModuleSize;
            int quiet = (int)size.QuietZoneModules;
            using (var bitmap = new Bitmap((matrix.Width + 2 * quiet) * module, (matrix.Height + 2 * quiet) * module))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(lightBrush, 0, 0, bitmap.Width, bitmap.Height);
                    for (int j = 0; j < matrix.Height; j++)
                        for (int i = 0; i < matrix.Width; i++)
                            if (matrix[i, j])
                                g.FillRectangle(darkBrush, (i + quiet) * module, (j + quiet) * module, module, module);
                }
                bitmap.Save(stream, imageFormat);
            }
        }
    }
}
