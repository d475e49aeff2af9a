/*
 * Defines the wrapper's shared value types: a 64-bit device-type enum whose members each hold one
 * distinct bit, an int-backed scale-mode enum, and a rectangle struct with sequential layout for
 * interop marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace RFServerWrapper
{
    /// <summary>
    /// Each member is a single distinct bit from bit 0 to bit 62, with bits 11, 55 to 58 and 63
    /// unused, so values can be combined with OR and tested with AND. Declaration order does not
    /// follow bit order.
    /// </summary>
    public enum RFWinClientDeviceType : ulong
    {
        /// <summary>
        /// The none member is bit 0 (value 1), not zero, so a default or zero value matches no
        /// named member.
        /// </summary>
        RFWinClientDeviceNone = (ulong)1,
        RFWinClientDeviceiPhone = (ulong)1 << 1,
        RFWinClientDeviceiPhoneSE = (ulong)1 << 25,
        /// <summary>
        /// The ulong cast before shifting matters. With an int, 1 &lt;&lt; 51 would have its shift
        /// count masked to 5 bits and give 1 &lt;&lt; 19, which collides with another member.
        /// </summary>
        RFWinClientDeviceiPhoneSE_2020 = (ulong)1 << 51,
        RFWinClientDeviceiPhone5 = (ulong)1 << 4,
        RFWinClientDeviceiPhone8 = (ulong)1 << 33,
        RFWinClientDeviceiPhone8Plus = (ulong)1 << 34,
        RFWinClientDeviceiPhoneX = (ulong)1 << 35,
        RFWinClientDeviceiPhoneXS = (ulong)1 << 40,
        RFWinClientDeviceiPhoneXSMax = (ulong)1 << 41,
        RFWinClientDeviceiPhoneXR = (ulong)1 << 39,
        RFWinClientDeviceiPhone11 = (ulong)1 << 44,
        RFWinClientDeviceiPhone11_Pro = (ulong)1 << 45,
        RFWinClientDeviceiPhone11_Pro_Max = (ulong)1 << 46,
        RFWinClientDeviceiPhone12 = (ulong)1 << 47,
        RFWinClientDeviceiPhone12_Mini = (ulong)1 << 48,
        RFWinClientDeviceiPhone12_Pro = (ulong)1 << 49,
        RFWinClientDeviceiPhone12_Pro_Max = (ulong)1 << 50,
        RFWinClientDeviceiPhone13 = (ulong)1 << 62,
        RFWinClientDeviceiPhone13Mini = (ulong)1 << 61,
        RFWinClientDeviceiPhone13Pro = (ulong)1 << 21,
        RFWinClientDeviceiPhone13ProMax = (ulong)1 << 22,
        RFWinClientDeviceiPhone14 = (ulong)1 << 7,
        RFWinClientDeviceiPhone14Plus = (ulong)1 << 8,
        RFWinClientDeviceiPhone14Pro = (ulong)1 << 9,
        RFWinClientDeviceiPhone14ProMax = (ulong)1 << 10,
        RFWinClientDeviceiPhone15 = (ulong)1 << 19,
        RFWinClientDeviceiPhone15Plus = (ulong)1 << 20,
        RFWinClientDeviceiPhone15Pro = (ulong)1 << 27,
        RFWinClientDeviceiPhone15ProMax = (ulong)1 << 28,
        RFWinClientDeviceiPad = (ulong)1 << 2,
        RFWinClientDeviceiPad10_2 = (ulong)1 << 54,
        RFWinClientDeviceiPad_2021 = (ulong)1 << 59,
        RFWinClientDeviceiPadMini = (ulong)1 << 6,
        RFWinClientDeviceiPadMini_2021 = (ulong)1 << 60,
        RFWinClientDeviceiPadAir = (ulong)1 << 23,
        RFWinClientDeviceiPadAir_2020 = (ulong)1 << 52,
        RFWinClientDeviceiPadPro = (ulong)1 << 24,
        RFWinClientDeviceiPadPro9_7 = (ulong)1 << 26,
        RFWinClientDeviceiPadPro10_5 = (ulong)1 << 32,
        RFWinClientDeviceiPadPro11_2018 = (ulong)1 << 42,
        RFWinClientDeviceiPadPro12_9_2018 = (ulong)1 << 43,
        RFWinClientDeviceMac = (ulong)1 << 3,
        RFWinClientDevicePC = (ulong)1 << 5,
        RFWinClientDeviceCastUnknown = (ulong)1 << 12,
        RFWinClientDeviceCast4_3 = (ulong)1 << 13,
        RFWinClientDeviceCast3_2 = (ulong)1 << 14,
        RFWinClientDeviceCast16_9 = (ulong)1 << 15,
        RFWinClientDeviceCast16_10 = (ulong)1 << 16,
        RFWinClientDeviceCast5_3 = (ulong)1 << 17,
        RFWinClientDeviceCast18_5_9 = (ulong)1 << 36,
        RFWinClientDeviceCast18_9 = (ulong)1 << 37,
        RFWinClientDeviceCast64_45 = (ulong)1 << 38,
        RFWinClientDeviceLocalCamera = (ulong)1 << 18,
        RFWinClientDeviceLocalDisplay = (ulong)1 << 29,
        RFWinClientDeviceLocalAudio = (ulong)1 << 53,
        RFWinClientDeviceFramelessContent = (ulong)1 << 30,
        RFWinClientDeviceUnknown = (ulong)1 << 31,
    };

    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in declaration order, so reordering them changes
    /// what each number means.
    /// </summary>
    public enum RFWinLayoutScaleMode : int
    {
        RFWinLayoutScaleModeStretch,
        RFWinLayoutScaleModeActual,
        RFWinLayoutScaleModeHalf
    };

    /// <summary>
    /// Sequential layout keeps the four 8-byte doubles in declared order (x, y, width, height), 32
    /// bytes in total, so reordering the fields changes the marshalled layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RFWinLayoutRect
    {
        public Double x;
        public Double y;
        public Double width;
        public Double height;
    };
}
