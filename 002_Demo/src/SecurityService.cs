/*
 * Answers user lookups: a matching token returns a fixed user record, and any other request gets a
 * typed fault.
 */
using System;
using System.ServiceModel;

namespace Demo
{
    public class SecurityService :ISecurityService
    {
        public UserInfo GetUserInformation(SecurityCredentials credential)
        {
            FaultDetails fault=new FaultDetails();
            fault.Code="F001";
            fault.Message="Invalid token...";
            // Null credentials, or any token that is not exactly equal to the expected string, go
            // to the fault branch.
            if(credential != null && "<ACCESS_TOKEN>".Equals(credential.Token)) {
                UserInfo user=new UserInfo();
                user.UserID=1;
                user.UserName="Alice";
                user.Password="<USER_PASSWORD>";
                return user;
            }
            else {
                throw new FaultException<FaultDetails>(fault,new FaultReason("Invalid token..."));
            }
        }
    }
}
