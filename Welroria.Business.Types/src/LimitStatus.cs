/*
 * Holds a single limit kind, Günlük, at zero, which is also the default.
 */
namespace Welroria.Business.Types {
    public enum LimitStatus {
        Günlük = 0,
    }
}
