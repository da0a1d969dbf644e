/*
 * Message contract that carries the code and text sent back with a failed service call.
 */
using System.ServiceModel;
using System.Net.Security;

namespace Demo
{
    [MessageContract]
    public class FaultDetails
    {
        [MessageBodyMember(Order = 1,ProtectionLevel=ProtectionLevel.None)]
        public string Code { get; set; }
        [MessageBodyMember(Order = 2, ProtectionLevel = ProtectionLevel.None)]
        public string Message { get; set; }
    }
}
