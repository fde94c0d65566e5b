namespace MelvoLio.Entidades
{
    /// <summary>The serial and token (table SK_ID) that the web service checks.</summary>
    public class SK_ID
    {
        public int Serial { get; set; }
        public string Token { get; set; }
    }
}
