/*
 * Synchronizes one ProjetoStatus row with the Navis web service. DELETE sends only the sequence,
 * while UPDATE or INSERT load the row through ProjetoStatusDal and send it with Uteis.Token. A
 * TimeoutException anywhere in the try becomes retorno_id 4 with TIMEOUT.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    public class ProjetoStatusApp
    {
        public CyretixSyncSR EnvioProjetoStatus(CyretixSYNC cyretix)
        {
            ProjetoStatusDal da = new ProjetoStatusDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        r1 = wcf.DeleteProjetoStatus(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    NGES_ProjetoStatus p1 = da.ProjetoStatusNavisGE(cyretix.SequenciaLorravex);
                    // One client serves both UPDATE and INSERT and is opened after the read, even
                    // for an Acao that matches neither case, which then returns the empty reply.
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                r1 = wcf.UpdateProjetoStatus(p1, Uteis.Token);
                                break;
                            case "INSERT":
                                r1 = wcf.InsertProjetoStatus(p1, Uteis.Token);
                                break;
                        }
                    }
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
