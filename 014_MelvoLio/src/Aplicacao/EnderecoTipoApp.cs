/*
 * Sends one address-type record to the remote service according to the action in CyretixSYNC.
 * DELETE passes only the key, while UPDATE and INSERT first read the record through
 * EnderecoTipoDal.EnderecoTipoNavisGe. The client is created and opened inside each case, so an
 * unrecognised action makes no connection and returns the default result. A TimeoutException
 * becomes retorno_id 4 with "TIMEOUT".
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    public class EnderecoTipoApp
    {
        /// <summary>
        ///     Função para enviar os EnderecoTipos do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioEnderecoTipo(CyretixSYNC cyretix)
        {
            EnderecoTipoDal appEnderecoTipo = new EnderecoTipoDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                //DELETE do EnderecoTipo no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Deletion needs no local read, only the key and Uteis.Token.
                        cyretixRetorno = cliente.DeleteEnderecoTipo(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do EnderecoTipo LorravexGerencial que foram atualizados no sync.
                    NGES_Endereco_Tipo dadosEnderecoTipo = appEnderecoTipo.EnderecoTipoNavisGe(cyretix.SequenciaLorravex);
                    // Only the exact strings "UPDATE" and "INSERT" reach the service; anything
                    // else skips both cases.
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.UpdateEnderecoTipo(dadosEnderecoTipo, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.InsertEnderecoTipo(dadosEnderecoTipo, Uteis.Token);
                            }
                            break;
                    }
                }
            }
            catch (TimeoutException e)
            {
                // Other exceptions, including any from the DAL read, are not caught and reach the
                // caller.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }
    }
}
