namespace Welroria.Infrastructure.Extensions
{
    /// <summary>
    /// String helpers named by `using Welroria.Infrastructure.Extensions;` in AppServices.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
