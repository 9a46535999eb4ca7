namespace Welroria.Business.Data
{
    /// <summary>
    /// نوع کد شناسایی برای کالا
    /// </summary>
    public enum EProductDetectingCodeType
    {
        /// <summary>
        /// بر اساس کد پروداکت
        /// </summary>
        Code=0,
        /// <summary>
        /// براساس بارکد
        /// </summary>
        BarCode=1,
        /// <summary>
        /// براساس شماره سریال
        /// </summary>
        SerialCode=2
    }
}
