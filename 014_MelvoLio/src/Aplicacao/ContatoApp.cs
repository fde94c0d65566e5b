/*
 * Pushes one synced contact record, or one of the contact's address, phone, other-contact or site
 * records, to the remote service through ServiceNavisWebClient. Each method takes a CyretixSYNC.
 * Its Acao picks the operation and its SequenciaLorravex is the local key. For INSERT and UPDATE
 * the method first reads the record through ContatoDal, then opens a client, makes one service
 * call with Uteis.Token and returns the CyretixSyncSR the service gives back. The four
 * child-record methods also get a contact id from ContatoDal.RetornarIdPai and send it with the
 * record. A TimeoutException becomes a result with retorno_id 4 and descricao "TIMEOUT"; any other
 * exception leaves the method.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    /// <summary>
    /// Holds no fields. Every method creates its own ContatoDal and client, so calls share no state
    /// and can be made in any order.
    /// </summary>
    public class ContatoApp
    {
        /// <summary>
        /// Função para enviar contatos
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioContato(CyretixSYNC cyretix)
        {
            ContatoDal appContato = new ContatoDal();
            // Starts as a default result. It is returned unchanged when Acao matches none of the
            // handled values, and the timeout handler fills it in, because the service result is
            // only assigned once a call returns.
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            // Only TimeoutException is caught. A failure in the ContatoDal read or any other
            // service fault propagates to the caller.
            try
            {
                
                //DELETE do Contato no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    // DELETE sends only the key and the token, so no local read is made first. The
                    // using block disposes the client as soon as the call returns.
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        cyretixRetorno = cliente.DeleteContato(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do Contato LorravexGerencial que foram atualizados no sync.
                    NGES_Contato dadosContato = appContato.ContatoLorravexGe(cyretix.SequenciaLorravex);
                    // The client is opened before the switch. An Acao other than UPDATE or INSERT
                    // therefore still opens and disposes a connection but makes no call, and the
                    // default result comes back.
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Matching is exact and case-sensitive: "update" or "Insert" falls through
                        // both cases with no call.
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                cyretixRetorno = cliente.UpdateContato(dadosContato, Uteis.Token);
                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertContato(dadosContato, Uteis.Token);
                                break;
                        }
                    }
                }
            }
            catch (TimeoutException e)
            {
                // retorno_id 4 with "TIMEOUT" is the timeout result used by every method in these
                // classes. It is written into the object created at the start, because the
                // timed-out call assigned nothing.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }

        /// <summary>
        /// Função para enviar endereços dos contatos
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioEnderecoContato(CyretixSYNC cyretix)
        {
            ContatoDal appContato = new ContatoDal();
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                // Gets the contact id for this address by passing the tag "ENDERECOS" with the
                // address key; the sibling methods pass their own tags the same way. This runs
                // before the action check, so it happens for every action, and a non-timeout
                // failure here propagates.
                int contatoId = appContato.RetornarIdPai("ENDERECOS", cyretix.SequenciaLorravex); ;

                //Delet do Send
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                    }
                }
                else
                {
                    //Busca os dados do Endereco LorravexGerencial que foram atualizados no sync.
                    NGES_Endereco dadosEnderecoContato = appContato.EnderecoLorravexGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                // The address record goes out together with contatoId from
                                // RetornarIdPai, not with the address key alone; INSERT does the
                                // same below.
                                cyretixRetorno = cliente.UpdateEnderecoContato(dadosEnderecoContato, Uteis.Token, contatoId);

                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertEnderecoContato(dadosEnderecoContato, Uteis.Token, contatoId);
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

        /// <summary>
        /// Função para enviar os telefones dos contatos
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioTelefoneContato(CyretixSYNC cyretix)
        {
            ContatoDal appContato = new ContatoDal();
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                // The zero start value is replaced by the lookup on the next line before it is
                // used.
                int contatoId = 0;
                // Same contact-id lookup as for addresses, tagged "TELEFONES", and likewise run
                // for every action.
                contatoId = appContato.RetornarIdPai("TELEFONES", cyretix.SequenciaLorravex); ;

                //Delet do Send
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                    }
                }
                else
                {
                    //Busca os dados do Telefone LorravexGerencial que foram atualizados no sync.
                    NGES_Telefone dadosTelefoneContato = appContato.TelefoneLorravexGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                // Phone updates and inserts carry contatoId as the third argument,
                                // matching the address method.
                                cyretixRetorno = cliente.UpdateTelefoneContato(dadosTelefoneContato, Uteis.Token, contatoId);
                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertTelefoneContato(dadosTelefoneContato, Uteis.Token, contatoId);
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

        /// <summary>
        /// Sends one other-contact record of a contact. It follows the same steps as
        /// EnvioTelefoneContato, using the tag "OUTROSCONTATOS" for the id lookup and
        /// OutrosContatosLorravexGe for the read.
        /// </summary>
        public CyretixSyncSR EnvioOutroContatodoContato(CyretixSYNC cyretix)
        {
            ContatoDal appContato = new ContatoDal();
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                int contatoId = 0;
                contatoId = appContato.RetornarIdPai("OUTROSCONTATOS", cyretix.SequenciaLorravex); ;

                //Delet do Send
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                    }
                }
                else
                {
                    //Busca os dados do OutroContato LorravexGerencial que foram atualizados no sync.
                    NGES_Outro_Contato dadosOutroContatoContato = appContato.OutrosContatosLorravexGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                // Like the other child calls, the update sends the record, the
                                // token and the contact id found above.
                                cyretixRetorno = cliente.UpdateOutroContatodoContato(dadosOutroContatoContato, Uteis.Token, contatoId);

                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertOutroContatodoContato(dadosOutroContatoContato, Uteis.Token, contatoId);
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

        /// <summary>
        /// Função para enviar os sites dos contatos
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioSiteContato(CyretixSYNC cyretix)
        {
            ContatoDal appContato = new ContatoDal();
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                int contatoId = 0;
                // Contact-id lookup tagged "SITES". The resulting contatoId is passed to both the
                // update and the insert call below.
                contatoId = appContato.RetornarIdPai("SITES", cyretix.SequenciaLorravex); ;

                //Delet do Send
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                    }
                }
                else
                {
                    //Busca os dados do Site LorravexGerencial que foram atualizados no sync.
                    NGES_Site dadosSiteContato = appContato.SiteLorravexGe(cyretix.SequenciaLorravex);
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Only the exact strings "UPDATE" and "INSERT" reach the service; any
                        // other value returns the default result after the client is opened and
                        // closed.
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                cyretixRetorno = cliente.UpdateSiteContato(dadosSiteContato, Uteis.Token, contatoId);
                                break;
                            case "INSERT":
                                cyretixRetorno = cliente.InsertSiteContato(dadosSiteContato, Uteis.Token, contatoId);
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
