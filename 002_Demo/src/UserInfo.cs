/*
 * Response message contract in which each body part has its own WCF protection level.
 */
using System.ServiceModel;
using System.Net.Security;

namespace Demo
{
    [MessageContract]
    public class UserInfo
    {
        /// <summary>
        /// UserID is unprotected, UserName is only signed, and Password is encrypted and signed.
        /// </summary>
        [MessageBodyMember(Order = 1, ProtectionLevel=ProtectionLevel.None)]
        public int UserID { get; set; }
        [MessageBodyMember(Order = 2, ProtectionLevel = ProtectionLevel.Sign)]
        public string UserName { get; set; }
        [MessageBodyMember(Order = 2, ProtectionLevel = ProtectionLevel.EncryptAndSign)]
        public string Password { get; set; }
    }
}
