/*
 * Hosts MessageService at a TCP and an HTTP base address, prints each endpoint's listen address
 * and serves until Enter is pressed.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Torvilix.RND.WCF.ConfigurationModel.Services;

namespace Torvilix.RND.WCF.ConfigurationModel.Server
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var host = new ServiceHost(typeof(MessageService), 
                new Uri("net.tcp://localhost/netTCP"),
                new Uri("http://localhost/http")))
            {
                host.Open();
                // Listed after Open, which can still add default endpoints to the description.
                host.Description.Endpoints.ToList().ForEach(endPoint => Console.WriteLine(endPoint.ListenUri));
                Console.WriteLine("Press Enter to Exit");
                // Leaving the using block then closes the host.
                Console.Read();
            }
        }
    }
}
