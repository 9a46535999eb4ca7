/*
 * Pairs a phone number with the date and time of a call.
 */
using System;

namespace Welroria.Domain.Model
{
	public class QCallerId
    {
        public string PhoneNumber { get; set; }

        public DateTime CallDateTime { get; set; }
    }
}
