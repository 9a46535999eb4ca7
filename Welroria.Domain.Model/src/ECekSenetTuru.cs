/*
 * Enum with two members, Cek and Senet, numbered 0 and 1 by default.
 */
namespace Welroria.Domain.Model
{
    public enum ECekSenetTuru
    {
        Cek,
        Senet
    }
}
