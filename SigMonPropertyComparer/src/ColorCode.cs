/*
 * Maps signal colour states to integer codes. The combined states are the bitwise OR of their
 * parts, for example RED_AMBER 15 = RED 3 | AMBER 12, and AMBER_GREEN 60 = 12 | 48.
 */
namespace SigMonPropertyComparer
{
    public enum ColorCode
    {
        DARK = 0,
        RED = 3,
        AMBER = 12,
        GREEN = 48,
        RED_AMBER = 15,
        AMBER_GREEN = 60,
        AMBER_GREEN_FLASHING = 44,
        GREEN_FLASHING_1HZ = 32,
        AMBER_FLASHING_1HZ = 8,
        RED_FLASHING_1HZ = 2,
        GREEN_FLASHING_2HZ = 96,
        AMBER_FLASHING_2HZ = 72,
        RED_FLASHING_2HZ = 66,
        ALTERNATEFLASHER_RED_AMBER = 6,
        ALTERNATEFLASHER_RED_GREEN = 18,
        ALTERNATEFLASHER_AMBER_GREEN = 24
    }
}
