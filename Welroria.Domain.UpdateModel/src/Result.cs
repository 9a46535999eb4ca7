/*
 * Minimal update outcome; Successful defaults to false and ErrorMessage to null until set.
 */
namespace Welroria.Domain.UpdateModel
{
  public class Result
  {
    public string ErrorMessage { get; set; }
    public bool Successful { get; set; }
  }
}
