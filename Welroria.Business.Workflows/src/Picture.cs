using Welroria.Business.Workflows.Model;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Welroria.Business.Workflows
{
    public class Picture
    {
        /// <summary>
        /// Returns Basarili false on any failure to read or encode the file; the file is opened
        /// only inside this method, so no lock on it is held afterwards.
        /// </summary>
        public static QLoadImageResult LoadImageSafe(string path)
        {
            QLoadImageResult result = new QLoadImageResult();

            try
            {
                using (Image img = Image.FromFile(path))
                {
                    byte[] _byteArrayLocal = new byte[0];
                    // Re-encoding to bytes lets the file be closed while the image data stays
                    // usable.
                    _byteArrayLocal = SetImage(img);
                    img.Dispose();
                    result.Basarili = true;
                    result.byteArray = _byteArrayLocal;
                }
          
           
            }
            catch 
            {
                result.Basarili = false;
            }
            return result;
        }
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            return (Image)(new Bitmap(imgToResize, size));
        }
        public static Image GetImage(byte[] rty)
        {
            if (rty == null)
            {
                return null;
            }
            // The stream is left open because GDI+ may need it for the image's whole life;
            // it holds only managed memory and is released with the image.
            MemoryStream ms = new MemoryStream(rty);
            {
                return Image.FromStream(ms);
            }

        }

        public static Image GetImage(string path)
        {
            QLoadImageResult control = LoadImageSafe(path);

            if (control.Basarili)
            {
                return GetImage(control.byteArray);
            }

            return null;
        }
        public static byte[] SetImage(Image value)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Saved as PNG, which keeps every colour and the transparency; any loaded format
                // comes back as PNG bytes.
                value.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }

        }
    }
}
