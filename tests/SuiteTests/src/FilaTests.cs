/*
 * Checks the upload queue in TalvoNix's EnviosBD against the Firebird test database. The
 * constructor sets up three statuses (PEN, ENV, SUC) for one MAC, three waiting files and one left
 * in ENV. The test drains the queue through BuscaEnvioUpload, moving each file it gets to ENV and
 * then SUC, and then checks which files are still counted as interrupted.
 */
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
    /// The upload queue on Firebird (db/lorravex.sql): waiting (PEN) files are taken in ORDEM order,
    /// marked ENV while sent and SUC when done; those left in ENV count as interrupted for their MAC.
    /// </summary>
    public class FilaTests
    {
        public FilaTests()
        {
            // EnviosBD takes its connection from this static string, so it must be set before any
            // query.
            MetodosAuxiliares.ConnectionString = Banco.Conexao;
            Banco.Executa("DELETE FROM UPLOA_ENVIOS");
            Banco.Executa("DELETE FROM UPLOA_STATUS");
            Banco.Executa("INSERT INTO UPLOA_STATUS (SEQUENCIA, STATUS, FLAG, MAC) VALUES (1, 'Pendente', 'PEN', 'aa')");
            Banco.Executa("INSERT INTO UPLOA_STATUS (SEQUENCIA, STATUS, FLAG, MAC) VALUES (2, 'Enviando', 'ENV', 'aa')");
            Banco.Executa("INSERT INTO UPLOA_STATUS (SEQUENCIA, STATUS, FLAG, MAC) VALUES (3, 'Sucesso', 'SUC', 'aa')");
            // The orders are inserted out of sequence so the test can show that the queue sorts by
            // ORDEM and not by insertion.
            foreach (int ordem in new[] { 5, 2, 9 })
                Banco.Executa("INSERT INTO UPLOA_ENVIOS (SEQSTATUS, MAC, ORDEM, COD_ARQUIVO) VALUES (1, 'aa', @p0, @p1)", ordem, "ARQ-" + ordem);
            // Already in ENV before the test starts: the one upload expected to count as
            // interrupted.
            Banco.Executa("INSERT INTO UPLOA_ENVIOS (SEQSTATUS, MAC, ORDEM, COD_ARQUIVO, DESCRICAO) VALUES (2, 'aa', 1, 'ARQ-1', 'Enviando')");
        }

        [Fact]
        public void Queue_hands_out_by_order_and_counts_interrupted_uploads()
        {
            EnviosBD enviosBD = new EnviosBD();
            List<string> enviados = new List<string>();
            IList<Envios> fila;
            // Each pass takes the head of the waiting list; the loop stops once nothing is left in
            // PEN, because each file it sends ends in SUC.
            while ((fila = enviosBD.BuscaEnvioUpload()).Count > 0)
            {
                enviados.Add(fila[0].Codigo);
                Assert.True(enviosBD.UpdateStatusEnvioUpload(fila[0].Sequencia, 2, true, DateTime.Now, false, DateTime.Now, "Enviando"));
                // While it is being sent, the current file is expected last among those in ENV,
                // after the interrupted ARQ-1.
                Assert.Equal(fila[0].Codigo, enviosBD.BuscaUploadEmEnvio().Last().Codigo);
                Assert.True(enviosBD.UpdateStatusEnvioUpload(fila[0].Sequencia, 3, false, DateTime.Now, true, DateTime.Now, "Enviado com sucesso"));
            }

            // The waiting files came out in ORDEM order 2, 5, 9.
            Assert.Equal(new[] { "ARQ-2", "ARQ-5", "ARQ-9" }, enviados);
            Assert.Equal(new[] { "ARQ-1" }, enviosBD.BuscaUploadEmEnvio().Select(e => e.Codigo));
            // The count is per MAC: the single ENV row of 'aa' gives 1, and an unknown MAC gives
            // 0.
            Assert.Equal(1, enviosBD.VerificaEnviosComErro("aa"));
            Assert.Equal(0, enviosBD.VerificaEnviosComErro("bb"));
        }
    }
}
