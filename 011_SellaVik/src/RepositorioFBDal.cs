/*
 * Reads and writes a project's PERT schedule in Firebird: phases, tasks, predecessor links,
 * holidays, working-day settings, and the company and project rows. Phase and task reads share one
 * row shape. SqlFases and SqlTarefas alias the columns of OS_FASECAPA and DR_TAREFAS to the same
 * names and tag each row 'F' or 'T', so CarregaAtividades maps both into Atividade. Writes go
 * through Executa, and reads go through CarregaTabela, CarregaAtividades or CarregaPredecessores.
 * No state is kept between calls, so the public methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Entities;
using FirebirdSql.Data.FirebirdClient;
using Uteis;

namespace LorravexPertDAL
{
    /// <summary>
    /// Firebird access for the PERT schedule (schema in db/lorravex.sql). Phases are OS_FASECAPA
    /// rows and tasks are DR_TAREFAS rows of a project; each method opens its own connection from
    /// MetodosAuxiliares.ConnectionString.
    /// </summary>
    public class RepositorioFBDal
    {
        /// <summary>
        /// Phases have no parent, so PAI is the constant 0. TIPO is 'F'. The text ends with a space
        /// so callers can append their WHERE clause directly.
        /// </summary>
        private const string SqlFases = "SELECT SEQUENCIA, PROJETO, 0 AS PAI, CODIGO AS FASE, DESCRICAO, DTINICIO, DTTERMINO, PERTORDEM, DURACAO, ES, EF, LS, LF, S, 'F' AS TIPO FROM OS_FASECAPA ";
        /// <summary>
        /// A task's parent is the phase in its FASE column. FASE is cast to VARCHAR(20) so the FASE
        /// column has the same string type as the phase code in SqlFases. Column names and order
        /// must stay aligned with SqlFases, because CarregaAtividades reads both by these names.
        /// </summary>
        private const string SqlTarefas = "SELECT SEQUENCIA, PROJETO, FASE AS PAI, CAST(FASE AS VARCHAR(20)) AS FASE, TAREFA AS DESCRICAO, DATAINICIO AS DTINICIO, DATATERMINO AS DTTERMINO, PERTORDEM, DURACAO, ES, EF, LS, LF, S, 'T' AS TIPO FROM DR_TAREFAS ";

        /// <summary>
        /// Any exception while opening gives false and is discarded, including one from a malformed
        /// connection string; nothing is reported to the user.
        /// </summary>
        public Boolean TesteConnectionFireBird()
        {
            try
            {
                using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
                {
                    con.Open();
                    // Returning inside the using block still disposes and closes the connection
                    // before the value reaches the caller.
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The quoted identifiers make Firebird match the mixed-case table and column names
        /// exactly. The key is passed as a string parameter.
        /// </summary>
        public DataTable CarregaEmpresa(String seqEmpresa)
        {
            return CarregaTabela(@"select * from ""CF_Empresa"" where ""CF_Empresa"".""Empresa"" = @empresa", new FbParameter("@empresa", seqEmpresa));
        }

        /// <summary>
        /// Returns every column of the project row; the DataTable is empty when no project has that
        /// SEQUENCIA.
        /// </summary>
        public DataTable BuscaDadosProjeto(Int32 idProjeto)
        {
            return CarregaTabela("select * from DR_OBRAS where SEQUENCIA = @projeto", new FbParameter("@projeto", idProjeto));
        }

        #region Fases e Tarefas

        /// <summary>
        /// Ordered by SEQUENCIA, not by PERTORDEM, so this is not the PERT display order.
        /// </summary>
        public List<Atividade> CarregaFasesLorravexGe(Int32 idProjeto)
        {
            return CarregaAtividades(SqlFases + "WHERE PROJETO = @projeto ORDER BY SEQUENCIA", new FbParameter("@projeto", idProjeto));
        }

        public Atividade CarregaFaseLorravexGe(Int32 sequencia)
        {
            // Find with an always-true predicate returns the first item of the list, or
            // default(Atividade) when no row matches.
            return CarregaAtividades(SqlFases + "WHERE SEQUENCIA = @sequencia", new FbParameter("@sequencia", sequencia)).Find(a => true);
        }

        /// <summary>
        /// Lists the tasks of every phase of the project together, ordered by SEQUENCIA.
        /// </summary>
        public List<Atividade> CarregaTarefasLorravexGe(Int32 idProjeto)
        {
            return CarregaAtividades(SqlTarefas + "WHERE PROJETO = @projeto ORDER BY SEQUENCIA", new FbParameter("@projeto", idProjeto));
        }

        public Atividade CarregaTarefaLorravexGe(Int32 sequencia)
        {
            // Same single-row lookup as CarregaFaseLorravexGe, but against DR_TAREFAS.
            return CarregaAtividades(SqlTarefas + "WHERE SEQUENCIA = @sequencia", new FbParameter("@sequencia", sequencia)).Find(a => true);
        }

        /// <summary>
        /// The phases of the project other than seqPai that are not yet its predecessors.
        /// </summary>
        public List<Atividade> CarregaFasesNaoVinculadasLorravexGe(Int32 idProjeto, Int32 seqPai)
        {
            // The candidates are listed for linking as predecessors of phase seqPai. Example: for
            // project 5 and seqPai 12, the result is the phases of project 5 without 12 itself,
            // and without any phase already stored as a 'F' predecessor of 12, in PERTORDEM order.
            return CarregaAtividades(SqlFases + "WHERE PROJETO = @projeto AND SEQUENCIA <> @seqpai AND SEQUENCIA NOT IN " +
                "(SELECT SEQPREDECESSOR FROM PERT_PREDECESSORES WHERE SEQITEMPAI = @seqpai AND TIPOITEM = 'F') ORDER BY PERTORDEM",
                new FbParameter("@projeto", idProjeto), new FbParameter("@seqpai", seqPai));
        }

        /// <summary>
        /// The tasks of the phase seqFase other than seqPai that are not yet its predecessors.
        /// </summary>
        public List<Atividade> CarregaTarefasNaoVinculadasLorravexGe(Int32 idProjeto, Int32 seqPai, Int32 seqFase)
        {
            // Candidate predecessor tasks are restricted to a single phase (FASE = seqFase),
            // besides excluding seqPai and the tasks already linked to it as 'T' predecessors.
            return CarregaAtividades(SqlTarefas + "WHERE PROJETO = @projeto AND FASE = @fase AND SEQUENCIA <> @seqpai AND SEQUENCIA NOT IN " +
                "(SELECT SEQPREDECESSOR FROM PERT_PREDECESSORES WHERE SEQITEMPAI = @seqpai AND TIPOITEM = 'T') ORDER BY PERTORDEM",
                new FbParameter("@projeto", idProjeto), new FbParameter("@fase", seqFase), new FbParameter("@seqpai", seqPai));
        }

        #endregion

        #region Dias uteis

        /// <summary>
        /// Returns every row of FERIADOS with no filter or ordering; an empty list when the table
        /// is empty.
        /// </summary>
        public List<Feriados> CarregaFeriadosLorravexGe()
        {
            List<Feriados> feriados = new List<Feriados>();
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand("SELECT DIA, MES, ANO, TODOANO FROM FERIADOS", con))
            {
                con.Open();
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        feriados.Add(new Feriados
                        {
                            Dia = MetodosAuxiliares.RetornaObj<Int32>(dr, "DIA"),
                            Mes = MetodosAuxiliares.RetornaObj<Int32>(dr, "MES"),
                            Ano = dr["ANO"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ANO"]),
                            TodoAno = MetodosAuxiliares.RetornaObj<String>(dr, "TODOANO")
                        });
                    }
                }
            }
            return feriados;
        }

        /// <summary>
        /// 'S' in a column means that kind of day is worked; with no row, none of them is.
        /// </summary>
        public ConfiguracaoDiasUteisLorravexGe CarregaConfiguracaoDeDiasUteisLorravexGe()
        {
            // The object starts with its default flag values, and those are what the caller gets
            // when CONFIG_DIASUTEIS is empty.
            ConfiguracaoDiasUteisLorravexGe config = new ConfiguracaoDiasUteisLorravexGe();
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand("SELECT FIRST 1 SABADO, DOMINGO, FERIADO FROM CONFIG_DIASUTEIS", con))
            {
                con.Open();
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    // FIRST 1 with no ORDER BY reads an arbitrary single row if the table holds
                    // several.
                    if (dr.Read())
                    {
                        // Any value other than exactly "S" counts as not worked, including "s" or
                        // an empty column.
                        config.Sabado = MetodosAuxiliares.RetornaObj<String>(dr, "SABADO") == "S";
                        config.Domingo = MetodosAuxiliares.RetornaObj<String>(dr, "DOMINGO") == "S";
                        config.Feriado = MetodosAuxiliares.RetornaObj<String>(dr, "FERIADO") == "S";
                    }
                }
            }
            return config;
        }

        #endregion

        #region Pert_Predecessores

        /// <summary>
        /// Returns true when the row was inserted. Null Isinal or Tsinal are stored as empty
        /// strings by ParametrosPredecessor.
        /// </summary>
        public Boolean InsertPredecessor(Pert_Predecessores predecessor)
        {
            return Executa("INSERT INTO PERT_PREDECESSORES (SEQITEMPAI, SEQPREDECESSOR, ISINAL, TSINAL, IVALOR, TVALOR, TIPOITEM) " +
                "VALUES (@seqpai, @seqpred, @isinal, @tsinal, @ivalor, @tvalor, @tipo)", ParametrosPredecessor(predecessor));
        }

        /// <summary>
        /// The row is found by the pair SEQITEMPAI and SEQPREDECESSOR, not by SEQUENCIA, so every
        /// row with that pair is changed. Returns false when no row has the pair.
        /// </summary>
        public Boolean UpdatePredecessor(Pert_Predecessores predecessor)
        {
            return Executa("UPDATE PERT_PREDECESSORES SET ISINAL = @isinal, TSINAL = @tsinal, IVALOR = @ivalor, TVALOR = @tvalor, TIPOITEM = @tipo " +
                "WHERE SEQITEMPAI = @seqpai AND SEQPREDECESSOR = @seqpred", ParametrosPredecessor(predecessor));
        }

        /// <summary>
        /// Deletes by the same pair used in UpdatePredecessor; returns false when nothing was
        /// deleted.
        /// </summary>
        public Boolean DeletePredecessor(Int32 seqPai, Int32 seqPredecessor)
        {
            return Executa("DELETE FROM PERT_PREDECESSORES WHERE SEQITEMPAI = @seqpai AND SEQPREDECESSOR = @seqpred",
                new FbParameter("@seqpai", seqPai), new FbParameter("@seqpred", seqPredecessor));
        }

        /// <summary>
        /// Lists the links where seqPai is the successor item, ordered by the link's own SEQUENCIA.
        /// </summary>
        public List<Pert_Predecessores> ListarPredecessores(Int32 seqPai)
        {
            return CarregaPredecessores("WHERE SEQITEMPAI = @seqpai ORDER BY SEQUENCIA", new FbParameter("@seqpai", seqPai));
        }

        /// <summary>
        /// The links of every phase and task of the project.
        /// </summary>
        public List<Pert_Predecessores> ListarPredecessoresPorProjeto(Int32 idProjeto)
        {
            // TIPOITEM decides which table the successor's SEQUENCIA belongs to: phase keys are
            // checked against OS_FASECAPA and task keys against DR_TAREFAS. Both subqueries use
            // the same project parameter.
            return CarregaPredecessores("WHERE (TIPOITEM = 'F' AND SEQITEMPAI IN (SELECT SEQUENCIA FROM OS_FASECAPA WHERE PROJETO = @projeto)) " +
                "OR (TIPOITEM = 'T' AND SEQITEMPAI IN (SELECT SEQUENCIA FROM DR_TAREFAS WHERE PROJETO = @projeto)) ORDER BY SEQUENCIA",
                new FbParameter("@projeto", idProjeto));
        }

        #endregion

        #region UPDATE Ordem Atividade

        /// <summary>
        /// Puts the task last among the tasks of its phase.
        /// </summary>
        public Boolean UpdateOrdemTarefa(Int32 sequencia, Int32 seqPai)
        {
            // The maximum is taken over the phase given in seqPai, not the task's current phase,
            // and FASE itself is left unchanged. Example: if phase 7 has tasks with PERTORDEM 1, 2
            // and 4, the task gets 5. With no ordered task in the phase, COALESCE makes it 1.
            return Executa("UPDATE DR_TAREFAS SET PERTORDEM = (SELECT COALESCE(MAX(PERTORDEM), 0) + 1 FROM DR_TAREFAS WHERE FASE = @seqpai) WHERE SEQUENCIA = @sequencia",
                new FbParameter("@seqpai", seqPai), new FbParameter("@sequencia", sequencia));
        }

        /// <summary>
        /// Sets the order and moves the task to phase seqPai in one statement.
        /// </summary>
        public Boolean UpdateOrdemTarefa(Int32 sequencia, Int32 seqPai, Int32 ordem)
        {
            return Executa("UPDATE DR_TAREFAS SET PERTORDEM = @ordem, FASE = @seqpai WHERE SEQUENCIA = @sequencia",
                new FbParameter("@ordem", ordem), new FbParameter("@seqpai", seqPai), new FbParameter("@sequencia", sequencia));
        }

        public Boolean UpdateOrdemTarefaNulo(Int32 sequencia)
        {
            // A NULL PERTORDEM is ignored by MAX in the two "put last" updates, so the cleared
            // item does not affect the next order assigned.
            return Executa("UPDATE DR_TAREFAS SET PERTORDEM = NULL WHERE SEQUENCIA = @sequencia", new FbParameter("@sequencia", sequencia));
        }

        /// <summary>
        /// Puts the phase last among the phases of its project.
        /// </summary>
        public Boolean UpdateOrdemFase(Int32 sequencia)
        {
            // The correlated subquery uses alias F to take the maximum within the updated phase's
            // own project. Example: if project phases hold PERTORDEM 1 and 3, the phase gets 4; in
            // a project with no ordered phase it gets 1.
            return Executa("UPDATE OS_FASECAPA F SET PERTORDEM = (SELECT COALESCE(MAX(O.PERTORDEM), 0) + 1 FROM OS_FASECAPA O WHERE O.PROJETO = F.PROJETO) WHERE SEQUENCIA = @sequencia",
                new FbParameter("@sequencia", sequencia));
        }

        public Boolean UpdateOrdemFase(Int32 sequencia, Int32 ordem)
        {
            // Unlike the task overload, a phase keeps its project; only the order changes.
            return Executa("UPDATE OS_FASECAPA SET PERTORDEM = @ordem WHERE SEQUENCIA = @sequencia",
                new FbParameter("@ordem", ordem), new FbParameter("@sequencia", sequencia));
        }

        public Boolean UpdateOrdemFaseNulo(Int32 sequencia)
        {
            return Executa("UPDATE OS_FASECAPA SET PERTORDEM = NULL WHERE SEQUENCIA = @sequencia", new FbParameter("@sequencia", sequencia));
        }

        #endregion

        #region UPDATE Datas e colunas PERT

        /// <summary>
        /// Changes only the two dates; the PERT columns and duration are left as they are.
        /// </summary>
        public Boolean UpdateDatasTarefa(Int32 sequencia, DateTime dtIni, DateTime dtFim)
        {
            return Executa("UPDATE DR_TAREFAS SET DATAINICIO = @dtini, DATATERMINO = @dtfim WHERE SEQUENCIA = @sequencia",
                new FbParameter("@dtini", dtIni), new FbParameter("@dtfim", dtFim), new FbParameter("@sequencia", sequencia));
        }

        /// <summary>
        /// Same as UpdateDatasTarefa, but phases store their dates in DTINICIO and DTTERMINO.
        /// </summary>
        public Boolean UpdateDatasFase(Int32 sequencia, DateTime dtIni, DateTime dtFim)
        {
            return Executa("UPDATE OS_FASECAPA SET DTINICIO = @dtini, DTTERMINO = @dtfim WHERE SEQUENCIA = @sequencia",
                new FbParameter("@dtini", dtIni), new FbParameter("@dtfim", dtFim), new FbParameter("@sequencia", sequencia));
        }

        /// <summary>
        /// Only the phase duration is written; ES, EF, LS, LF and S are not recalculated here.
        /// </summary>
        public Boolean UpdateDuracaoFase(Int32 sequencia, Int32 duracao)
        {
            return Executa("UPDATE OS_FASECAPA SET DURACAO = @duracao WHERE SEQUENCIA = @sequencia",
                new FbParameter("@duracao", duracao), new FbParameter("@sequencia", sequencia));
        }

        /// <summary>
        /// Writes the dates, duration and PERT values ES, EF, LS, LF and S of one Atividade, keyed
        /// by its Sequencia.
        /// </summary>
        public Boolean UpdateColunasPertPorTarefa(Atividade atividade)
        {
            return Executa("UPDATE DR_TAREFAS SET DATAINICIO = @dtini, DATATERMINO = @dtfim, DURACAO = @duracao, ES = @es, EF = @ef, LS = @ls, LF = @lf, S = @s WHERE SEQUENCIA = @sequencia",
                ParametrosPert(atividade));
        }

        /// <summary>
        /// Uses the same parameters as the task version; only the date column names differ for
        /// OS_FASECAPA.
        /// </summary>
        public Boolean UpdateColunasPertPorFase(Atividade atividade)
        {
            return Executa("UPDATE OS_FASECAPA SET DTINICIO = @dtini, DTTERMINO = @dtfim, DURACAO = @duracao, ES = @es, EF = @ef, LS = @ls, LF = @lf, S = @s WHERE SEQUENCIA = @sequencia",
                ParametrosPert(atividade));
        }

        #endregion

        #region auxiliares

        /// <summary>
        /// The parameter names must match the UPDATE texts of both UpdateColunasPert methods, which
        /// share this one array.
        /// </summary>
        private static FbParameter[] ParametrosPert(Atividade a)
        {
            return new[] { new FbParameter("@dtini", a.DtInicio), new FbParameter("@dtfim", a.DtTermino), new FbParameter("@duracao", a.Duracao),
                new FbParameter("@es", a.Es), new FbParameter("@ef", a.Ef), new FbParameter("@ls", a.Ls), new FbParameter("@lf", a.Lf),
                new FbParameter("@s", a.S), new FbParameter("@sequencia", a.Sequencia) };
        }

        /// <summary>
        /// All seven names are used by both the INSERT and the UPDATE text, so one builder serves
        /// both. Null sign strings are sent as empty strings.
        /// </summary>
        private static FbParameter[] ParametrosPredecessor(Pert_Predecessores p)
        {
            return new[] { new FbParameter("@seqpai", p.SeqItemPai), new FbParameter("@seqpred", p.SeqPredecessor),
                new FbParameter("@isinal", p.Isinal ?? string.Empty), new FbParameter("@tsinal", p.Tsinal ?? string.Empty),
                new FbParameter("@ivalor", p.Ivalor), new FbParameter("@tvalor", p.Tvalor), new FbParameter("@tipo", p.TipoItem) };
        }

        /// <summary>
        /// Returns true when at least one row was affected. Exceptions are not caught and reach the
        /// caller.
        /// </summary>
        private static Boolean Executa(string sql, params FbParameter[] parametros)
        {
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand(sql, con))
            {
                cmd.Parameters.AddRange(parametros);
                con.Open();
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// There is no explicit Open, because DbDataAdapter.Fill opens the closed connection itself
        /// and closes it again after filling.
        /// </summary>
        private static DataTable CarregaTabela(string sql, params FbParameter[] parametros)
        {
            DataTable tabela = new DataTable();
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand(sql, con))
            using (FbDataAdapter da = new FbDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parametros);
                da.Fill(tabela);
            }
            return tabela;
        }

        /// <summary>
        /// Each column is read by the alias names set in SqlFases and SqlTarefas. A query without
        /// those aliases would not map onto Atividade.
        /// </summary>
        private static List<Atividade> CarregaAtividades(string sql, params FbParameter[] parametros)
        {
            List<Atividade> atividades = new List<Atividade>();
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand(sql, con))
            {
                cmd.Parameters.AddRange(parametros);
                con.Open();
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        atividades.Add(new Atividade
                        {
                            Sequencia = MetodosAuxiliares.RetornaObj<Int32>(dr, "SEQUENCIA"),
                            Projeto = MetodosAuxiliares.RetornaObj<Int32>(dr, "PROJETO"),
                            Pai = MetodosAuxiliares.RetornaObj<Int32>(dr, "PAI"),
                            Fase = MetodosAuxiliares.RetornaObj<String>(dr, "FASE"),
                            Descricao = MetodosAuxiliares.RetornaObj<String>(dr, "DESCRICAO"),
                            DtInicio = MetodosAuxiliares.RetornaObj<DateTime>(dr, "DTINICIO"),
                            DtTermino = MetodosAuxiliares.RetornaObj<DateTime>(dr, "DTTERMINO"),
                            PertOrdem = MetodosAuxiliares.RetornaObj<Int32>(dr, "PERTORDEM"),
                            Duracao = MetodosAuxiliares.RetornaObj<Int32>(dr, "DURACAO"),
                            Es = MetodosAuxiliares.RetornaObj<Int32>(dr, "ES"),
                            Ef = MetodosAuxiliares.RetornaObj<Int32>(dr, "EF"),
                            Ls = MetodosAuxiliares.RetornaObj<Int32>(dr, "LS"),
                            Lf = MetodosAuxiliares.RetornaObj<Int32>(dr, "LF"),
                            S = MetodosAuxiliares.RetornaObj<Int32>(dr, "S"),
                            Tipo = MetodosAuxiliares.RetornaObj<String>(dr, "TIPO")
                        });
                    }
                }
            }
            return atividades;
        }

        /// <summary>
        /// The where text is appended after the fixed column list, so callers pass it starting with
        /// WHERE. Values travel only as parameters.
        /// </summary>
        private static List<Pert_Predecessores> CarregaPredecessores(string where, params FbParameter[] parametros)
        {
            List<Pert_Predecessores> lista = new List<Pert_Predecessores>();
            using (FbConnection con = new FbConnection(MetodosAuxiliares.ConnectionString))
            using (FbCommand cmd = new FbCommand("SELECT SEQUENCIA, SEQITEMPAI, SEQPREDECESSOR, ISINAL, TSINAL, IVALOR, TVALOR, TIPOITEM FROM PERT_PREDECESSORES " + where, con))
            {
                cmd.Parameters.AddRange(parametros);
                con.Open();
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        lista.Add(new Pert_Predecessores
                        {
                            Sequencia = MetodosAuxiliares.RetornaObj<Int32>(dr, "SEQUENCIA"),
                            SeqItemPai = MetodosAuxiliares.RetornaObj<Int32>(dr, "SEQITEMPAI"),
                            SeqPredecessor = MetodosAuxiliares.RetornaObj<Int32>(dr, "SEQPREDECESSOR"),
                            Isinal = MetodosAuxiliares.RetornaObj<String>(dr, "ISINAL"),
                            Tsinal = MetodosAuxiliares.RetornaObj<String>(dr, "TSINAL"),
                            Ivalor = MetodosAuxiliares.RetornaObj<Int32>(dr, "IVALOR"),
                            Tvalor = MetodosAuxiliares.RetornaObj<Int32>(dr, "TVALOR"),
                            TipoItem = MetodosAuxiliares.RetornaObj<String>(dr, "TIPOITEM")
                        });
                    }
                }
            }
            return lista;
        }

        #endregion
    }
}
