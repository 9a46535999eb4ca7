/*
 * Register contract in which most calls return a ProcessResponse; only IsOpen returns a bool, and
 * CloseConnection returns nothing.
 */
using Welroria.Domain.Model.Model.TaxRegister;
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public interface ITax
    {
        ProcessResponse ApplyPOS(Ticket ticket);

        ProcessResponse TransactionPayment(List<TaxPayment> paymentList);

        ProcessResponse OpenReceipt();

        ProcessResponse CloseReceipt();

        ProcessResponse AddLine(TicketItem item);

        ProcessResponse CancelReceipt();

        ProcessResponse OpenConnection();

        ProcessResponse ReportZ();

        ProcessResponse Login(LoggedItem logged);

        ProcessResponse ReportX();

        /// <summary>
        /// This is the only call that takes a date range, given as two DateTime values.
        /// </summary>
        ProcessResponse ReportMali(DateTime firstDate, DateTime lastDate);

        ProcessResponse ReportEkuDetay();

        ProcessResponse OpenOtherMenu();

        /// <summary>
        /// IsOpen and CloseConnection do not return a ProcessResponse, so neither gives back a
        /// response object.
        /// </summary>
        bool IsOpen();
        void CloseConnection();
    }
}
