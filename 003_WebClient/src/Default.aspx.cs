/*
 * Builds a WCF channel to the security service, sends a credentials message and writes the
 * returned user name to the response. A typed service fault is written out as its message instead,
 * and the factory is aborted in finally however the call ends.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ServiceModel;

namespace WebClient
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Declared outside try so finally can reach it; stays null if construction throws.
            ChannelFactory<WebClient.SecurityServiceReference.ISecurityService> factory = null;
            try
            {
                // The endpoint configuration is looked up by this name, and the address given here
                // is used in place of its own.
                factory = 
                    new ChannelFactory<WebClient.SecurityServiceReference.ISecurityService>
                        ("WSHttpBinding_ISecurityService", 
                        new EndpointAddress
                        (
                        "http://localhost/Demo/SecurityService.svc")
                        );

                var proxy = factory.CreateChannel();

                WebClient.SecurityServiceReference.SecurityCredentials sc = 
                    new WebClient.SecurityServiceReference.SecurityCredentials();

                sc.Token = "<token>";
                sc.UserID = 1;

                // Only FaultException<FaultDetails> is caught; any other exception runs finally
                // and then propagates.
                var result = proxy.GetUserInformation(sc);

                Response.Write(result.UserName);

                
            }
            catch (FaultException<WebClient.SecurityServiceReference.FaultDetails> fex)
            {
                // This writes the exception's message, not the fields of fex.Detail.
                Response.Write(fex.Message);
            }
            finally
            {
                // Aborting the factory also aborts the channel it made; the call is over by now.
                if (factory != null) factory.Abort();
            }
        }
    }
}
