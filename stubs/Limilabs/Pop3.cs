// Stand-in for Limilabs Mail.dll's POP3 client (Limilabs.Client.POP3.Pop3 and
// ServerCertificateValidateEventArgs), as ZendatixMail.cs uses it. It hands the work on to
// MailKit's Pop3Client: Connect opens the TCP connection, StartTLS makes it a TLS connection
// (STLS) before the login, and messages are read and deleted by their unique id (UIDL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace Limilabs.Client.POP3
{
    public class ServerCertificateValidateEventArgs : EventArgs
    {
        public X509Certificate Certificate { get; internal set; }
        public X509Chain Chain { get; internal set; }
        public SslPolicyErrors SslPolicyErrors { get; internal set; }
        /// <summary>Whether the certificate is accepted; starts as "no policy errors".</summary>
        public bool IsValid { get; set; }
    }

    public class Pop3 : IDisposable
    {
        private readonly Pop3Client client = new Pop3Client();
        private Socket socket;
        private string host;
        private int port;
        private IList<string> uids;

        /// <summary>Raised for the server's certificate during StartTLS; the handler decides through IsValid.</summary>
        public event EventHandler<ServerCertificateValidateEventArgs> ServerCertificateValidate;

        public Pop3()
        {
            client.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
            {
                var args = new ServerCertificateValidateEventArgs
                {
                    Certificate = certificate,
                    Chain = chain,
                    SslPolicyErrors = errors,
                    IsValid = errors == SslPolicyErrors.None
                };
                ServerCertificateValidate?.Invoke(this, args);
                return args.IsValid;
            };
        }

        public void Connect(string host, int port)
        {
            this.host = host;
            this.port = port;
            socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(host, port);
            }
            catch
            {
                socket.Dispose();
                socket = null;
                throw;
            }
        }

        /// <summary>Turns the open connection into a TLS connection (STLS), checking the server's certificate.</summary>
        public void StartTLS()
        {
            VerbindMet(SecureSocketOptions.StartTls);
        }

        private void VerbindMet(SecureSocketOptions opties)
        {
            if (socket == null)
            {
                throw new InvalidOperationException("Connect first");
            }
            if (!client.IsConnected)
            {
                client.Connect(socket, host, port, opties);
            }
        }

        public void Login(string user, string password)
        {
            VerbindMet(SecureSocketOptions.None);
            client.Authenticate(user, password);
        }

        /// <summary>The unique ids (UIDL) of all messages in the mailbox.</summary>
        public List<string> GetAll()
        {
            uids = client.GetMessageUids();
            return new List<string>(uids);
        }

        private int Index(string uid)
        {
            if (uids == null)
            {
                uids = client.GetMessageUids();
            }
            int index = uids.IndexOf(uid);
            if (index < 0)
            {
                throw new ArgumentException("No message with UID " + uid);
            }
            return index;
        }

        /// <summary>The whole message (eml bytes) with the given unique id.</summary>
        public byte[] GetMessageByUID(string uid)
        {
            using (Stream bron = client.GetStream(Index(uid)))
            using (var geheugen = new MemoryStream())
            {
                bron.CopyTo(geheugen);
                return geheugen.ToArray();
            }
        }

        /// <summary>Marks the message deleted; the server removes it when Close ends the session.</summary>
        public void DeleteMessageByUID(string uid)
        {
            client.DeleteMessage(Index(uid));
        }

        /// <summary>Ends the session (QUIT), so the server carries out the deletions.</summary>
        public void Close()
        {
            if (client.IsConnected)
            {
                client.Disconnect(true);
            }
            socket?.Dispose();
            socket = null;
        }

        public void Dispose()
        {
            client.Dispose();
            socket?.Dispose();
            socket = null;
        }
    }
}
