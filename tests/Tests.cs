/*
 * Checks the security service end to end: over HTTP through a WCF channel, by calling the service
 * class directly, through the console client run under mono, and through the web client page. All
 * but the direct call need the host running at fixed localhost addresses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using Demo;
using Xunit;

// These tests need the host up (stubs/start), as the README's test command does.
public class Tests
{
    const string Address = "http://localhost/Demo/SecurityService.svc";

    static ISecurityService Channel()
    {
        // Builds a new channel on each call, using the default BasicHttpBinding.
        return new ChannelFactory<ISecurityService>(new BasicHttpBinding(), Address).CreateChannel();
    }

    [Fact]
    public void HostedServiceReturnsAliceForTheAcceptedTokenAndF001ForAnother()
    {
        UserInfo user = Channel().GetUserInformation(new SecurityCredentials { Token = "<ACCESS_TOKEN>", UserID = 1 });
        Assert.Equal(1, user.UserID);
        Assert.Equal("Alice", user.UserName);

        // A wrong token must arrive as a typed fault whose detail code, detail message and reason
        // all match.
        var fault = Assert.Throws<FaultException<FaultDetails>>(
            () => Channel().GetUserInformation(new SecurityCredentials { Token = "123@123", UserID = 1 }));
        Assert.Equal("F001", fault.Detail.Code);
        Assert.Equal("Invalid token...", fault.Detail.Message);
        Assert.Equal("Invalid token...", fault.Reason.ToString());
    }

    [Fact]
    public void ServiceRejectsAMissingCredentialWithF001()
    {
        var fault = Assert.Throws<FaultException<FaultDetails>>(() => new SecurityService().GetUserInformation(null));
        Assert.Equal("F001", fault.Detail.Code);
    }

    [Fact]
    public void ConsoleClientPrintsTheFaultCode()
    {
        // Four folder levels up from the test output directory is taken as the repository root.
        string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        // Taking index zero throws if no ConsoleClient.exe has been built under the bin folder.
        string exe = Directory.GetFiles(Path.Combine(root, "001_ConsoleClient/src/bin"), "ConsoleClient.exe", SearchOption.AllDirectories)[0];
        var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
        using (Process client = Process.Start(start))
        {
            // Closing stdin stops a client that reads input from blocking, so ReadToEnd can
            // return.
            client.StandardInput.Close();
            Assert.Equal("F001", client.StandardOutput.ReadToEnd().Trim());
            client.WaitForExit();
        }
    }

    [Fact]
    public void WebClientPageShowsTheFaultMessage()
    {
        Assert.Contains("Invalid token...", new WebClient().DownloadString("http://localhost/WebClient/Default.aspx"));
    }
}
