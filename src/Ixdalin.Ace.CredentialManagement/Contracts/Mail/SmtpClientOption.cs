/*
 * SMTP connection settings and a test variant that adds a receiver; the socket option enum chooses
 * how TLS is used on the connection.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail
{
    /// <summary>
    /// None is value 0, so an unset SecureSocketOption means no TLS setting is chosen.
    /// </summary>
    public enum SecureSocketOptions
    {
        None,
        Auto,
        SslOnConnect,
        StartTls,
        StartTlsWhenAvailable
    }

    public class SmtpClientOption
    {
        public string Server { get; set; } = null!;

        /// <summary>
        /// Held as a string, not as a number, so nothing here checks that it is a valid port.
        /// </summary>
        public string Port { get; set; } = null!;

        public string UserName { get; set; } = null!;

        public string Password { get; set; } = null!;

        public string Sender { get; set; } = null!;

        public SecureSocketOptions SecureSocketOption { get; set; }
        public bool IsPasswordExplicit { get; set; }
    }

    public class SmtpClientTestOption : SmtpClientOption
    {
        public string TestReceiver { get; set; } = null!;
    }
}
