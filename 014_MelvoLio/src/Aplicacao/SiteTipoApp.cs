/*
 * Sends one site-type record to the remote service based on the CyretixSYNC action: DELETE by key
 * only, or UPDATE or INSERT after reading the record through SiteTipoDal.SiteTipoLorravexGe. On
 * the non-delete path one client is opened before the switch, so an unknown action still connects
 * but makes no call. A TimeoutException becomes retorno_id 4 with "TIMEOUT".
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    public class SiteTipoApp
    {
        /// <summary>
        ///     Função para enviar os SiteTipos do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioSiteTipo(CyretixSYNC cyretix)
        {
            

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                // Created inside the try, but since only a TimeoutException is caught, a failure
                // in the DAL still propagates.
                SiteTipoDal appSiteTipo = new SiteTipoDal();
                //DELETE do SiteTipo no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        cyretixRetorno = cliente.DeleteSiteTipo(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do SiteTipo LorravexGerencial que foram atualizados no sync.
                    NGES_Site_Tipo dadosSiteTipo = appSiteTipo.SiteTipoLorravexGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Matching is exact; lower-case or other values skip both cases and return
                        // the default result.
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                cyretixRetorno = cliente.UpdateSiteTipo(dadosSiteTipo, Uteis.Token);
                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertSiteTipo(dadosSiteTipo, Uteis.Token);
                                break;
                        }
                    }
                }
            }
            catch (TimeoutException e)
            {
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }
    }
}
