/*
 * Sends lists and their membership links to the remote service. EnvioLista handles a single list
 * record like the other senders, keyed by SequenciaLorravex, with DELETE, UPDATE and INSERT.
 * EnvioUsuarioXLista and EnvioPessoaXLista read all link rows for the given key through ListaDal
 * and act only on UPDATE. User links go out in one call. Person links are sent in batches of up to
 * 100 over a single open client, stopping at the first batch the service does not answer with
 * retorno_id 1. A TimeoutException becomes retorno_id 4 with "TIMEOUT".
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;
using System.Collections.Generic;

namespace MelvoLio.Aplicacao
{
    public class ListaApp
    {
        /// <summary>
        /// Função para enviar as Listas do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioLista(CyretixSYNC cyretix)
        {
            ListaDal appLista = new ListaDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {


                //DELETE do Lista no Lorravex Web
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Deletion sends only the key and the token; no list data is read.
                        cyretixRetorno = cliente.DeleteLista(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do Lista LorravexGerencial que foram atualizados no sync.
                    NGES_Lista dadosLista = appLista.ListaLorravexGe(cyretix.SequenciaLorravex);
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.UpdateLista(dadosLista, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.InsertLista(dadosLista, Uteis.Token);
                            }
                            break;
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
        ///     Função para enviar os UsuarioXListas do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioUsuarioXLista(CyretixSYNC cyretix)
        {
            ListaDal appLista = new ListaDal();
            // The read is outside the try, so it runs for any action, and its exceptions, timeouts
            // included, are not turned into the "TIMEOUT" result.
            List<NGES_UsuarioXLista> dadosUsuarioLista = appLista.UsuarioXListaLorravexGe(cyretix.SequenciaLorravex);

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                {
                    cliente.Open();
                    // Only UPDATE is handled, and it sends the whole list in one call together
                    // with the key. Any other action opens and closes the client and returns the
                    // default result.
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            cyretixRetorno = cliente.UpdateUsuarioLista(dadosUsuarioLista, cyretix.SequenciaLorravex, Uteis.Token);
                            break;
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
        ///     Função para enviar os PessoaXListas do LorravexGerencial para o Naviweb, em lotes de 100
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioPessoaXLista(CyretixSYNC cyretix)
        {
            ListaDal appLista = new ListaDal();
            // All person links for the key are loaded at once before the try; the batches below
            // are cut from this list in its order.
            List<NGES_PessoaXLista> dadosPessoaLista = appLista.PessoaXListaLorravexGe(cyretix.SequenciaLorravex);
            // Holds the current batch, which is cleared after each full batch is accepted.
            List<NGES_PessoaXLista> lstDadosPessoaLista = new List<NGES_PessoaXLista>();
            NGES_PessoaXLista pessoaLista = new NGES_PessoaXLista();


            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();
            try
            {

                using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                {
                    cliente.Open();
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            // i counts the rows in the current batch. regrasOk is sent as true
                            // with the first call only and as false with every call after it.
                            int i = 0;
                            bool regrasOk = true;

                            foreach (var c in dadosPessoaLista)
                            {
                                i++;

                                // Each row is copied into a new object that carries only lista_id,
                                // pessoa_id and busca_pessoa; no other field of the loaded row is
                                // sent.
                                NGES_PessoaXLista campos = new NGES_PessoaXLista();

                                campos.lista_id = c.lista_id;
                                campos.pessoa_id = c.pessoa_id;
                                campos.busca_pessoa = c.busca_pessoa;

                                pessoaLista = campos;

                                lstDadosPessoaLista.Add(pessoaLista);

                                // Example: 250 rows give calls of 100 rows (regrasOk true), then
                                // 100 (false), then 50 (false) after the loop. With exactly 100
                                // rows the loop sends one batch, clears the list, and the
                                // remainder step is skipped.
                                if (i >= 100)
                                {
                                    cyretixRetorno = cliente.UpdatePessoaLista(lstDadosPessoaLista, cyretix.SequenciaLorravex, Uteis.Token, regrasOk);
                                    // Any retorno_id other than 1 stops here and returns the
                                    // service's own result. Later batches are not sent, while
                                    // batches already accepted are not undone.
                                    if (cyretixRetorno.retorno_id != 1)
                                    {
                                        cyretixRetorno.retorno_id = cyretixRetorno.retorno_id;
                                        cyretixRetorno.descricao = cyretixRetorno.descricao;
                                        return cyretixRetorno;
                                    }
                                    lstDadosPessoaLista.Clear();
                                    i = 0;
                                    regrasOk = false;
                                }
                            }
                            //INCLUI O RESTANTE DOS DADOS
                            if (lstDadosPessoaLista.Count > 0)
                            {
                                // Sends the last partial batch. On failure the result becomes 0
                                // with "FALHA AO INCLUIR PARTE DA LISTA"; on success the service
                                // result is returned as is. With no rows at all, neither call is
                                // made and the default result comes back.
                                cyretixRetorno = cliente.UpdatePessoaLista(lstDadosPessoaLista, cyretix.SequenciaLorravex, Uteis.Token, regrasOk);
                                if (cyretixRetorno.retorno_id == 1)
                                {
                                }
                                else
                                {
                                    cyretixRetorno.retorno_id = 0;
                                    cyretixRetorno.descricao = "FALHA AO INCLUIR PARTE DA LISTA";
                                    return cyretixRetorno;
                                }
                            }
                            break;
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
