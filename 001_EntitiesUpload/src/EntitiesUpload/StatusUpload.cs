/*
 * Holds a number, a status text and a flag, either set one at a time or all together through the
 * three-argument constructor.
 */
namespace EntitiesUpload
{
    public class StatusUpload
    {
        public int Sequencia { get; set; }
        public string Status { get; set; }
        public string Flag { get; set; }

        public StatusUpload()
        {

        }

        public StatusUpload(int sequencia, string status, string flag)
        {
            this.Sequencia = sequencia;
            this.Status = status;
            this.Flag = flag;
        }

    }
}
