/*
 * Request message contract that carries a token and a user id into the service operation.
 */
using System.ServiceModel;
using System.Net.Security;

namespace Demo
{
    [MessageContract]
    public class SecurityCredentials
    {
        /// <summary>
        /// Only the token is encrypted and signed.
        /// </summary>
        [MessageBodyMember(Order = 1,ProtectionLevel=ProtectionLevel.EncryptAndSign)]
        public string Token { get; set; }
        [MessageBodyMember(Order = 2, ProtectionLevel = ProtectionLevel.None)]
        public int UserID { get; set; }
    }
}
