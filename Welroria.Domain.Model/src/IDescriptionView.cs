/*
 * A single parameterless Show call that returns an RDescription.
 */
namespace Welroria.Domain.Model
{
    public interface IDescriptionView
    {
        RDescription Show();
    }
}
