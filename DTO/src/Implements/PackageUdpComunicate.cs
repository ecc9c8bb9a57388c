using System;
using System.Linq;
using System.Text;
using DTO.Enums;

namespace DTO.Implements
{
    /// <summary>
    /// The packets of the UDP notifier: a "TVX" prefix followed by one EnumComunicate byte.
    /// </summary>
    public static class PackageUdpComunicate
    {
        private static readonly byte[] Prefix = Encoding.ASCII.GetBytes("TVX");

        public static byte[] SubcribeCallback => Build(EnumComunicate.SubcribeCallback);
        public static byte[] SubcribeCallbackReplay => Build(EnumComunicate.SubcribeCallbackReplay);
        public static byte[] SubcribeCallbackDuplicateReplay => Build(EnumComunicate.SubcribeCallbackDuplicateReplay);
        public static byte[] HasNewDataReplay => Build(EnumComunicate.HasNewDataReplay);

        private static byte[] Build(EnumComunicate type)
        {
            return Prefix.Concat(new[] { (byte)type }).ToArray();
        }

        /// <summary>
        /// Unknown for any buffer that is not one of the packets above.
        /// </summary>
        public static EnumComunicate GetComunicateType(byte[] buffer)
        {
            if (buffer == null || buffer.Length != Prefix.Length + 1 || !buffer.Take(Prefix.Length).SequenceEqual(Prefix))
                return EnumComunicate.Unknown;
            var type = (EnumComunicate)buffer[Prefix.Length];
            return Enum.IsDefined(typeof(EnumComunicate), type) ? type : EnumComunicate.Unknown;
        }
    }
}
