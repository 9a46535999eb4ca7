/*
 * Defines scale data holders: QScaleInfo with Amount and Total, QScaleProperty with PriceFormat
 * and ScaleFlagCode, and QScaleResponse with a Successful flag that is set on its own.
 */
namespace Welroria.Domain.Model
{
    public class QScaleInfo
    {
        public double Amount { get; set; }

        public double Total { get; set; }
    }

    public class QScaleProperty
    {
        public string PriceFormat { get; set; }

        public int ScaleFlagCode { get; set; }
    }
    public class QScaleResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }
    }

    public class ScaleEvent
    {
        /// <summary>
        /// Delegate type nested in ScaleEvent; handlers take one QScaleInfo and return nothing.
        /// </summary>
        public delegate void ResponseData(QScaleInfo scaleInfo);
    }
}
