/*
 * Sends one project record to the remote service, either by DELETE with the key alone or by INSERT
 * or UPDATE after reading the record through ProjetoDal.ProjetoNavisGe. The client is opened
 * before the switch, so even an unrecognised action opens a connection and then returns the
 * default CyretixSyncSR. A TimeoutException becomes retorno_id 4 with "TIMEOUT".
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    public class ProjetoApp
    {
        /// <summary>
        /// Função para enviar os Projetos do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioProjeto(CyretixSYNC cyretix)
        {
            ProjetoDal appProjeto = new ProjetoDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                //DELETE do Projeto no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Deletion needs no local read. The using block disposes the client after
                        // the call.
                        cyretixRetorno = cliente.DeleteProjeto(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do Projeto LorravexGerencial que foram atualizados no sync.
                    NGES_Projeto dadosProjeto = appProjeto.ProjetoNavisGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        switch (cyretix.Acao)
                        {
                            case "INSERT":
                                cyretixRetorno = cliente.InsertProjeto(dadosProjeto, Uteis.Token);
                                break;
                            case "UPDATE":
                                cyretixRetorno = cliente.UpdateProjeto(dadosProjeto, Uteis.Token);
                                break;
                        }
                    }
                }
            }
            catch (TimeoutException e)
            {
                // Only timeouts are caught; a failure in ProjetoNavisGe or any other service fault
                // reaches the caller.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }
    }
}
