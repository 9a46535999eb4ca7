/*
 * Contract with two members: one takes and returns a QAbonelik, the other takes a
 * QAbonelikAnalizRaporu and returns nothing.
 */
using Welroria.Domain.Model.Model.Abonelik;

namespace Welroria.Domain.Model
{
    public interface IAbonelikView
    {
        /// <summary>
        /// Abonelik ekranını getirir.
        /// </summary>
        QAbonelik AbonelikEkraniGetir(QAbonelik property);
        void AbonelikAnalizRaporu(QAbonelikAnalizRaporu property);
    }
}
