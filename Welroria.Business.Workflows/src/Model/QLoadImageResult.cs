// Written for this build from its callers (Picture.LoadImageSafe, 072 ProductEditMetroUI):
// no such class was in the first commit. The result of loading an image file.
namespace Welroria.Business.Workflows.Model
{
    public class QLoadImageResult
    {
        public bool Basarili { get; set; }

        public byte[] byteArray { get; set; }
    }
}
