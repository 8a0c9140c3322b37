using System;
using System.Net;
using System.Net.Sockets;
// for SslStream
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;


namespace tn5250.tcp
{
    /// <summary>
    /// Owns one network link for the form's current session, chosen by
    /// connect_ary[my_session].is_ssl. Reads land in data_ing_raw, and bytes not used by telnet
    /// negotiation collect in data_ing until they are handed to the form.
    /// </summary>
    public class tn5250tcp
    {
        // buffer size of information pass back by server
        private const int MYBUF = 655350;

        public TcpClient client;
        public SslStream sslStream = null;

        private byte[] data_ing_raw = new byte[MYBUF];
        /// <summary>
        /// Holds at most MYBUF pending bytes. Bytes past that are dropped, and each dropped byte
        /// raises a "data overrun" message.
        /// </summary>
        private byte[] data_ing = new byte[MYBUF];

        private bool m_sock_aborted = false;
        private Form1 m_form;
        public netop m_netop;
        private int vtsize;

        public tn5250tcp(Form1 form)
        {
            this.m_form = form;
        }

        // this can and will cast exception, so trap it.
        public void abort()
        {
            // Which object gets closed depends on is_ssl of the session current at call time. The
            // SSL branch closes only sslStream and leaves client set.
            if (m_form.connect_ary[m_form.my_session].is_ssl)
            {
                if (sslStream != null)
                    sslStream.Close();
                // Set so that a connect which ends in a later ConnectCallback does not show the
                // "cannot create a connection" message.
                m_sock_aborted = true;
                sslStream = null;
            }
            else
            {
                if (client != null)
                    client.Close();
                m_sock_aborted = true;
                client = null;
            }

            m_form.update_toolbar_status();
            m_form.Text = "tn5250 - offline";
        }

        /// <summary>
        /// True only with a connected client. In SSL mode sslStream must also exist, and a failed
        /// handshake sets client to null.
        /// </summary>
        public bool has_connection()
        {
            bool has_con = false;

            // first check for a clients existance
            if(client == null)
                return false;

            // then ask the client for its existance.
            if (!client.Connected)
                return false;

            if (m_form.connect_ary[m_form.my_session].is_ssl)
            {
                if (sslStream != null)
                    has_con = true;
            }
            else
            {
                has_con = true;
            }

            return has_con;
        }

        public void disconnect()
        {
            if (m_form.connect_ary[m_form.my_session].is_ssl)
            {
                if (sslStream != null)
                    sslStream.Close();
                sslStream = null;

            }
            else
            {
                if (client != null)
                    client.Close();
                client = null;
            }

            m_form.update_toolbar_status();
            m_form.Text = "tn5250 - offline";
        }

        public static bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // Any policy error, such as a name mismatch or an untrusted chain, fails
            // AuthenticateAsClient.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns true once the connect is started, not when it completes; the result arrives in
        /// ConnectCallback. Returns false with client null if name lookup fails or yields no
        /// IPv4 address.
        /// </summary>
        public bool connect(string myhost,int port)
        {
            m_form.lost_session_message_shown = false;
            m_sock_aborted = false;

            vtsize = 0;

            // clear out white space...sniff
            string host = "";
            // Drops every char <= ' ' anywhere in the string, so " my host\r\n" becomes "myhost".
            for (int i = 0;i<myhost.Length;i++)
            {
                if (myhost[i] >' ')
                {
                    host += myhost[i];
                }
            }

            // A fresh netop per connection, so negotiation state never carries over from a prior
            // link.
            m_netop = new netop(m_form);
            // close it if it is there
            if (client != null)
                client.Close();

            // connect the client, need to handle v4 exceptions on both
            client = new TcpClient(AddressFamily.InterNetwork);
            try
            {
                IPAddress[] ip;

                // this can do both UP & IP strings; the client is IPv4, so only IPv4 addresses are kept
                ip = Array.FindAll(Dns.GetHostAddresses(host), a => a.AddressFamily == AddressFamily.InterNetwork);

                // only the first IPv4 address is tried.
                client.BeginConnect(ip[0],port,new AsyncCallback(ConnectCallback),client);
            }
            catch (Exception)
            {
                client.Close();
                client = null;
                return false;
            }
            m_form.update_toolbar_status();
            return true;
        }

        /// <summary>
        /// Runs off the UI thread, so every form call goes through Invoke.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            // get the socket back & complete the connect
            TcpClient t = (TcpClient)ar.AsyncState;
            try
            {
                 if (client != null && client.Connected)
                 {
                      t.EndConnect(ar);
                    

                    if (m_form.connect_ary[m_form.my_session].is_ssl)
                    {

                        sslStream = new SslStream(client.GetStream(), false, new RemoteCertificateValidationCallback(ValidateServerCertificate), null);

                        try
                        {
                            // The certificate is checked against connect_ary's ip, not against the
                            // whitespace-stripped host passed to connect.
                            sslStream.AuthenticateAsClient(m_form.connect_ary[m_form.my_session].ip);
                        }
                        catch (Exception e)
                        {
                           client.Close();
                            client = null;

                            // Notify user, then signal end of connection
                            m_form.Invoke(m_form.m_show_message, new object[] { "Autentication to IBM mainframe failed" });

                            m_form.lost_session_message_shown = true;
                            m_form.Invoke(m_form.m_tcpfail);
                            return;
                        }

                        SetupReceiveCallback(sslStream);
                    }
                    else
                    {
                        SetupReceiveCallback(client.GetStream());
                    }
                }
                else
                {
                    if (!m_sock_aborted)
                        m_form.Invoke(m_form.m_show_message, new object[] { "Sorry, cannot create a connection to the selected IBM Mainframe." });

                    m_form.lost_session_message_shown = true;
                    m_form.Invoke(m_form.m_tcpfail);
                    t.Close();
                    client = null;
                }
            }
            catch (Exception e)
            {
                 m_form.Invoke(m_form.m_tcpfail);
                 m_form.Invoke(m_form.m_show_message, new object[] { "Sorry, cannot create a connection to the selected IBM Mainframe." });
                 client = null;
            }
        }

