/*
 * Recomputes a project's PERT schedule for the project held in MetodosAuxiliares.ProjetoId. Phases
 * and tasks are loaded through RepositorioFBDal, and missing PERT order values are written back.
 * Dates and working-day durations are then derived, predecessor links are wired, and a forward and
 * backward pass fills Es, Ef, Ls, Lf and slack S, which are saved per task and per phase.
 * RecalculoPert is the entry point and always calls OrdenarPert before reloading the data. Each
 * public method opens its own repository and reloads holidays and working-day settings, so no
 * state is kept between calls apart from the shared project id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorravexPertDAL;
using Entities;
using Uteis;
using System.Windows.Forms;

namespace SellaVik
{
    public static class PertBll
    {
        /// <summary>
        /// Writes a PERT order for every phase of the current project whose PertOrdem is 0, then
        /// for every zero-order task under it, matched by Pai equal to the phase's Sequencia. Only
        /// the database is written: the loaded Atividade objects keep PertOrdem 0. Tasks whose Pai
        /// matches no loaded phase are never visited.
        /// </summary>
        public static void OrdenarPert()
        {
            RepositorioFBDal repositorio = new RepositorioFBDal();

            // Sorting ascending on PertOrdem means phases with PertOrdem 0 are reached first.
            List<Atividade> listFases = repositorio.CarregaFasesLorravexGe(MetodosAuxiliares.ProjetoId).OrderBy(f => f.PertOrdem).ToList();
            List<Atividade> listTarefas = repositorio.CarregaTarefasLorravexGe(MetodosAuxiliares.ProjetoId);

            foreach (Atividade fase in listFases)
            {
                if (fase.PertOrdem == 0)
                {
                    repositorio.UpdateOrdemFase(fase.Sequencia);
                }

                List<Atividade> listTarefasPorFase = listTarefas.Where(t => t.Pai == fase.Sequencia).ToList();

                foreach (Atividade tarefa in listTarefasPorFase)
                {
                    if (tarefa.PertOrdem == 0)
                    {
                        repositorio.UpdateOrdemTarefa(tarefa.Sequencia, fase.Sequencia);
                    }
                }
            }
        }

        /// <summary>
        /// Processes each phase in the order the repository returns it. It derives the phase's
        /// dates from its tasks and an optional single predecessor offset, counts working-day
        /// durations and links phase predecessors. It then does the same for each task, runs the
        /// PERT passes over that phase's tasks and saves them. Phase PERT values are computed and
        /// saved only after every phase has been processed, so links added late in the loop are
        /// already in place.
        /// </summary>
        public static void RecalculoPert()
        {
            try
            {
                // Runs first so missing PertOrdem values are stored before phases and tasks are
                // reloaded below.
                OrdenarPert();

                var repositorio = new RepositorioFBDal();
                List<Pert_Predecessores> listaPredecessoresPorProjeto;
                // All predecessor records of the project are loaded once and filtered in memory.
                // TipoItem "F" marks phase links and "T" marks task links. SeqItemPai is the item
                // that depends on SeqPredecessor.
                listaPredecessoresPorProjeto = repositorio.ListarPredecessoresPorProjeto(MetodosAuxiliares.ProjetoId);
                
                List<Feriados> listFeriados = repositorio.CarregaFeriadosLorravexGe();
                ConfiguracaoDiasUteisLorravexGe config = repositorio.CarregaConfiguracaoDeDiasUteisLorravexGe();
                // Unlike OrdenarPert, this list is not sorted by PertOrdem, and its order is the
                // order the PERT passes later walk.
                List<Atividade> listFases = repositorio.CarregaFasesLorravexGe(MetodosAuxiliares.ProjetoId);
                List<Atividade> listatividades = repositorio.CarregaTarefasLorravexGe(MetodosAuxiliares.ProjetoId);

                for (int i = 0; i < listFases.Count; i++)
                {
                    List<Atividade> tarefas;
                    tarefas = listatividades.Where(t => t.Pai == listFases[i].Sequencia).ToList();

                    if (listFases[i].PertOrdem == 0)
                    {
                        repositorio.UpdateOrdemFase(listFases[i].Sequencia);
                    }

                    // The task with the earliest DtInicio and the one with the latest DtTermino
                    // give the phase's span. Both are null when the phase has no tasks, which
                    // selects the branches below.
                    Atividade dtInicio = tarefas.OrderBy(t => t.DtInicio).ThenBy(p => p.DtInicio).FirstOrDefault();
                    Atividade dtTermino = tarefas.OrderByDescending(t => t.DtTermino).ThenBy(p => p.DtInicio).FirstOrDefault();

                    // An offset from a predecessor record is applied only when the phase has
                    // exactly one such record; with none or several, the dates are taken
                    // unchanged.
                    List<Pert_Predecessores> faseFilhoLista = listaPredecessoresPorProjeto.Where(p => p.SeqItemPai == listFases[i].Sequencia && p.TipoItem == "F").ToList();

                    // With tasks present, the duration is counted in working days from the
                    // earliest task start to the latest task finish found above, not from the
                    // phase dates set inside this block.
                    if (dtInicio != null && (dtTermino != null))
                    {
                        if (faseFilhoLista.Count == 1)
                        {
                           
                            // Isinal/Ivalor shift the start and take priority; Tsinal/Tvalor shift
                            // the finish only when Isinal is empty. Sign and amount are passed to
                            // CalculaDataConformeConfigPredecessor as they stand.
                            if (faseFilhoLista[0].Isinal != string.Empty)
                            {
                                listFases[i].DtInicio = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(dtInicio.DtInicio, faseFilhoLista[0].Isinal, faseFilhoLista[0].Ivalor); ;
                                listFases[i].DtTermino = dtTermino.DtTermino;
                            }
                            else if (faseFilhoLista[0].Tsinal != string.Empty)
                            {
                                listFases[i].DtInicio = dtInicio.DtInicio;
                                listFases[i].DtTermino = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(dtTermino.DtTermino, faseFilhoLista[0].Tsinal, faseFilhoLista[0].Tvalor); ;
                            }
                            else
                            {
                                listFases[i].DtInicio = dtInicio.DtInicio;
                                listFases[i].DtTermino = dtTermino.DtTermino;
                            }

                        }
                        else
                        {
                            listFases[i].DtInicio = dtInicio.DtInicio;
                            listFases[i].DtTermino =dtTermino.DtTermino;
                        }
                        // Calclular duracao
                        listFases[i].Duracao = MetodosAuxiliares.DiasUteisLorravexGE(dtInicio.DtInicio, dtTermino.DtTermino, listFeriados, config);
                    }
                    else if(faseFilhoLista.Count == 1)
                    {

                        // Without tasks, the phase's own stored dates are shifted in place with
                        // the same start-before-finish priority, and the duration is recounted
                        // from them.
                        if (faseFilhoLista[0].Isinal != string.Empty)
                        {
                            listFases[i].DtInicio = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(listFases[i].DtInicio, faseFilhoLista[0].Isinal, faseFilhoLista[0].Ivalor);
                        }
                        else if (faseFilhoLista[0].Tsinal != string.Empty)
                        {
                            listFases[i].DtTermino = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(listFases[i].DtTermino, faseFilhoLista[0].Tsinal, faseFilhoLista[0].Tvalor);
                        }

                        listFases[i].Duracao = MetodosAuxiliares.DiasUteisLorravexGE(listFases[i].DtInicio, listFases[i].DtTermino, listFeriados, config); ;
                    }
                    else
                    {
                        // Calclular duracao
                        listFases[i].Duracao = MetodosAuxiliares.DiasUteisLorravexGE(listFases[i].DtInicio, listFases[i].DtTermino, listFeriados, config);
                    }

                    // Number of phase-type predecessor records for this phase. It sizes
                    // Predecessores so that record r owns slot r.
                    int predSeqItemPai = listaPredecessoresPorProjeto.Count(p => p.SeqItemPai == listFases[i].Sequencia && p.TipoItem == "F");

                    if (predSeqItemPai != 0)
                    {
                        // A slot is filled only when ChecaAtividade finds the predecessor among
                        // the phases, so an unmatched record leaves its slot null.
                        // CalculoFormulasPert then gives this phase Es 0.
                        listFases[i].Predecessores = new Atividade[predSeqItemPai];
                        int pred = 0;
                        Pert_Predecessores[] prs = listaPredecessoresPorProjeto.Where(p => p.SeqItemPai == listFases[i].Sequencia && p.TipoItem == "F").ToArray();
                        for (int r = 0; r < predSeqItemPai; r++)
                        {
                            pred = prs[r].SeqPredecessor;
                            Atividade predecessor = new Atividade();

                            if ((predecessor = predecessor.ChecaAtividade(listFases.ToArray(), pred, i)) != null)
                            {

                                listFases[i].Predecessores[r] = predecessor;

                                // The predecessor's entry in listFases is replaced by the
                                // Atividade that SetSuccessores returns for it and the current
                                // phase. This is the same list CalculoFormulasPert later walks.
                                listFases[predecessor.GetIndex(listFases.ToArray(), predecessor, i)] =
                                predecessor.SetSuccessores(predecessor, listFases[i]);
                            }
                           
                        }
                    }

                    // Tasks follow the same steps as the phase: store a missing order, apply a
                    // single predecessor's start or finish offset, count working days, then link
                    // predecessors. The predecessor lookup is given only this phase's tasks.
                    for (int j = 0; j < tarefas.Count(); j++)
                    {
                        // grava ordem da tarefa
                        if (tarefas[j].PertOrdem == 0)
                        {
                            repositorio.UpdateOrdemTarefa(tarefas[j].Sequencia, listFases[i].Sequencia);
                        }
                        
                        List<Pert_Predecessores> tarefa_faseFilhoLista = listaPredecessoresPorProjeto.Where(p => p.SeqItemPai == tarefas[j].Sequencia && p.TipoItem == "T").ToList();

                        if (tarefa_faseFilhoLista.Count == 1)
                        {
                            if (tarefa_faseFilhoLista[0].Isinal != string.Empty)
                            {
                                tarefas[j].DtInicio = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(tarefas[j].DtInicio, tarefa_faseFilhoLista[0].Isinal, tarefa_faseFilhoLista[0].Ivalor); ;
                            }
                            else if (tarefa_faseFilhoLista[0].Tsinal != string.Empty)
                            {
                                tarefas[j].DtTermino = MetodosAuxiliares.CalculaDataConformeConfigPredecessor(tarefas[j].DtTermino, tarefa_faseFilhoLista[0].Tsinal, tarefa_faseFilhoLista[0].Tvalor); ;
                            }
                        }

                        // Calclular duracao
                        tarefas[j].Duracao = MetodosAuxiliares.DiasUteisLorravexGE(tarefas[j].DtInicio, tarefas[j].DtTermino, listFeriados, config);

                        int predSeqItemPaiTarefa = listaPredecessoresPorProjeto.Count(p => p.SeqItemPai == tarefas[j].Sequencia && p.TipoItem == "T");
                        if (predSeqItemPaiTarefa != 0)
                        {
                            tarefas[j].Predecessores = new Atividade[predSeqItemPaiTarefa];
                            int pred = 0;
                            Pert_Predecessores[] prs = listaPredecessoresPorProjeto.Where(p => p.SeqItemPai == tarefas[j].Sequencia && p.TipoItem == "T").ToArray();

                            for (int r = 0; r < predSeqItemPaiTarefa; r++)
                            {
                                pred = prs[r].SeqPredecessor;
                                Atividade predecessor = new Atividade();

                                if ((predecessor = predecessor.ChecaAtividade(tarefas.ToArray(), pred, j)) != null)
                                {
                                    if (predecessor != null)
                                    {
                                        tarefas[j].Predecessores[r] = predecessor;
                                    }

                                    // As with phases, the returned Atividade replaces the
                                    // predecessor's entry in tarefas, the list handed to
                                    // CalculoFormulasPert below.
                                    tarefas[predecessor.GetIndex(tarefas.ToArray(), predecessor, j)] = predecessor.SetSuccessores(predecessor, tarefas[j]);
                                }
                            }
                        }
                    }
                
                    // Calcular formulas no array tarefas
                    if (tarefas.Count > 0)
                    {
                        // The passes get only this phase's tasks, so task Es and Ef are counted
                        // from 0 within the phase. The Count guard keeps an empty list away from
                        // list.Max, which throws on an empty sequence.
                        Atividade[] arrayTarefaPert = CalculoFormulasPert(tarefas.ToArray());
                        foreach (Atividade atividade in arrayTarefaPert)
                        {
                            repositorio.UpdateColunasPertPorTarefa(atividade);
                        }

                    }

                }
                // Calcular formulas no array listFases
                if (listFases.Count > 0)
                {
                    // Runs after all phases have their Predecessores and Successores set. The
                    // guard keeps a project with no phases from reaching list.Max.
                    Atividade[] arrayFasePert = CalculoFormulasPert(listFases.ToArray());
                    foreach (Atividade atividade in arrayFasePert)
                    {
                        repositorio.UpdateColunasPertPorFase(atividade);
                    }


                }
            }
            catch (Exception)
            {
                // A bare throw; rethrows with the original stack trace, so callers see the
                // repository or calculation error unchanged.
                throw;
            }
        }

        /// <summary>
        /// The forward pass, in array order, sets Es to the largest predecessor Ef and Ef = Es +
        /// Duracao. The backward pass, from the end, sets Lf to the smallest successor Ls, or the
        /// project finish when there are none, then Ls = Lf - Duracao and S = Ls - Es. Linked
        /// values are current only if those objects are array elements met earlier in the pass.
        /// Example: A (3, no predecessors) and B (2, after A) give A 0-3 and B 3-5; backward, B
        /// gets Lf 5, Ls 3, S 0 and A gets Lf 3, Ls 0, S 0, so both are critical. The array is
        /// changed in place.
        /// </summary>
        private static Atividade[] CalculoFormulasPert(Atividade[] list)
        {
            // Calcular es e ef de azul para verde
            for (int i = 0; i < list.Count(); i++)
            {
                // All five values are cleared before this activity's Es is computed, so no value
                // from the loaded data survives for it.
                list[i].Ef = 0;
                list[i].Es = 0;
                list[i].Lf = 0;
                list[i].Ls = 0;
                list[i].S = 0;


                if (list[i].Predecessores != null)
                {
                    bool nullPredecessorExists = false;
                    foreach (Atividade predecessor in list[i].Predecessores)
                    {
                        if (object.Equals(predecessor, null))
                        {
                            nullPredecessorExists = true;
                            break;
                        }
                    }

                    // A single null slot sets Es to 0 for the whole activity rather than skipping
                    // that one predecessor.
                    list[i].Es = nullPredecessorExists == false ? list[i].Predecessores.Max(m => m.Ef) : 0;

                }
                else
                {
                    list[i].Es = 0;
                }

                list[i].Ef = list[i].Es + list[i].Duracao;
            }

            // The latest early finish across the array is the project finish, used as Lf for
            // activities without successors.
            int tempef = list.Max(m => m.Ef);
            //Calcular ls e lf de verde para azul
            for (int i = list.Count() - 1; i >= 0; i--)
            {
                if (list[i].Successores != null)
                {
                    bool nullSuccessorExists = false;
                    foreach (Atividade sucessor in list[i].Successores)
                    {
                        if (object.Equals(sucessor, null))
                        {
                            nullSuccessorExists = true;
                            break;
                        }
                    }

                    // A null successor slot gives Lf 0, so Ls becomes -Duracao.
                    list[i].Lf = nullSuccessorExists == false ? list[i].Successores.Min(m => m.Ls) : 0;

                }
                else
                {
                    list[i].Lf = tempef;
                }

                list[i].Ls = list[i].Lf - list[i].Duracao;
                // S of 0 marks a critical activity, which is what CaminhoCritico selects.
                list[i].S = list[i].Ls - list[i].Es;
            }

            return list;
        }

        /// <summary>
        /// Shows two message boxes. The first lists the descriptions of zero-slack activities
        /// joined by " / " with a trailing separator; for example, A(S 0), B(S 2), C(S 0) gives
        /// "Caminho critico: A / C / ". The second shows the total, taken from the last element's
        /// Ef, so it equals the project finish only when that element has the largest Ef. An empty
        /// array throws IndexOutOfRangeException at that index.
        /// </summary>
        public static void CaminhoCritico(Atividade[] list)
        {
            string caminhoCritico = string.Empty;

            foreach (Atividade item in list)
            {
                if (item.S == 0)
                {
                    caminhoCritico = caminhoCritico + item.Descricao + " / ";
                }
            }

            MessageBox.Show("Caminho critico: " + caminhoCritico);
            MessageBox.Show("Total: " + list[list.Length - 1].Ef);
        }

        /// <summary>
        /// Loads holidays and working-day settings on every call and passes them, with the
        /// arguments, to MetodosAuxiliares.CalculaDataPorQuantidaDias, which computes the resulting
        /// date.
        /// </summary>
        public static DateTime CalculaDataPorQuantidaDias(DateTime dInicio, int QtdDias, bool DiasUteis)
        {
            RepositorioFBDal repositorio = new RepositorioFBDal();
            List<Feriados> listFeriados = repositorio.CarregaFeriadosLorravexGe();
            ConfiguracaoDiasUteisLorravexGe config = repositorio.CarregaConfiguracaoDeDiasUteisLorravexGe();

            return MetodosAuxiliares.CalculaDataPorQuantidaDias( dInicio, QtdDias, DiasUteis, listFeriados, config);
        }

        /// <summary>
        /// Same name as the overload above but returns a count: the working days between the two
        /// dates according to DiasUteisLorravexGE, with holidays and settings reloaded on each
        /// call.
        /// </summary>
        public static int CalculaDataPorQuantidaDias(DateTime dInicio, DateTime dTermino)
        {
            RepositorioFBDal repositorio = new RepositorioFBDal();
            List<Feriados> listFeriados = repositorio.CarregaFeriadosLorravexGe();
            ConfiguracaoDiasUteisLorravexGe config = repositorio.CarregaConfiguracaoDeDiasUteisLorravexGe();

            return MetodosAuxiliares.DiasUteisLorravexGE(dInicio, dTermino, listFeriados, config);
        }
    }
}
