/*
 * Declares the CallerIdDetect delegate, whose handlers receive one QCallerId object and return
 * nothing.
 */
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public delegate void CallerIdDetect(QCallerId callerIdQuery);
}
