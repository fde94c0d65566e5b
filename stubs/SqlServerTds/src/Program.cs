// Stand-in for Microsoft SQL Server, which cannot be had on this machine (see README): it speaks
// the TDS protocol that System.Data.SqlClient talks (no encryption) on 127.0.0.1, and runs the
// SQL it receives, with its parameters, on PostgreSQL, returning rows, counts and errors.
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerTds
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            TcpListener escuta = Inicia(int.Parse(ConfigurationManager.AppSettings["Porta"]), ConfigurationManager.AppSettings["Postgres"]);
            Console.WriteLine("SQL Server (TDS) em 127.0.0.1:" + ((IPEndPoint)escuta.LocalEndpoint).Port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening; each client connection is served on its own thread.</summary>
        public static TcpListener Inicia(int porta, string postgres)
        {
            var escuta = new TcpListener(IPAddress.Loopback, porta);
            escuta.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient cliente = escuta.AcceptTcpClient();
                    new Thread(() => new Sessao(cliente, postgres).Atende()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return escuta;
        }
    }
}
