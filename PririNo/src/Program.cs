/*
 * Hosts BuchungsService over basic HTTP at the given address, by default the one the client uses,
 * until Enter is pressed.
 */
using System;
using System.ServiceModel;

namespace PririNo
{
    public class Program
    {
        public static ServiceHost Starten(String adresse)
        {
            // Passing a ready instance needs the service's single-instance mode; all requests
            // share it.
            var host = new ServiceHost(new BuchungsService(), new Uri(adresse));
            host.AddServiceEndpoint(typeof(BuchungsService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(String[] args)
        {
            var adresse = args.Length > 0 ? args[0] : "http://localhost:8733/BuchungsService.svc";
            Starten(adresse);
            Console.WriteLine(adresse);
            Console.ReadLine();
        }
    }
}
