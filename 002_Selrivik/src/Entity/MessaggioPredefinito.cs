namespace Selrivik.Entity
{
    /// <summary>
    /// A message template (TMessaggiPredefiniti) for SMS or e-mail.
    /// </summary>
    public class MessaggioPredefinito
    {
        public int Id { get; set; }
        public TipoMessaggioPredefinito TipoMessaggio { get; set; }
        public string Titolo { get; set; }
        public string Messaggio { get; set; }
    }

    public enum TipoMessaggioPredefinito
    {
        Sms,
        Email
    }
}
