using System;
using System.Net;
using System.Net.Mail;

namespace Utilities
{
    /// <summary>
    /// Sends e-mail through an SMTP server: its address and port, whether it wants a user name and password, the sender's
    /// address and the connection's security (SSL/TLS from the start, or STARTTLS once connected).
    /// </summary>
    public class NetMail
    {
        private readonly string server;
        private readonly bool authenticate;
        private readonly string user;
        private readonly string password;
        private readonly string sender;
        private readonly int port;
        private readonly NetMailSecurity security;

        public NetMail(object txtServerOUT, object useAuthentication, object txtUser, object txtPass, object txtSenderAddr, object portNo, object securityType)
        {
            server = Convert.ToString(txtServerOUT) ?? "";
            authenticate = SharedRoutines.ToBoolean(useAuthentication);
            user = Convert.ToString(txtUser) ?? "";
            password = Convert.ToString(txtPass) ?? "";
            sender = Convert.ToString(txtSenderAddr) ?? "";
            port = SharedRoutines.ToInteger(portNo);
            security = (NetMailSecurity)SharedRoutines.ToInteger(securityType);
        }

        /// <summary>Sends a plain-text message to the addresses (each list separated by ';' or ','); throws when the server refuses it.</summary>
        public void Send(object to, string cc, string bcc, string subject, string body)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(sender);
                AddAddresses(message.To, Convert.ToString(to));
                AddAddresses(message.CC, cc);
                AddAddresses(message.Bcc, bcc);
                message.Subject = subject ?? "";
                message.Body = body ?? "";
                using (SmtpClient client = new SmtpClient(server, port > 0 ? port : 25))
                {
                    client.EnableSsl = security != NetMailSecurity.None;
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    if (authenticate) { client.Credentials = new NetworkCredential(user, password); }
                    client.Send(message);
                }
            }
        }

        private static void AddAddresses(MailAddressCollection list, string addresses)
        {
            foreach (string a in (addresses ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (a.Trim() != "") { list.Add(a.Trim()); }
            }
        }
    }
}
