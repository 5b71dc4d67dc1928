/*
 * Holds an email's subject, recipients, sender and body as plain strings; it sends nothing itself.
 */
using System.Net.Mail;

namespace Dorrerix.Utils
{
    public class EmailContent
    {
        public string Subject { get; set; }
        public string To { get; set; }
        public string Cc { get; set; }
        public string Bc { get; set; }
        public string Sender { get; set; }
        public string Content { get; set; }
    }
}
