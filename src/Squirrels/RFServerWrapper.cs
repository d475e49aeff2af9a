/*
 * Declares a license-validation callback contract, a log-level enum, and a plain holder for a
 * remote device's id, name and connection date and time.
 */
using System;
using System.Runtime.InteropServices;

namespace Squirrels
{
    public interface ISQLicenseValidationCallback
    {
        void SQLicensePhoneHomeDidSucceedCallback();
        void SQLicensePhoneHomeDidFailCallback();
        /// <summary>
        /// The bool is marshalled as a single byte.
        /// </summary>
        void SQLicenseValidateDidSucceedCallback(string key, [MarshalAs(UnmanagedType.U1)] bool isBlacklisted);
        void SQLicenseValidateDidFailCallback();
    }

    public enum LogLevel : int
    {
        E = 0,
        W = 1,
        I = 2,
        D = 3,
        V = 4,
    };

    public class RFRemoteDevice
    {
        public Int32 remoteId;
        public String Name;
        public String ConnectedDate;
        public String ConnectedTime;
    };
}
