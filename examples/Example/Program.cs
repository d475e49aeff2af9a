/*
 * Combines device kinds named on the command line by prefixing each name with RFWinClientDevice
 * and OR-ing the parsed values, then prints the result in hex and every member it contains. It
 * then prints a sample layout rect and its marshalled size. It returns 1 when no names are given
 * or a name is unknown.
 */
using System;
using System.Runtime.InteropServices;
using RFServerWrapper;

namespace Example
{
    /// <summary>
    /// Combines device kind names given without the RFWinClientDevice prefix, then shows a layout
    /// rect as it would be passed to the native server.
    /// </summary>
    public static class Program
    {
        public static Int32 Main(String[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example NAME [NAME ...]   (e.g. iPhone Cast16_9)");
                return 1;
            }

            RFWinClientDeviceType combined = 0;
            foreach (String name in args)
            {
                String member = "RFWinClientDevice" + name;
                // Enum.IsDefined with a string is case-sensitive, so the suffix must match the
                // member name exactly.
                if (!Enum.IsDefined(typeof(RFWinClientDeviceType), member))
                {
                    Console.Error.WriteLine($"no such device kind: {name}");
                    return 1;
                }
                combined |= Enum.Parse<RFWinClientDeviceType>(member);
            }

            // The ulong cast with X16 pads to 16 hex digits whatever the enum's value.
            Console.WriteLine($"combined: 0x{(ulong)combined:X16}");
            foreach (RFWinClientDeviceType member in Enum.GetValues<RFWinClientDeviceType>())
            {
                // A member is listed only when all its bits are set; for iPhone Cast16_9 both are
                // listed.
                if ((combined & member) == member)
                {
                    Console.WriteLine($"  {member}");
                }
            }

            var rect = new RFWinLayoutRect { x = 0, y = 0, width = 1920, height = 1080 };
            Console.WriteLine($"rect {rect.x},{rect.y} {rect.width}x{rect.height}: {Marshal.SizeOf<RFWinLayoutRect>()} bytes");
            return 0;
        }
    }
}
