/*
 * Declares the service-level update contract, whose QUpdateResult carries file-level details
 * beyond Result.
 */
namespace Welroria.Domain.UpdateModel
{
  public interface IUpdateService
  {
    QUpdateResult UpdateApplication();
  }
}
