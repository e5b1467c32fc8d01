// Stands in for IIS/WAS, which these machines lack: hosts each service that the
// web.config's serviceActivations name, at its relativeAddress.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;

namespace FileLessActivationDemo.Example
{
  class Program
  {
    static void Main(string[] args)
    {
      var config = new XmlDocument();
      config.Load(args[0]);
      var hosts = new List<ServiceHost>();
      foreach (XmlElement add in config.SelectNodes("//serviceActivations/add"))
      {
        var host = new ServiceHost(typeof(NoSvc).Assembly.GetType(add.GetAttribute("service")),
          new Uri(new Uri("http://localhost:8080/"), add.GetAttribute("relativeAddress")));
        host.Open();
        Console.WriteLine(host.Description.Endpoints[0].ListenUri);
        hosts.Add(host);
      }
      Console.WriteLine("Press Enter to Exit");
      Console.Read();
      hosts.ForEach(host => host.Close());
    }
  }
}
