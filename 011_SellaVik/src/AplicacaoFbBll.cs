/*
 * Business layer between the screens and RepositorioFBDal: each method creates its own repository
 * instance, so no state is shared between calls, and most methods just forward their arguments and
 * return the repository's result. Two methods do more. CarregaItensPertPorProjeto builds a
 * two-level TreeList of phases with their tasks and then runs the critical-path calculation on the
 * phases. RecalculaPertPorProjetoFasesTarefas recomputes each phase's duration in working days
 * from its tasks' dates and writes it back. In both, a task belongs to a phase when the task's Pai
 * equals the phase's Sequencia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Entities;
using LorravexPertDAL;
using DevExpress.XtraTreeList;
using Uteis;
using DevExpress.XtraTreeList.Nodes;



namespace SellaVik
{
    public class AplicacaoFbBll
    {
        /// <summary>
        /// Passes through the repository's connection test result.
        /// </summary>
        public Boolean TesteConnectionFireBird()
        {
            RepositorioFBDal conn = new RepositorioFBDal();
            return conn.TesteConnectionFireBird();
        }

        public DataTable CarregaEmpresa(String seqEmpresa)
        {
            RepositorioFBDal carregaEmpresa = new RepositorioFBDal();
            return carregaEmpresa.CarregaEmpresa(seqEmpresa);
        }

        public DataTable BuscaDadosProjeto(Int32 idProjeto)
        {
            RepositorioFBDal buscaDadosProjeto = new RepositorioFBDal();
            return buscaDadosProjeto.BuscaDadosProjeto(idProjeto);
        }

        /// <summary>
        /// Clears the tree and rebuilds it. Phases become root nodes in PertOrdem order, and each
        /// phase's tasks become its children. Each node carries Sequencia, Pai, Descricao, start,
        /// Duracao, end, the type flag ("F" for phase, "T" for task) and whether S is zero or
        /// below.
        /// </summary>
        public void CarregaItensPertPorProjeto(Int32 idProjeto, TreeList treePert)
        {
            treePert.Nodes.Clear();
            RepositorioFBDal repFb = new RepositorioFBDal();
            // fases is a deferred query over the list loaded once here. It is enumerated by the
            // loop and again by ToArray at the end, so both see the same objects in the same
            // order.
            IOrderedEnumerable<Atividade> fases = repFb.CarregaFasesLorravexGe(idProjeto).OrderBy(f => f.PertOrdem);
            List<Atividade> tarefas = repFb.CarregaTarefasLorravexGe(idProjeto);

            foreach (Atividade fase in fases)
            {
                // Deferred as well: it is evaluated for the minimum, for the maximum and for the
                // child loop. A phase with no tasks yields an empty sequence.
                var predFases = tarefas.Where(t => t.Pai == fase.Sequencia).OrderBy(t => t.PertOrdem);

                // The task with the earliest start. It is null only when the phase has no tasks.
                Atividade minDtInicio = predFases.OrderBy(t => t.DtInicio).ThenBy(p => p.DtInicio).FirstOrDefault();
                // The task with the latest end, with ties broken by the earlier start.
                Atividade maxDtFim = predFases.OrderByDescending(t => t.DtTermino).ThenBy(p => p.DtInicio).FirstOrDefault();

                TreeListNode fase_atual = null;

                // A phase with tasks displays their overall span rather than its own dates, while
                // keeping its stored Duracao. Example: tasks running days 3–5 and 4–10 show the
                // phase as day 3 to day 10.
                if (minDtInicio != null && maxDtFim != null)
                {
                    fase_atual = treePert.AppendNode(new object[] { fase.Sequencia, fase.Pai, fase.Descricao,
                    minDtInicio.DtInicio, fase.Duracao, maxDtFim.DtTermino, "F", (fase.S <= 0) }, null);
                }
                else
                {
                    // A phase without tasks shows its own stored start and end dates.
                    fase_atual = treePert.AppendNode(new object[] { fase.Sequencia, fase.Pai, fase.Descricao,
                    fase.DtInicio, fase.Duracao, fase.DtTermino, "F", (fase.S <= 0) }, null);
                }

                // Children are added in PertOrdem order under the node just created for this
                // phase.
                foreach (Atividade tarefa in predFases)
                {
                    treePert.AppendNode(new object[] { tarefa.Sequencia, tarefa.Pai, tarefa.Descricao,
                                tarefa.DtInicio, tarefa.Duracao, tarefa.DtTermino, "T", (tarefa.S <= 0) }, fase_atual);
                }
            }

            // Runs after the tree is filled and receives the phases in PertOrdem order.
            PertBll.CaminhoCritico(fases.ToArray());
        }

    /// <summary>
    /// Holidays and the working-day configuration are loaded once and reused for every phase. Each
    /// phase's new Duracao is written back with one update per phase, whether or not the value
    /// changed. Tasks and phase dates are not modified.
    /// </summary>
    public void RecalculaPertPorProjetoFasesTarefas(int idProjeto)
    {
      RepositorioFBDal repFb = new RepositorioFBDal();
      List<Feriados> Listferiados = repFb.CarregaFeriadosLorravexGe();
      ConfiguracaoDiasUteisLorravexGe conf = repFb.CarregaConfiguracaoDeDiasUteisLorravexGe();
      List<Atividade> fases = repFb.CarregaFasesLorravexGe(idProjeto);
      List<Atividade> tarefas = repFb.CarregaTarefasLorravexGe(idProjeto);

      foreach (Atividade fase in fases)
      {
        var predFases = tarefas.Where(t => t.Pai == fase.Sequencia);

        Atividade minDtInicio = predFases.OrderBy(t => t.DtInicio).ThenBy(p => p.DtInicio).FirstOrDefault();
        Atividade maxDtFim = predFases.OrderByDescending(t => t.DtTermino).ThenBy(p => p.DtInicio).FirstOrDefault();

        if (minDtInicio != null && maxDtFim != null)
        {
          // The phase duration counts working days across the span of its tasks, using the loaded
          // holidays and configuration.
          fase.Duracao = MetodosAuxiliares.DiasUteisLorravexGE(minDtInicio.DtInicio, maxDtFim.DtTermino, Listferiados, conf);
        }
        else
        {
          // With no tasks, the phase's own dates define the span that is counted.
          fase.Duracao = MetodosAuxiliares.DiasUteisLorravexGE(fase.DtInicio, fase.DtTermino, Listferiados, conf);
        }
        // The value is also kept on the in-memory Atividade, but that list is local and discarded
        // after the loop.
        repFb.UpdateDuracaoFase(fase.Sequencia, fase.Duracao);
      }
    }

        #region Pert_Predecessores

        public Boolean InsertPredecessor(Pert_Predecessores predecessor)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.InsertPredecessor(predecessor);
        }

        public Boolean UpdatePredecessor(Pert_Predecessores predecessor)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdatePredecessor(predecessor);
        }

        public Boolean DeletePredecessor(Int32 seqPai, Int32 seqPredecessor)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.DeletePredecessor(seqPai, seqPredecessor);
        }

        /// <summary>
        /// Reduces the repository records to their SeqPredecessor values, in the order returned.
        /// The result is an empty list when there are none.
        /// </summary>
        public List<Int32> ListarPredecessores(Int32 seqPai)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            List<Int32> retorno = new List<Int32>();
            List<Pert_Predecessores> teste = repFb.ListarPredecessores(seqPai);
            foreach (Pert_Predecessores pert in teste)
            {
                retorno.Add(pert.SeqPredecessor);
            }

            return retorno;
        }

        public List<Pert_Predecessores> ListarPredecessoresPorProjeto(Int32 idProjeto)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.ListarPredecessoresPorProjeto(idProjeto);
        }

        #endregion

        #region CarregaNaoVinculadas

        public List<Atividade> CarregaFasesNaoVinculadasNavisGe(Int32 idProjeto, Int32 seqPai)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaFasesNaoVinculadasLorravexGe(idProjeto, seqPai);
        }

        public List<Atividade> CarregaTarefasNaoVinculadasNavisGe(Int32 idProjeto, Int32 seqPai, Int32 seqFase)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaTarefasNaoVinculadasLorravexGe(idProjeto, seqPai, seqFase);
        }

        #endregion

        #region UPDATE Oredm Atividade

        /// <summary>
        /// Forwards without an explicit order value; the order assigned is decided by the
        /// repository.
        /// </summary>
        public Boolean UpdateOrdemTarefa(Int32 sequencia, Int32 seqPai)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemTarefa(sequencia, seqPai);
        }

        /// <summary>
        /// Same as the overload above, but with the order value supplied by the caller.
        /// </summary>
        public Boolean UpdateOrdemTarefa(Int32 sequencia, Int32 seqPai, Int32 ordem)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemTarefa(sequencia, seqPai, ordem);
        }

        /// <summary>
        /// Forwards to the repository method that clears the task's order.
        /// </summary>
        public Boolean UpdateOrdemTarefaNulo(Int32 sequencia)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemTarefaNulo(sequencia);
        }

        /// <summary>
        /// Forwards without an explicit order value, as in UpdateOrdemTarefa.
        /// </summary>
        public Boolean UpdateOrdemFase(Int32 sequencia)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemFase(sequencia);
        }

        public Boolean UpdateOrdemFase(Int32 sequencia, Int32 ordem)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemFase(sequencia, ordem);
        }

        /// <summary>
        /// Forwards to the repository method that clears the phase's order.
        /// </summary>
        public Boolean UpdateOrdemFaseNulo(Int32 sequencia)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateOrdemFaseNulo(sequencia);
        }

        #endregion

        #region Fases e Tarefas

        public List<Atividade> CarregaFasesNavisGe(Int32 idProjeto)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaFasesLorravexGe(idProjeto);
        }

        public Atividade CarregaFaseNavisGe(Int32 sequencia)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaFaseLorravexGe(sequencia);
        }

        public List<Atividade> CarregaTarefasNavisGe(Int32 idProjeto)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaTarefasLorravexGe(idProjeto);
        }

        public Atividade CarregaTarefaNavisGe(Int32 sequencia)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.CarregaTarefaLorravexGe(sequencia);
        }

        #endregion

        #region UPDATE Datas Atividade

        /// <summary>
        /// Writes only the task's dates. The owning phase's duration is not recalculated here; that
        /// happens in RecalculaPertPorProjetoFasesTarefas.
        /// </summary>
        public Boolean UpdateDatasTarefa(Int32 sequencia, DateTime dtIni, DateTime dtFim)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateDatasTarefa(sequencia, dtIni, dtFim);
        }

        /// <summary>
        /// Writes only the phase's stored dates. When the phase has tasks, the tree still displays
        /// the task span instead.
        /// </summary>
        public Boolean UpdateDatasFase(Int32 sequencia, DateTime dtIni, DateTime dtFim)
        {
            RepositorioFBDal repFb = new RepositorioFBDal();
            return repFb.UpdateDatasFase(sequencia, dtIni, dtFim);
        }

        #endregion

    }
}
