using System;
using System.Collections.Generic;
using System.Linq;
using EntitiesUpload;
using TalvoNix;
using UteisUpload;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// The upload queue on Firebird (db/lorravex.sql): waiting files are taken in ORDEM order and
    /// leave the queue once marked sent.
    /// </summary>
    public class FilaTests
    {
        public FilaTests()
        {
            MetodosAuxiliares.ConnectionString = Banco.Conexao;
            Banco.Executa("DELETE FROM UPLOA_ENVIOS");
            Banco.Executa("DELETE FROM UPLOA_STATUS");
            Banco.Executa("INSERT INTO UPLOA_STATUS (SEQUENCIA, STATUS, FLAG, MAC) VALUES (1, 'Pendente', 'PEN', 'aa')");
            Banco.Executa("INSERT INTO UPLOA_STATUS (SEQUENCIA, STATUS, FLAG, MAC) VALUES (2, 'Enviado', 'ENV', 'aa')");
            foreach (int ordem in new[] { 5, 2, 9 })
                Banco.Executa("INSERT INTO UPLOA_ENVIOS (SEQSTATUS, MAC, ORDEM, COD_ARQUIVO) VALUES (1, 'aa', @p0, @p1)", ordem, "ARQ-" + ordem);
        }

        [Fact]
        public void Queue_hands_out_by_order_and_counts_sent_files()
        {
            EnviosBD enviosBD = new EnviosBD();
            List<string> enviados = new List<string>();
            IList<Envios> fila;
            while ((fila = enviosBD.BuscaEnvioUpload()).Count > 0)
            {
                enviados.Add(fila[0].Codigo);
                Assert.True(enviosBD.UpdateStatusEnvioUpload(fila[0].Sequencia, 2, true, DateTime.Now, true, DateTime.Now, "Enviado"));
            }

            Assert.Equal(new[] { "ARQ-2", "ARQ-5", "ARQ-9" }, enviados);
            Assert.Equal(3, enviosBD.BuscaUploadEmEnvio().Count(e => e.Status == "ENV" && e.Descricao == "Enviado"));
            Assert.Equal(3, enviosBD.VerificaEnviosComErro("aa"));
            Assert.Equal(0, enviosBD.VerificaEnviosComErro("bb"));
        }
    }
}
