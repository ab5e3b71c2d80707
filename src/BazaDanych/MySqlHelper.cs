/*
 * Escapes a string so it can be matched literally inside a LIKE pattern.
 */
using System;

namespace Bingo_New.BazaDanych
{
    public static class MySqlHelper
    {
        public static string EscapeLikeParamString(this string str)
        {
            // Backslash is replaced first; otherwise the backslashes added before _ and % would be
            // doubled again.
            return str.Replace("\\", "\\\\").Replace("_", "\\_").Replace("%", "\\%");
        }
    }
}
