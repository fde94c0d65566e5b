using System;
using System.Collections.Generic;
using System.Linq;
using EntitiesUpload;
using TalvoNix;
using UteisUpload;

namespace FilaExemplo
{
    /// <summary>
    /// Example of the upload queue (db: dados.sql): takes the waiting (PEN) uploads one at a time in
    /// their order, marks each one ENV while it is sent and SUC when done, then prints the uploads
    /// still in ENV (interrupted) and their count for the MAC. Settings: ../Lorravex.ini.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            MetodosAuxiliares.ConnectionString = MetodosAuxiliares.RetornaStringConnection();
            EnviosBD enviosBD = new EnviosBD();
            Console.WriteLine("Conexao: " + new ModeloDAL().ConectionTestBD());
            IList<StatusUpload> status = enviosBD.BuscaStatusUpload();
            int enviando = status.First(s => s.Flag == MetodosAuxiliares.RetornaSiglaStatus("ENVIANDO")).Sequencia;
            int sucesso = status.First(s => s.Flag == MetodosAuxiliares.RetornaSiglaStatus("SUCESSO")).Sequencia;

            IList<Envios> fila;
            while ((fila = enviosBD.BuscaEnvioUpload()).Count > 0)
            {
                Envios envio = fila[0];
                Console.WriteLine("Enviando {0} {1} rev. {2} ({3}), ordem {4}", envio.Codigo, envio.Titulo, envio.Revisao, envio.CaminhoArquivo, envio.Ordem);
                enviosBD.UpdateStatusEnvioUpload(envio.Sequencia, enviando, true, DateTime.Now, false, DateTime.Now, "Enviando");
                enviosBD.UpdateStatusEnvioUpload(envio.Sequencia, sucesso, false, DateTime.Now, true, DateTime.Now, "Enviado com sucesso");
            }

            foreach (Envios envio in enviosBD.BuscaUploadEmEnvio())
            {
                Console.WriteLine("Em envio (interrompido): {0} {1}: {2}", envio.Codigo, envio.Status, envio.Descricao);
            }
            Console.WriteLine("Envios interrompidos de 001a2b3c4d5e: " + enviosBD.VerificaEnviosComErro("001a2b3c4d5e"));
        }
    }
}
