/*
 * Checks PERT scheduling of project 2 against the database. The constructor sets the static
 * connection and project id, then clears predecessors, tasks, phases, holidays and working-day
 * settings. It then seeds one yearly holiday, one settings row, phase 30 and three tasks in it.
 * Tests add predecessor links, recalculate, and read tasks and the phase back.
 * RecalculaPertPorProjetoFasesTarefas runs before PertBll.RecalculoPert.
 */
using System;
using System.Collections.Generic;
using Entities;
using LorravexPertDAL;
using SellaVik;
using Uteis;
using Xunit;

namespace SuiteTests
{
    /// <summary>
    /// The PERT job on Firebird (db/lorravex.sql), project 2: phase 30 with tasks from Monday
    /// 19/04/2027, the holiday 21/04 subtracted from working days.
    /// </summary>
    public class PertTests
    {
        /// <summary>
        /// Fixes project 2 and phase 30 for every task it inserts.
        /// </summary>
        private static void Tarefa(int seq, string nome, DateTime ini, DateTime fim)
        {
            Banco.Executa("INSERT INTO DR_TAREFAS (SEQUENCIA, PROJETO, FASE, TAREFA, DATAINICIO, DATATERMINO) VALUES (@p0, 2, 30, @p1, @p2, @p3)", seq, nome, ini, fim);
        }

        public PertTests()
        {
            MetodosAuxiliares.ConnectionString = Banco.Conexao;
            MetodosAuxiliares.ProjetoId = 2;
            // AND binds tighter than OR, so this deletes links whose parent is in 300..399, plus
            // any whose parent is 30.
            Banco.Executa("DELETE FROM PERT_PREDECESSORES WHERE SEQITEMPAI >= 300 AND SEQITEMPAI < 400 OR SEQITEMPAI = 30");
            Banco.Executa("DELETE FROM DR_TAREFAS WHERE PROJETO = 2");
            Banco.Executa("DELETE FROM OS_FASECAPA WHERE PROJETO = 2");
            Banco.Executa("DELETE FROM FERIADOS");
            Banco.Executa("DELETE FROM CONFIG_DIASUTEIS");
            Banco.Executa("INSERT INTO FERIADOS (DIA, MES, TODOANO) VALUES (21, 4, 'S')");
            Banco.Executa("INSERT INTO CONFIG_DIASUTEIS (SABADO, DOMINGO, FERIADO) VALUES ('N', 'N', 'S')");
            Banco.Executa("INSERT INTO OS_FASECAPA (SEQUENCIA, PROJETO, DESCRICAO) VALUES (30, 2, 'Fundacao')");
            Tarefa(301, "Escavacao", new DateTime(2027, 4, 19), new DateTime(2027, 4, 20));
            // Sapatas spans four calendar days, one of them the holiday.
            Tarefa(302, "Sapatas", new DateTime(2027, 4, 20), new DateTime(2027, 4, 23));
            Tarefa(303, "Formas", new DateTime(2027, 4, 20), new DateTime(2027, 4, 22));
        }

        [Fact]
        public void RecalculoPert_chains_linked_tasks_and_shifts_offsets()
        {
            AplicacaoFbBll aplicacao = new AplicacaoFbBll();
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 302, SeqPredecessor = 301, TipoItem = "T" });
            // Tsinal "+" with Tvalor 2 sets an offset of two days on the link from Escavacao to
            // Formas.
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 303, SeqPredecessor = 301, Isinal = "", Tsinal = "+", Tvalor = 2, TipoItem = "T" });

            // The phase's working days over its tasks (19/04 to 23/04 less the holiday) are saved.
            aplicacao.RecalculaPertPorProjetoFasesTarefas(2);
            Assert.Equal(4, aplicacao.CarregaFaseNavisGe(30).Duracao);

            // Takes no arguments and runs after the links and phase durations are in place.
            PertBll.RecalculoPert();

            List<Atividade> tarefas = aplicacao.CarregaTarefasNavisGe(2);
            Atividade sapatas = tarefas.Find(t => t.Sequencia == 302);
            // PertOrdem numbers the three tasks 1 to 3 in list order.
            Assert.Equal(new[] { 1, 2, 3 }, tarefas.ConvertAll(t => t.PertOrdem));
            // Four calendar days less the holiday give 3.
            Assert.Equal(3, sapatas.Duracao);
            Assert.Equal(2, sapatas.Es);
            // Ef = Es + Duracao: 2 + 3 = 5. S of 0 means no slack.
            Assert.Equal(5, sapatas.Ef);
            Assert.Equal(0, sapatas.S);
            // The finish offset moves the end of Formas two days later, from 22/04 to 24/04.
            Assert.Equal(new DateTime(2027, 4, 24), tarefas.Find(t => t.Sequencia == 303).DtTermino);
            Atividade fase = aplicacao.CarregaFaseNavisGe(30);
            Assert.Equal(new DateTime(2027, 4, 19), fase.DtInicio);
            // The phase keeps its duration of 4 after the PERT pass.
            Assert.Equal(4, fase.Duracao);
        }

        [Fact]
        public void Predecessores_are_listed_and_excluded_from_the_unlinked()
        {
            AplicacaoFbBll aplicacao = new AplicacaoFbBll();
            aplicacao.InsertPredecessor(new Pert_Predecessores { SeqItemPai = 302, SeqPredecessor = 301, TipoItem = "T" });

            Assert.Equal(new List<int> { 301 }, aplicacao.ListarPredecessores(302));
            // Excludes 302 itself and its linked predecessor 301, leaving 303.
            Assert.Equal(new[] { 303 }, aplicacao.CarregaTarefasNaoVinculadasNavisGe(2, 302, 30).ConvertAll(t => t.Sequencia));
            // Returns true when the link existed and was removed.
            Assert.True(aplicacao.DeletePredecessor(302, 301));
            Assert.Empty(aplicacao.ListarPredecessores(302));
        }
    }
}
