/*
 * Checks a sync application's upload and download against a service hosted inside the test
 * process. The constructor points the application at the test database and clears the queue and
 * source tables. It seeds one row per entity and sets the service's expected token and serial to
 * match the seeded SK_ID row. It also empties the service's static collections and opens the host,
 * which Dispose closes. Fila queues a row in ASMSYNC, and Status reads back the row's status and
 * event text, joined by one space.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MelvoLio;
using MelvoLio.Aplicacao;
using MelvoLio.NavisWCF;
using ServiceNavisWeb;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// MelvoLio's upload and download against the web-service stand-in, hosted here on the address
    /// of App.config, over Firebird (db/lorravex.sql).
    /// </summary>
    public class MelvoLioTests : IDisposable
    {
        /// <summary>
        /// One host per test instance, opened in the constructor and closed in Dispose.
        /// </summary>
        private readonly ServiceHost host;

        public MelvoLioTests()
        {
            MelvoLio.Uteis.ConnectionString = Banco.Conexao;
            foreach (string tabela in new[] { "ASMSYNC", "SK_ID", "DR_LOG", "DR_OPERACAO", "\"CF_Usuario\"", "LISTAS", "TELEFONES" })
                Banco.Executa("DELETE FROM " + tabela);
            // Deletes project 9 before inserting it, so the insert below never finds an existing
            // row. Project 9 is the valid project in the download test.
            Banco.Executa("DELETE FROM DR_OBRAS WHERE SEQUENCIA = 9");
            Banco.Executa("INSERT INTO DR_OBRAS (SEQUENCIA, CODCLIENTE) VALUES (9, 11)");
            // The token and serial seeded here match the values set on ServicoNavisWeb below; the
            // wrong-token test alters TT to break that match.
            Banco.Executa("INSERT INTO SK_ID (SEQUENCIA, S, TT) VALUES (1, 1001, 'TOKEN-TESTE')");
            Banco.Executa("INSERT INTO \"CF_Usuario\" (SEQUENCIA, \"Usuario\", VALOR) VALUES (7, 'ANA', 90)");
            Banco.Executa("INSERT INTO LISTAS (SEQUENCIA, LISTA) VALUES (31, 'Obras')");
            Banco.Executa("INSERT INTO TELEFONES (SEQUENCIA, TELEFONE, PESSOA, BUSCA) VALUES (71, '4133330000', 5, 'X')");
            ServicoNavisWeb.Token = "TOKEN-TESTE";
            ServicoNavisWeb.Serial = 1001;
            // These collections are static and outlive a test instance, so each test clears them.
            ServicoNavisWeb.Dados.Clear();
            ServicoNavisWeb.Operacoes.Clear();
            ServicoNavisWeb.Retornos.Clear();
            host = ServiceNavisWeb.Program.Inicia("http://localhost:8734/ServiceNavisWeb");
        }

        public void Dispose()
        {
            host.Close();
        }

        /// <summary>
        /// Status defaults to 2, the pending value. The new row's key is taken as MAX(SEQUENCIA),
        /// so this assumes keys ascend and nothing else inserts at the same time.
        /// </summary>
        private static int Fila(int seq, string acao, string entidade, int status = 2)
        {
            Banco.Executa("INSERT INTO ASMSYNC (SEQUENCIA_NAVIS, ACAO, ENTIDADE, STATUS) VALUES (@p0, @p1, @p2, @p3)", seq, acao, entidade, status);
            return Convert.ToInt32(Banco.Executa("SELECT MAX(SEQUENCIA) FROM ASMSYNC"));
        }

        private static string Status(int sequencia)
        {
            // When the event text is empty or null, only the status and a trailing space remain,
            // e.g. "2 ".
            return Banco.Executa("SELECT STATUS FROM ASMSYNC WHERE SEQUENCIA = @p0", sequencia) + " " + Banco.Executa("SELECT DESCR_EVENTO FROM ASMSYNC WHERE SEQUENCIA = @p0", sequencia);
        }

        [Fact]
        public void Upload_sends_each_entity_and_writes_its_status_back()
        {
            // Loads the token from SK_ID before any send.
            MelvoLio.Uteis.CarregaToken();
            int usuario = Fila(7, "INSERT", "NGES_USUARIO");
            int lista = Fila(31, "UPDATE", "NGES_LISTA", 4);
            int apagada = Fila(32, "DELETE", "NGES_LISTA");
            int semDono = Fila(71, "UPDATE", "NGES_TELEFONE");
            int feita = Fila(31, "INSERT", "NGES_LISTA", 1);

            // A timer pass that finds the database out of reach does not stop the next one.
            var tela = new FrmMain(5);
            // timer1_Tick is private, so it is reached through reflection.
            System.Reflection.MethodInfo passo = typeof(FrmMain).GetMethod("timer1_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Port 1 is unreachable, so the tick throws. MethodInfo.Invoke wraps the error in a
            // TargetInvocationException, hence ThrowsAny rather than a specific type.
            MelvoLio.Uteis.ConnectionString = "DataSource=localhost; Port=1; DataBase=/tmp/lorravex.fdb;User=SYSDBA; Password=masterkey";
            Assert.ThrowsAny<Exception>(() => passo.Invoke(tela, new object[] { null, EventArgs.Empty }));
            // With the connection restored, a second tick on the same form sends the queue.
            MelvoLio.Uteis.ConnectionString = Banco.Conexao;
            passo.Invoke(tela, new object[] { null, EventArgs.Empty });

            Assert.Equal("1 GRAVADO NGES_Usuario 7 COM SUCESSO", Status(usuario));
            Assert.Equal("ANA", ((NGES_Usuario)ServicoNavisWeb.Dados["NGES_Usuario"][7]).nome);
            Assert.Equal("Obras", ((NGES_Lista)ServicoNavisWeb.Dados["NGES_Lista"][31]).descricao);
            Assert.Equal("1 GRAVADO NGES_Lista 31 COM SUCESSO", Status(lista));
            // A queued DELETE ends with status 0 and an error text naming the list.
            Assert.Equal("0 ERRO: APAGADO NGES_Lista 32", Status(apagada));
            // An owner type that matches no case leaves the row pending; a row already sent is not read.
            Assert.Equal("2 ", Status(semDono));
            // A row queued with status 1 stays at 1 and gets no event text.
            Assert.Equal("1 ", Status(feita));
        }

        [Fact]
        public void Wrong_token_is_refused_by_the_service()
        {
            // Changing TT makes the stored token differ from the one the service expects.
            Banco.Executa("UPDATE SK_ID SET TT = 'OUTRO'");
            MelvoLio.Uteis.CarregaToken();
            // On a mismatch, the application keeps the literal text TOKEN INVALIDO as its token.
            Assert.Equal("TOKEN INVALIDO", MelvoLio.Uteis.Token);

            int usuario = Fila(7, "INSERT", "NGES_USUARIO");
            // Calls the send directly; the service refuses it, so no user reaches Dados.
            new FrmMain(5).EnvioWcf();
            Assert.Equal("0 ERRO: TOKEN INVALIDO", Status(usuario));
            Assert.False(ServicoNavisWeb.Dados.ContainsKey("NGES_Usuario"));
        }

        [Fact]
        public void Download_stores_valid_time_entries_and_reports_rejected_ones()
        {
            MelvoLio.Uteis.CarregaToken();
            DateTime inicio = new DateTime(2027, 4, 19, 8, 0, 0);
            // A 45-minute entry for user 7 on project 9, which exists in DR_OBRAS.
            ServicoNavisWeb.Operacoes.Add(new OperacaoDownload { id = 901, usuario_navis_seq = 7, projeto_navis_seq = 9, hora_inicio = inicio, hora_temino = inicio.AddMinutes(45), motivo = "Projeto" });
            // Project 99 has no DR_OBRAS row.
            ServicoNavisWeb.Operacoes.Add(new OperacaoDownload { id = 902, usuario_navis_seq = 7, projeto_navis_seq = 99, hora_inicio = inicio, hora_temino = inicio.AddHours(1) });

            new OperacaoApp().InsertApontamento();

            // Retornos is keyed by operation id. The stored entry reports status 2, while the
            // rejected one reports 1 along with a text.
            Assert.Equal(2, ServicoNavisWeb.Retornos[901].status_id);
            Assert.Equal(1, ServicoNavisWeb.Retornos[902].status_id);
            Assert.Equal("Projeto inválido COM SUCESSO", ServicoNavisWeb.Retornos[902].descr_evento);
            // User 7 is resolved to ANA through CF_Usuario, and 45 is the minutes between start
            // and end.
            Assert.Equal(45, Convert.ToInt32(Banco.Executa("SELECT TEMPOMINUTOS FROM DR_LOG WHERE USUARIO = 'ANA'")));
            // Client 11 comes from project 9's CODCLIENTE. 67.5 equals 45 minutes, i.e. 0.75 hour,
            // times the VALOR 90 seeded for user 7.
            Assert.Equal("C 11 67.5", Banco.Executa("SELECT TIPOAPROP || ' ' || CLIENTE || ' ' || CAST(VALORTOTAL AS NUMERIC(18,1)) FROM DR_OPERACAO WHERE PROJETO = 9"));
            Assert.Empty(new ServicoNavisWeb().BuscaApropriacao("TOKEN-TESTE"));
        }
    }
}
