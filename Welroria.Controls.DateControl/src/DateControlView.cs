/*
 * Opens a modal date-choosing dialog, optionally seeded from the query, and returns the picked
 * start and end dates, or null when not confirmed.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Controls.DateControl
{
    [Export(typeof(IDateControlView))]
    public class DateControlView : IDateControlView
    {
        public QDateControlResponse Show(QDateControlQuery dateControlQuery)
        {
            QDateControlResponse dateControlResponse = new QDateControlResponse();

            ChooseDate chooseDateForm = new ChooseDate();

            // With a null query, the dialog opens without any caller-supplied dates or end-date
            // visibility.
            if(dateControlQuery != null)
            {
                chooseDateForm.StartDate = dateControlQuery.StartDate;

                chooseDateForm.EndDate = dateControlQuery.EndDate;

                chooseDateForm.EndDateVisible = dateControlQuery.EndDateVisible;
            }
            

            if (chooseDateForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dateControlResponse.StartDate = chooseDateForm.StartDate;

                dateControlResponse.EndDate = chooseDateForm.EndDate;
            }
            else
            {
                // Any result other than OK, such as Cancel, yields null, so callers must check
                // before reading the dates.
                dateControlResponse = null;
            }

            return dateControlResponse;
        }
    }
}
