/*
 * Sends one other-contact-type record to the remote service, chosen by the action in CyretixSYNC.
 * DELETE sends only SequenciaLorravex with Uteis.Token, while UPDATE and INSERT first read the
 * record through OutroContatoTipoDal. A client is created and opened only inside the matching
 * branch, so an unrecognised action connects to nothing and returns the default CyretixSyncSR. A
 * TimeoutException yields retorno_id 4 with "TIMEOUT"; other exceptions propagate.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    public class OutroContatoTipoApp
    {
        /// <summary>
        ///     Função para enviar os OutroContatoTipos do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioOutroContatoTipo(CyretixSYNC cyretix)
        {
            OutroContatoTipoDal appOutroContatoTipo = new OutroContatoTipoDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                //DELETE do OutroContatoTipo no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        cyretixRetorno = cliente.DeleteOutroContatoTipo(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do OutroContatoTipo LorravexGerencial que foram atualizados no sync.
                    NGES_Outro_Contato_Tipo dadosOutroContatoTipo = appOutroContatoTipo.OutroContatoTipoLorravexGe(cyretix.SequenciaLorravex);
                    // Matching is exact: only "UPDATE" and "INSERT" reach a service call, and the
                    // record read above is used by both.
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                // Each using block disposes its client as soon as the single call
                                // returns.
                                cyretixRetorno = cliente.UpdateOutroContatoTipo(dadosOutroContatoTipo, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.InsertOutroContatoTipo(dadosOutroContatoTipo, Uteis.Token);
                            }
                            break;
                    }
                }
            }
            catch (TimeoutException e)
            {
                // The default object is filled in here because the timed-out call never returned a
                // result.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }

            return cyretixRetorno;
        }
    }
}
