/*
 * Register type stored as an int with fixed values 0 and 1, and marked Serializable.
 */
using System;

namespace Bingo_New.DataObjects
{
    [Serializable]
    public enum TypKasyEnum : int
    {
        Nasza = 0,
        Dilera = 1
    }
}
