/*
 * Checks email address formats with a regular expression and sends mail over SMTP. SendHtmlEmail
 * builds a message with an HTML view that carries a linked image resource. It hands the same
 * message to a default SmtpClient and then to a second client that has explicit credentials.
 * SendTextEmail builds a plain-text message from an EmailContent. On its first call it creates one
 * shared SmtpClient from an EmailAccount and keeps it in static fields for every later call. Both
 * send methods return true once Send returns; exceptions from Send reach the caller.
 */
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace Dorrerix.Utils
{
    public static class EmailHelper
    {
        static SmtpClient mySmtpClient;
        static NetworkCredential myNetworkCredential;

        static Regex CreateValidEmailRegex()
        {
            string validEmailPattern = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|" + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)" + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";
            return new Regex(validEmailPattern, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Built once when the class initialises, then reused by every EmailIsValid call.
        /// </summary>
        static Regex ValidEmailRegex = CreateValidEmailRegex();

        /// <summary>
        /// Checks whether the address has a valid email format.
        /// </summary>
        public static bool EmailIsValid(string emailAddress)
        {
            // Regex.IsMatch throws ArgumentNullException for a null address, so callers must pass
            // a string.
            return ValidEmailRegex.IsMatch(emailAddress);
        }
        public static bool SendHtmlEmail(string zielEmailAdresse, string antwortAdresse, string betreff,
                                         string htmlContent)
        {
            var mailmessage = new MailMessage(new MailAddress(antwortAdresse, "DORRERIX-Software GmbH & Co. KG"),
                                              new MailAddress(zielEmailAdresse)) {Subject = betreff};
            // Replies go to antwortAdresse, the same address used as the sender, but under a
            // shorter display name.
            mailmessage.ReplyToList.Add(new MailAddress(antwortAdresse, "DORRERIX-Software"));

            var htmlView = AlternateView.CreateAlternateViewFromString(htmlContent, Encoding.UTF8, "text/html");
            var logo = new LinkedResource(@"Pfad zum Bild das in die Email eingebettet werden soll");
            // The HTML can show this resource inline by pointing an img source at "cid:MeineID".
            logo.ContentId = "MeineID";
            htmlView.LinkedResources.Add(logo);
            mailmessage.AlternateViews.Add(htmlView);

            var client = new SmtpClient();
            client.Send(mailmessage);

            var smtpClient = new SmtpClient("meinHost");
            smtpClient.Credentials = new NetworkCredential("BenutzerName", "Passwort");

            smtpClient.Send(mailmessage);
            return true;
        }

        public static bool SendTextEmail(EmailAccount account, EmailContent email)
        {
            var mail = new MailMessage();
            var fromAddress = new MailAddress(email.Sender);
            // MailAddressCollection.Add(string) parses a comma-separated list, so To and Cc may
            // hold several addresses. Bcc takes only one address.
            mail.To.Add(email.To);
            if (!string.IsNullOrEmpty(email.Cc))
                mail.CC.Add(email.Cc);
            mail.From = fromAddress;
            mail.Subject = email.Subject;
            mail.Body = email.Content;
            if (!string.IsNullOrEmpty(email.Bc))
                mail.Bcc.Add(new MailAddress(email.Bc));

            // The client and credentials are fixed by the first call's account. Later calls reuse
            // them even if they pass a different server, port or user.
            if (mySmtpClient == null)
            {
                mySmtpClient = new SmtpClient(account.Server, account.Port);
               
                myNetworkCredential = new NetworkCredential(account.User, account.Password);
                mySmtpClient.Credentials = myNetworkCredential;
            }
            mySmtpClient.Send(mail);
            return true;
        }
    }
}
