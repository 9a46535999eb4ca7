/*
 * Plain data holder for integer length, width and height and a float font size.
 */
namespace Welroria.Business.Workflows
{
    public class QFontProperty
    {
        public int Length { get; set; }
       
        public int Width { get; set; }
        
        public int Height { get; set; }

        public float FontSize { get; set; }
    }
}
