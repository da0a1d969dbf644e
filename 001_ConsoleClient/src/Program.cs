/*
 * Asks the security service for one user's details over WCF and prints the user name, or the code
 * from a typed service fault; other exceptions escape Main.
 */
using ConsoleClient.SecurityServiceReference;
using System;
using System.ServiceModel;

namespace ConsoleClient
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // The name must match an endpoint configuration, whose address this argument
                // replaces.
                ChannelFactory<ISecurityService> channelFactory = new ChannelFactory<ISecurityService>("WSHttpBinding_ISecurityService", new EndpointAddress("http://localhost/Demo/SecurityService.svc"));
                ISecurityService securityServiceClient = channelFactory.CreateChannel();
                SecurityCredentials sc = new SecurityCredentials();
                sc.Token = "123@123";
                sc.UserID = 1;
                UserInfo userInfo = securityServiceClient.GetUserInformation(sc);
                Console.WriteLine(userInfo.UserName);
            }
            catch (FaultException<FaultDetails> ex)
            {
                Console.WriteLine(ex.Detail.Code);
            }
            // Waits for input so the output stays visible.
            Console.Read();
        }
    }
}
