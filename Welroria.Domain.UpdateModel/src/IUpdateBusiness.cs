/*
 * Declares the business-level contract for updating the application, reporting the outcome as a
 * Result.
 */
namespace Welroria.Domain.UpdateModel
{
  public interface IUpdateBusiness
  {
    Result UpdateApplication();
  }
}
