/*
 * Sends one task record to the remote service, either by DELETE with the key alone or by INSERT or
 * UPDATE after TarefaDal.TarefaNavisGe reads the record. The client is opened before the switch,
 * so an unrecognised action opens and disposes it without a call and returns the default
 * CyretixSyncSR. A TimeoutException becomes retorno_id 4 with "TIMEOUT".
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    public class TarefaApp
    {
        /// <summary>
        /// Função para enviar as Tarefas do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioTarefa(CyretixSYNC cyretix)
        {
            TarefaDal appTarefa = new TarefaDal();
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                //DELETE do Tarefa no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Deletion passes only the key and Uteis.Token, with no local read.
                        cyretixRetorno = cliente.DeleteTarefa(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {

                    //Busca os dados do Tarefa LorravexGerencial que foram atualizados no sync.
                    NGES_Tarefa dadosTarefa = appTarefa.TarefaNavisGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        switch (cyretix.Acao)
                        {
                            case "INSERT":
                                cyretixRetorno = cliente.InsertTarefa(dadosTarefa, Uteis.Token);
                                break;
                            case "UPDATE":
                                cyretixRetorno = cliente.UpdateTarefa(dadosTarefa, Uteis.Token);
                                break;
                        }
                    }
                }
            }
            catch (TimeoutException e)
            {
                // The result object created at the start is reused here, since the timed-out call
                // assigned nothing. Other exceptions are not caught.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }
    }
}
