/*
 * Sends a supplier record, or one of its address, phone, other-contact or site records, to the
 * remote service. EnvioFornecedor follows the pattern of the other senders: DELETE sends only the
 * key, while UPDATE and INSERT read the record through FornecedorDal first. The four child-record
 * senders have no DELETE branch and send no parent id. They read the child record before entering
 * the try, then open a client only inside the UPDATE or INSERT case. Each returns the service's
 * CyretixSyncSR, the default object for an unhandled action, or retorno_id 4 with "TIMEOUT" on a
 * TimeoutException.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;

namespace MelvoLio.Aplicacao
{
    /// <summary>
    /// Holds no state. Each call creates its own FornecedorDal and client, so the methods do not
    /// depend on one another.
    /// </summary>
    public class FornecedorApp
    {
        /// <summary>
        /// Função para enviar os Fornecedores do LorravexGerencial para o Naviweb
        /// </summary>
        /// <param name="cyretix"></param>
        /// <returns></returns>
        public CyretixSyncSR EnvioFornecedor(CyretixSYNC cyretix)
        {
            FornecedorDal appFornecedor = new FornecedorDal();
           
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            try
            {
                //Delet do Send
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                    {
                        cliente.Open();
                        // Deletion sends only the key and Uteis.Token; no local read happens on
                        // this path.
                        cyretixRetorno = cliente.DeleteFornecedor(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    //Busca os dados do Fornecedor LorravexGerencial que foram atualizados no sync.
                    NGES_Fornecedor dadosFornecedor = appFornecedor.FornecedorLorravexGe(cyretix.SequenciaLorravex);
                    // The client is opened per case, so an action other than UPDATE or INSERT
                    // opens no connection and returns the default result.
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.UpdateFornecedor(dadosFornecedor, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                            {
                                cliente.Open();
                                cyretixRetorno = cliente.InsertFornecedor(dadosFornecedor, Uteis.Token);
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
        /// Sends one supplier address. Unlike EnvioEnderecoContato, it looks up and sends no parent
        /// id; only the record and Uteis.Token go to the service.
        /// </summary>
        public CyretixSyncSR EnvioEnderecoFornecedor(CyretixSYNC cyretix)
        {
            FornecedorDal appFornecedor = new FornecedorDal();
           
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();
            // The read happens before the try, so it runs for every action. Any exception it
            // throws, a TimeoutException included, propagates instead of becoming the "TIMEOUT"
            // result.
            NGES_Endereco dadosEnderecoFornecedor = appFornecedor.EnderecoLorravexGe(cyretix.SequenciaLorravex);

            try
            {


                // With no DELETE case, a DELETE action reaches neither call and returns the
                // default result.
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.UpdateEnderecoFornecedor(dadosEnderecoFornecedor, Uteis.Token);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.InsertEnderecoFornecedor(dadosEnderecoFornecedor, Uteis.Token);
                        }
                        break;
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
        /// Sends one supplier phone record, following the same steps as EnvioEnderecoFornecedor but
        /// with TelefoneLorravexGe for the read and the phone service calls.
        /// </summary>
        public CyretixSyncSR EnvioTelefoneFornecedor(CyretixSYNC cyretix)
        {
            FornecedorDal appFornecedor = new FornecedorDal();
           
            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            // Read outside the try, as in the address method, so its exceptions are not converted
            // into the timeout result.
            NGES_Telefone dadosTelefoneFornecedor = appFornecedor.TelefoneLorravexGe(cyretix.SequenciaLorravex);

            try
            {

                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.UpdateTelefoneFornecedor(dadosTelefoneFornecedor, Uteis.Token);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.InsertTelefoneFornecedor(dadosTelefoneFornecedor, Uteis.Token);
                        }
                        break;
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
        /// Sends one other-contact record of a supplier in the same way as the address and phone
        /// senders: read first, then UPDATE or INSERT.
        /// </summary>
        public CyretixSyncSR EnvioOutroContatoFornecedor(CyretixSYNC cyretix)
        {
            FornecedorDal appFornecedor = new FornecedorDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            NGES_Outro_Contato dadosOutroContatoFornecedor = appFornecedor.OutroContatoLorravexGe(cyretix.SequenciaLorravex);

            try
            {

               

                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.UpdateOutroContatodoFornecedor(dadosOutroContatoFornecedor, Uteis.Token);
                        }

                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.InsertOutroContatodoFornecedor(dadosOutroContatoFornecedor, Uteis.Token);
                        }
                        break;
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
        /// Sends one supplier site record with the same shape as the other child senders: the read
        /// comes before the try, and only UPDATE and INSERT are handled.
        /// </summary>
        public CyretixSyncSR EnvioSiteFornecedor(CyretixSYNC cyretix)
        {
            FornecedorDal appFornecedor = new FornecedorDal();

            CyretixSyncSR cyretixRetorno = new CyretixSyncSR();

            NGES_Site dadosSiteFornecedor = appFornecedor.SiteLorravexGe(cyretix.SequenciaLorravex);

            try
            {

                
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.UpdateSiteFornecedor(dadosSiteFornecedor, Uteis.Token);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient cliente = new ServiceNavisWebClient())
                        {
                            cliente.Open();
                            cyretixRetorno = cliente.InsertSiteFornecedor(dadosSiteFornecedor, Uteis.Token);
                        }
                        break;
                }


            }
            catch (TimeoutException e)
            {
                // As in the other senders, only a timeout raised inside the try, by the client or
                // its calls, ends up here.
                cyretixRetorno.retorno_id = 4;
                cyretixRetorno.descricao = "TIMEOUT";
            }
            return cyretixRetorno;
        }

    }


}
