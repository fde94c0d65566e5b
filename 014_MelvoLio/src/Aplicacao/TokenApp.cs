/*
 * Asks the remote service to check a token and serial, and returns its answer string through a
 * short-lived client.
 */
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    internal class TokenApp
    {
        public string ValidaToken(string token, int serial)
        {
            using (ServiceNavisWebClient service = new ServiceNavisWebClient())
            {
                service.Open();
                return service.ValidaToken(token, serial);
            }
        }
    }
}
