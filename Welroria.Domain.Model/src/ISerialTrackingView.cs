/*
 * OpenSerialModule takes a QSerialQuery and returns a list of strings.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public interface ISerialTrackingView
    {
        List<string> OpenSerialModule(QSerialQuery serialQuery);
    }
}
