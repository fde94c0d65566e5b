// Stand-in host of the web service (see ServicoNavisWeb.cs): serves IServiceNavisWeb over
// BasicHttpBinding at the address in its .config (Endereco), with the token and serial it accepts
// (Token, Serial) and, optionally, the time entries to hand out from the file named as its argument
// (a DataContractSerializer list of OperacaoDownload). Runs until stdin closes.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using MelvoLio.NavisWCF;

namespace ServiceNavisWeb
{
    public static class Program
    {
        public static ServiceHost Inicia(string endereco)
        {
            ServiceHost host = new ServiceHost(new ServicoNavisWeb(), new Uri(endereco));
            host.AddServiceEndpoint(typeof(IServiceNavisWeb), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            ServicoNavisWeb.Token = ConfigurationManager.AppSettings["Token"];
            ServicoNavisWeb.Serial = int.Parse(ConfigurationManager.AppSettings["Serial"]);
            if (args.Length > 0)
                using (FileStream fs = File.OpenRead(args[0]))
                    ServicoNavisWeb.Operacoes.AddRange((List<OperacaoDownload>)new DataContractSerializer(typeof(List<OperacaoDownload>)).ReadObject(fs));

            ServiceHost host = Inicia(ConfigurationManager.AppSettings["Endereco"]);
            Console.WriteLine("ServiceNavisWeb em " + ConfigurationManager.AppSettings["Endereco"] + ", " + ServicoNavisWeb.Operacoes.Count + " apontamento(s)");
            Console.In.ReadToEnd();
            host.Close();
        }
    }
}
