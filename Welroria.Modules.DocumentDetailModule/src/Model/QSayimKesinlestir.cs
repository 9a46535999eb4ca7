/*
 * Plain data holder; a new instance starts with Evrak_Id 0 and Tarih DateTime.MinValue.
 */
using System;

namespace Welroria.Modules.DocumentDetailModule.Model
{
    public class QSayimKesinlestir
    {
        public int Evrak_Id { get; set; }
        public DateTime Tarih { get; set; }

        public QSayimKesinlestir()
        {

        }
    }
}
