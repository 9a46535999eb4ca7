/*
 * One parameterless call that returns an RResimOnizleme.
 */
namespace Welroria.Domain.Model
{
    public interface IResimOnizlemeTaramaModule
    {
        RResimOnizleme ResimTaramaOnIzleme();
    }
}