        public void SetupReceiveCallback(System.IO.Stream ss)
        {
            try
            {
                // Exceptions are swallowed. If the read cannot start, no read is pending and
                // nothing is reported.
                ss.BeginRead(data_ing_raw, 0, data_ing_raw.Length, new AsyncCallback(ReadCallback), ss);
                
            }
            catch (Exception e)
            {
            }
        }

        private void more_data_from_net()
        {
            if (m_form.connect_ary[m_form.my_session].is_ssl)
            {
                // Only one read is ever outstanding, because data_ing_raw is reused. The next read
                // starts only after the current buffer has been fully processed.
                SetupReceiveCallback(sslStream);
            }
            else
            {
                SetupReceiveCallback(client.GetStream());
            }
        }

        // Read a packet from the IBM & send it to be analyzed if there is one
        private void ReadCallback(IAsyncResult ar)
        {
            try
            {
                int bytesRead = 0;

                if (m_form.connect_ary[m_form.my_session].is_ssl)
                {
                    if (sslStream != null)
                        bytesRead = sslStream.EndRead(ar);
                }
                else
                {
                    if (client != null)
                    {
                        System.IO.Stream ss = client.GetStream();
                        if (ss != null)
                            bytesRead = client.GetStream().EndRead(ar);
                    }
                }
                

                // Logs the raw bytes, including the telnet negotiation that do_nego later
                // consumes.
                if (m_form.param_log_traffic)
                    m_form.Invoke(m_form.m_logdata, new object[] { "IBM", data_ing_raw, 0, bytesRead });


                // called when there is something to read, but 0 chars might mean EOF
                if (bytesRead > 0)
                {
                    for (int i = 0; i < bytesRead; i++)
                    {
                        bool at_eor;
                        byte ch_ing = data_ing_raw[i];
                        
                        // all telnet negotiation is done in its own module
                        // this is down a byte at a time.

                        if (!m_netop.do_nego(ch_ing, out at_eor))
                        {
                            // this is where we accumulate chars send up a line at a time.
                            if (at_eor)  // IAC EOR
                            {
                                // pass to the vt100 emulator
                                // run the command/response thread
                                m_form.Invoke(m_form.m_terminal_data, new Object[] { data_ing, 0, vtsize });

                                // reset telnet comm buffer
                                vtsize = 0;
                            }
                            else
                            {
                                if (vtsize < MYBUF)
                                {
                                    data_ing[vtsize++] = ch_ing;
                                }
                                else
                                {
                                    // bad trouble
                                    m_form.Invoke(m_form.m_show_message, new object[] { "data overrun" });
                                }
                            }
                        }
                    }


                    if (vtsize > 0)
                    {
                        // While eor_state is set, the bytes stay in data_ing and the next read
                        // appends to them.
                        if (!m_form.eor_state)  // ok to pass this up
                        {
                            // Copied to an array of exactly vtsize bytes, because m_vtwrite_ansi
                            // gets no length.
                            byte[] my_data_ing = new byte[vtsize];

                            for (int j = 0; j < vtsize; j++)
                                my_data_ing[j] = data_ing[j];
                            m_form.Invoke(m_form.m_vtwrite_ansi, new Object[] { my_data_ing });

                            // reset telnet comm buffer
                            vtsize = 0;
                        }
                    }


                    // trigger the next callback for input
                    more_data_from_net();

                }
                else
                {
                    // EOF
                    m_form.Invoke(m_form.m_disconnect);
                }
            }
            catch (Exception e)
            {
                // A read that fails on a link this side has not closed (the host reset it) ends
                // the session as EOF does.
                if (e is IOException && ((Stream) ar.AsyncState).CanRead && m_form.IsHandleCreated)
                    m_form.Invoke(m_form.m_disconnect);
            }
        }

      
        /// <summary>
        /// Writes synchronously on the caller's thread. Traffic is logged before the write, so
        /// failed sends are logged too. Any exception, including a missing stream, returns false.
        /// </summary>
        public bool send_to_net(byte[] ary,int size)
        {
            try
            {
                if (m_form.param_log_traffic)
                    m_form.Invoke(m_form.m_logdata, new object[] { "PC", ary, 0, size });

                if (m_form.connect_ary[m_form.my_session].is_ssl)
                {
                    sslStream.Write(ary, 0, size);
                }
                else
                {
                    System.IO.Stream ss = client.GetStream();
                    ss.Write(ary, 0, size);
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }
    }
}
