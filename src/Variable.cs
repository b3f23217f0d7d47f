/*
 * Keeps constants and shared mutable state in one static class: fixed protocol values, one UDP
 * socket instance, the current subnet and device IDs, the language choice, passwords and a
 * reusable packet record. Every member is static, so all code that reads or writes these fields
 * sees the same values for the life of the process.
 */
using System;
using System.Data;

namespace Watch_Dog
{
    public static class Variable
    {
        public const String CONST_VERSION = "1.0.0";
        public const Int32 CONST_GENERATION_NO = 4;
        public const Int32 CONST_DEFAULT_UDP_PORT = 6000;

        public const Byte CONST_SELF_SUBNET_ID = 238;
        public const Byte CONST_SELF_DEVICE_ID = 238;
        public const Byte CONST_SELF_DEVICE_TYPE_H = 238;
        public const Byte CONST_SELF_DEVICE_TYPE_L = 238;

        public const Int32 CONST_MIN_LEN_OF_UDP = 27;
        public const Byte CONST_START_POS_OF_UDP_PACKETS = 16;
        public const Int32 CONST_DELAYTIME_SCAN_ONLINE_DEVICES = 5000;

        /// <summary>
        /// Null until something outside this class assigns it.
        /// </summary>
        public static DataTable dtKeyFunction = null;

        public static UDPSocket udpSocket = new UDPSocket();

        public static Byte subnetID = 0;
        public static Byte deviceID = 0;

        public static Int32 language = -1; // 參考：BaseForm_Language.LanguageType

        public static string password_FormClose = String.Empty;

        /// <summary>刪除數據用</summary>
        public static string password_DeleteLog = String.Empty;

        public enum PasswordType
        {
            FormClose = 0,
            DeleteLog = 1
        }

        public struct UDPPackage
        {
            public Byte subnetID;
            public Byte deviceID;
            public UInt16 operateCode;
            public Byte[] addtional;
        }

        /// <summary>
        /// A default struct: both IDs and the operation code are zero, and the addtional array is
        /// null until it is set.
        /// </summary>
        public static UDPPackage udpPackage = new UDPPackage();
    }
}
