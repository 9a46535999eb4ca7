/*
 * Holds a file name relative to the scanned folder and its product version.
 */
namespace Welroria.Services.FileService
{
    public class QFileInfo
    {
        public string Filename { get; set; }
        public string FileVersion { get; set; }
    }
}
