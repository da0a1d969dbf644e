/*
 * Service contract with one operation, which can fail with a typed FaultDetails fault.
 */
using System.ServiceModel;

namespace Demo
{
    [ServiceContract]
    public interface ISecurityService
    {
        [OperationContract]
        [FaultContract(typeof(FaultDetails))]
        UserInfo GetUserInformation(SecurityCredentials credential);
    }
}
