/*
 * Calls one message service over two transports, HTTP first and then TCP, and prints each reply;
 * the TCP call runs only after the HTTP reply has come back. Then it waits for Enter.
 */
namespace Torvilix.RND.WCF.ConfigurationModel.Client
{
    using System;
    using System.ServiceModel;
    using Torvilix.RND.WCF.ConfigurationModel.Services;
    class Program
    {
        static void Main(string[] args)
        {
            // Without security and with text encoding, as the service's custom HTTP binding
            // expects; Mono has neither message security nor MTOM.
            var wsHttpBinding = new WSHttpBinding(SecurityMode.None);
            var endpointAddress = new EndpointAddress("http://localhost/http");
            // Builds a proxy without keeping a factory; GetMessage then blocks on a remote call
            // and throws if nothing answers.
            var messageHTTP = ChannelFactory<IMessageService>.CreateChannel(wsHttpBinding, endpointAddress);
            Console.WriteLine(messageHTTP.GetMessage("HTTP:It is working"));
            Console.WriteLine("\n\n");
            // The default binding uses transport security, so the service's TCP endpoint must
            // match.
            var netTcpBinding = new NetTcpBinding();        
            var tcpEndpointAddress = new EndpointAddress("net.tcp://localhost/netTCP");
            var messageTCP = ChannelFactory<IMessageService>.CreateChannel(netTcpBinding, tcpEndpointAddress);
            Console.WriteLine(messageTCP.GetMessage("NetTCP:It is working"));
            // Keeps the console open until Enter.
            Console.ReadLine();
        }
    }
}
