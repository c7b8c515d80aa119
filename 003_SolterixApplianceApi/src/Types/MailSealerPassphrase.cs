/*
 * One user's passphrase for an email address, with a switch to enable it.
 */
namespace Solterix.Appliance.Api.Types
{
    public class MailSealerPassphrase
    {
        public long UserId { get; set; }
        public string EmailAddress { get; set; }
        public string Passphrase { get; set; }
        public bool Enabled { get; set; }
    }
}
