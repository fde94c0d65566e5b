using System;
using System.Collections.Generic;
using System.Linq;
using EntitiesUpload;
using TalvoNix;
using UteisUpload;

namespace FilaExemplo
{
    /// <summary>
    /// Example of the upload queue: takes the waiting uploads (db: dados.sql) one at a time in
    /// their order, marks each one sent and prints the queue read back. Settings: ../Lorravex.ini.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            MetodosAuxiliares.ConnectionString = MetodosAuxiliares.RetornaStringConnection();
            EnviosBD enviosBD = new EnviosBD();
            Console.WriteLine("Conexao: " + new ModeloDAL().ConectionTestBD());
            int enviado = enviosBD.BuscaStatusUpload().First(s => s.Flag == "ENV").Sequencia;

            IList<Envios> fila;
            while ((fila = enviosBD.BuscaEnvioUpload()).Count > 0)
            {
                Envios envio = fila[0];
                Console.WriteLine("Enviando {0} {1} rev. {2} ({3}), ordem {4}", envio.Codigo, envio.Titulo, envio.Revisao, envio.CaminhoArquivo, envio.Ordem);
                enviosBD.UpdateStatusEnvioUpload(envio.Sequencia, enviado, true, DateTime.Now, true, DateTime.Now, "Enviado");
            }

            foreach (Envios envio in enviosBD.BuscaUploadEmEnvio())
            {
                Console.WriteLine("{0} {1}: {2}", envio.Codigo, envio.Status, envio.Descricao);
            }
            Console.WriteLine("Enviados por 001a2b3c4d5e: " + enviosBD.VerificaEnviosComErro("001a2b3c4d5e"));
        }
    }
}
