/*
 * Pushes client records and their address, phone, other-contact and site rows from the local
 * database to the Navis web service, one record per call. Each method gets a sync entry: its Acao
 * picks the operation and its SequenciaLorravex names the local row. The matching ClientesDal
 * query loads that row. A fresh ServiceNavisWebClient is then opened, used for one call with
 * Uteis.Token, and disposed. The service's CyretixSyncSR reply is returned as is, except that a
 * TimeoutException becomes a reply with retorno_id 4 and descricao TIMEOUT, while other exceptions
 * reach the caller.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    public class ClienteApp
    {
        /// <summary>
        /// Only this method in the class handles DELETE, and it sends just the sequence number, so
        /// no local row is read for a delete. Any other Acao besides UPDATE or INSERT still runs
        /// the local read but makes no service call and returns the empty reply built below.
        /// </summary>
        public CyretixSyncSR EnvioCliente(CyretixSYNC cyretix)
        {
            ClientesDal da = new ClientesDal();
            // Created before the try so the catch block has an object to mark and so an unmatched
            // Acao still returns a non-null reply.
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        r1 = wcf.DeleteCliente(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    // The loaded row is passed to the service exactly as the DAL returns it, with
                    // no check here.
                    NGES_Cliente o1 = da.ClientesNavisGe(cyretix.SequenciaLorravex);
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                            {
                                wcf.Open();
                                r1 = wcf.UpdateCliente(o1, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                            {
                                wcf.Open();
                                r1 = wcf.InsertCliente(o1, Uteis.Token);
                            }
                            break;
                    }
                }
            }
            catch (TimeoutException ex)
            {
                // The assignment in the try did not complete, so r1 is still the fresh reply
                // created at the start; only these two fields are set on it.
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// There is no DELETE branch here; address removal is a separate call,
        /// DeleteAuxiliaresApp.DeleteEndereco.
        /// </summary>
        public CyretixSyncSR EnvioEnderecoCliente(CyretixSYNC cyretix)
        {
            ClientesDal da = new ClientesDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            // The read runs before the try block, so any exception it throws, a TimeoutException
            // included, goes straight to the caller instead of becoming the TIMEOUT reply.
            NGES_Endereco e1 = da.EnderecoClientesNavisGe(cyretix.SequenciaLorravex);            
            try
            {
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            // The owning person's id comes from the loaded row's pessoa_id and is
                            // sent next to the row, so e1 must be non-null here or this line
                            // throws a NullReferenceException.
                            r1 = wcf.UpdateEnderecoCliente(e1, Uteis.Token, e1.pessoa_id);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.InsertEnderecoCliente(e1, Uteis.Token, e1.pessoa_id);
                        }
                        break;
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// Same flow as EnvioEnderecoCliente, for phone rows: read outside the try, then UPDATE or
        /// INSERT with the row's own pessoa_id.
        /// </summary>
        public CyretixSyncSR EnvioTelefoneCliente(CyretixSYNC cyretix)
        {
            ClientesDal da = new ClientesDal();
            NGES_Telefone t1 = da.TelefoneClientesNavisGe(cyretix.SequenciaLorravex);
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.UpdateTelefoneCliente(t1, Uteis.Token, t1.pessoa_id);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.InsertTelefoneCliente(t1, Uteis.Token, t1.pessoa_id);
                        }
                        break;
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// Same pattern for other-contact rows; any other Acao, DELETE included, returns the empty
        /// reply after the local read.
        /// </summary>
        public CyretixSyncSR EnvioOutroContatoCliente(CyretixSYNC cyretix)
        {
            ClientesDal da = new ClientesDal();
            NGES_Outro_Contato c1 = da.OutroContatoClientesNavisGe(cyretix.SequenciaLorravex);
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.UpdateOutroContatoCliente(c1, Uteis.Token, c1.pessoa_id);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.InsertOutroContatoCliente(c1, Uteis.Token, c1.pessoa_id);
                        }
                        break;
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

        /// <summary>
        /// Same pattern for site rows, with removal done separately through
        /// DeleteAuxiliaresApp.DeleteSite.
        /// </summary>
        public CyretixSyncSR EnvioSiteCliente(CyretixSYNC cyretix)
        {
            ClientesDal da = new ClientesDal();
            NGES_Site s1 = da.SiteClientesNavisGe(cyretix.SequenciaLorravex);
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.UpdateSiteCliente(s1, Uteis.Token, s1.pessoa_id);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.InsertSiteCliente(s1, Uteis.Token, s1.pessoa_id);
                        }
                        break;
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }

    }
}
