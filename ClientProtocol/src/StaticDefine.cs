/*
 * Shared sentinel values: uint.MaxValue and -1 mark unset numbers, and 255 marks a full byte.
 */
using UnityEngine;

public static class StaticDefine
{
    public static uint uint_null = uint.MaxValue;
    public static int int_null = -1;
    public static int uchar_full = 255;
}
