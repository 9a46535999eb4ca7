/*
 * Options for Urun: dark-theme flag and the product code to open.
 */
namespace Welroria.Modules.WPFSimpleProductModule
{
  public class QNewProductQuery
  {
    public bool Theme { get; set; }
    public string ProductCode { get; set; }
  }
}
