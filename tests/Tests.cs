/*
 * Runs the built executables under mono with redirected standard input and output, and also calls
 * MessageService directly. The printed listen addresses serve both as checks and as the signal
 * that the hosts are open, and a line written to a host's input lets it close its hosts and exit.
 */
using System.Diagnostics;
using System.ServiceModel;
using Torvilix.RND.WCF.ConfigurationModel.Services;
using Xunit;

public class Tests
{
    /// <summary>
    /// Arguments are joined to the executable path with one space, so a path containing spaces
    /// would split.
    /// </summary>
    static Process Start(string exe, string arguments = "")
    {
        return Process.Start(new ProcessStartInfo("mono", exe + " " + arguments)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        });
    }

    [Fact]
    public void NullMessageComesBackEmpty()
    {
        Assert.Equal("", new MessageService().GetMessage(null));
    }

    [Fact]
    public void ClientGetsBothRepliesFromServer()
    {
        var server = Start("Torvilix.RND.WCF.ConfigurationModel.Server.exe");
        // These lines are read before the client starts, so the client only runs once the server's
        // endpoints are printed.
        Assert.Equal("net.tcp://localhost/netTCP", server.StandardOutput.ReadLine());
        Assert.Equal("http://localhost/http", server.StandardOutput.ReadLine());
        Assert.Equal("Press Enter to Exit", server.StandardOutput.ReadLine());
        var client = Start("Torvilix.RND.WCF.ConfigurationModel.Client.exe");
        client.StandardInput.Close();
        var output = client.StandardOutput.ReadToEnd();
        Assert.Contains("HTTP:It is working", output);
        Assert.Contains("NetTCP:It is working", output);
        server.StandardInput.WriteLine();
        Assert.True(server.WaitForExit(10000));
    }

    [Fact]
    public void NoSvcEchoesAtItsWebConfigAddress()
    {
        var host = Start("FileLessActivationDemo.Example.exe", "../../../../FileLessActivationDemo/web.config");
        // The host's first output line is the listen address of the first service in web.config.
        var address = new EndpointAddress(host.StandardOutput.ReadLine());
        var noSvc = ChannelFactory<FileLessActivationDemo.IMessageService>.CreateChannel(new BasicHttpBinding(), address);
        Assert.Equal("Hello", noSvc.GetMessage("Hello"));
        Assert.Equal("", noSvc.GetMessage(null));
        host.StandardInput.WriteLine();
        Assert.True(host.WaitForExit(10000));
    }
}
