/*
 * Bit flags for modifier keys, combined with OR, e.g. ALT|SHIFT = 5.
 */
using System;

namespace ZENDEZA
{
    [Flags]
    enum Modifiers : uint
    {
        ALT = 0x0001,
        CONTROL = 0x0002,
        SHIFT = 0x0004,
        WIN = 0x0008
    }
}
