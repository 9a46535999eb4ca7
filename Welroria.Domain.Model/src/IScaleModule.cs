/*
 * Export takes a list of QScaleView and a QScaleProperty and returns a QScaleResponse.
 */
using Welroria.Domain.Model.Model.Scale;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public interface IScaleModule
    {
        QScaleResponse Export(List<QScaleView> productList, QScaleProperty scaleProperty);
    }
}
