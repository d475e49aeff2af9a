/*
 * Pins what the wrapper types present to native code: device kinds are distinct single bits, a
 * layout rect marshals as four doubles in x, y, width, height order, scale modes and log levels
 * have fixed integer values, and a callback's blacklist flag crosses as one unsigned byte.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using RFServerWrapper;
using Squirrels;
using Xunit;

public class RFServerWrapperTests
{
    [Fact]
    public void DeviceTypesAreSingleDistinctBits()
    {
        var members = Enum.GetValues<RFWinClientDeviceType>();
        // m & (m - 1) clears the lowest set bit, so it is zero only for a single bit: 4 & 3 = 0, 6
        // & 5 = 4. Zero is rejected separately because 0 & anything is 0.
        Assert.All(members, m => Assert.True(m != 0 && ((ulong)m & ((ulong)m - 1)) == 0, m.ToString()));
        Assert.Equal(members.Length, members.Select(m => (ulong)m).Distinct().Count());

        var combined = RFWinClientDeviceType.RFWinClientDeviceiPhone | RFWinClientDeviceType.RFWinClientDeviceCast16_9;
        // Ordering by numeric value means iPhone must have the lower bit.
        Assert.Equal(new[] { RFWinClientDeviceType.RFWinClientDeviceiPhone, RFWinClientDeviceType.RFWinClientDeviceCast16_9 },
            members.Where(m => (combined & m) == m).OrderBy(m => (ulong)m));
    }

    [Fact]
    public void LayoutRectMarshalsAsFourDoubles()
    {
        var rect = new RFWinLayoutRect { x = 1.5, y = 2.5, width = 1920, height = 1080 };
        Assert.Equal(32, Marshal.SizeOf<RFWinLayoutRect>());
        IntPtr ptr = Marshal.AllocHGlobal(32);
        try
        {
            // false, because the fresh buffer holds no earlier structure to free.
            Marshal.StructureToPtr(rect, ptr, false);
            var read = new Double[4];
            // Reading the raw bytes back as four doubles checks field order and that no padding
            // lies between fields.
            Marshal.Copy(ptr, read, 0, 4);
            Assert.Equal(new Double[] { 1.5, 2.5, 1920, 1080 }, read);
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }

    [Fact]
    public void ScaleModesPassAsDeclarationOrder()
    {
        Assert.Equal(0, (Int32)RFWinLayoutScaleMode.RFWinLayoutScaleModeStretch);
        Assert.Equal(1, (Int32)RFWinLayoutScaleMode.RFWinLayoutScaleModeActual);
        Assert.Equal(2, (Int32)RFWinLayoutScaleMode.RFWinLayoutScaleModeHalf);
    }

    [Fact]
    public void LogLevelsRunFromErrorToVerbose()
    {
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { LogLevel.E, LogLevel.W, LogLevel.I, LogLevel.D, LogLevel.V }.Select(l => (Int32)l));
    }

    [Fact]
    public void BlacklistFlagCrossesAsOneByte()
    {
        var parameter = typeof(ISQLicenseValidationCallback)
            .GetMethod(nameof(ISQLicenseValidationCallback.SQLicenseValidateDidSucceedCallback))
            .GetParameters()[1];
        Assert.Equal("isBlacklisted", parameter.Name);
        Assert.Equal(UnmanagedType.U1, parameter.GetCustomAttributes(typeof(MarshalAsAttribute), false).Cast<MarshalAsAttribute>().Single().Value);
    }
}
