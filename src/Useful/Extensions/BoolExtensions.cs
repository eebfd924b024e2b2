/*
 * Maps a bool to an integer: true gives 1, false gives 0.
 */
namespace Useful.Extensions {
    public static class BoolExtensions {
        public static int ToInt(this bool b) => b ? 1 : 0;
    }
}
