/*
 * Filters çek/senet records by a due-date range whose bounds may be null, by type and by display
 * columns. It also carries a callback of the nested delegate type, which takes a
 * QCekSenetLoadingInfo.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QCekSenetQuery
    {
        public DateTime? VadeTarihBaslangic { get; set; }
        
        public DateTime? VadeTarihBitis { get; set; }
        
        public List<string> DisplayColumnNames { get; set; }
        
        public delegate void CekSenetLoadingInfo(QCekSenetLoadingInfo cekSenetLoadingInfo);
        
        public ECekSenetTuru CekSenetTuru { get; set; }

        public CekSenetLoadingInfo CekSenetLoadingInfoMethod { get; set; }
    }
}
