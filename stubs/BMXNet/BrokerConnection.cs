// Stand-in for the RPMS broker client library: one TCP connection to the stand-in server (stubs/RpmsServer).
// Every request waits for its answer; calls from several threads take turns on the connection.
using System;
using System.IO;
using System.Net.Sockets;
using BMXNet;

namespace GalvoZa.BMXNet
{
    internal sealed class BrokerConnection
    {
        private readonly object _sync = new object();
        private TcpClient _client;
        private NetworkStream _stream;

        public BrokerConnection(string server, int port, int receiveTimeout, int sendTimeout)
        {
            try
            {
                _client = new TcpClient();
                _client.Connect(server, port);
            }
            catch (SocketException ex)
            {
                throw new IOException("Unable to connect to " + server + ":" + port + ": " + ex.Message, ex);
            }
            _stream = _client.GetStream();
            ReceiveTimeout = receiveTimeout;
            SendTimeout = sendTimeout;
        }

        public object SyncRoot
        {
            get { return _sync; }
        }

        public bool IsOpen
        {
            get { return _client != null; }
        }

        public int ReceiveTimeout
        {
            get { return _client == null ? 0 : _client.ReceiveTimeout; }
            set { if (_client != null) _client.ReceiveTimeout = value; }
        }

        public int SendTimeout
        {
            get { return _client == null ? 0 : _client.SendTimeout; }
            set { if (_client != null) _client.SendTimeout = value; }
        }

        /// <summary>Sends VERB + body and returns the body of an OK answer; an ERR answer raises BMXNetException.</summary>
        public string Call(string verb, string body)
        {
            lock (_sync)
            {
                if (_client == null)
                {
                    throw new IOException("BMXNetLib.ReceiveString: the connection is closed.");
                }
                string answer;
                try
                {
                    BMXNetLib.SendString(_stream, verb + "\n" + (body ?? ""));
                    answer = BMXNetLib.ReceiveString(_stream);
                }
                catch (IOException)
                {
                    CloseSocket();
                    throw;
                }
                int nl = answer.IndexOf('\n');
                string status = nl < 0 ? answer : answer.Substring(0, nl);
                string rest = nl < 0 ? "" : answer.Substring(nl + 1);
                if (status == "OK")
                {
                    return rest;
                }
                throw new BMXNetException(rest);
            }
        }

        public void Close()
        {
            lock (_sync)
            {
                if (_client == null)
                {
                    return;
                }
                try
                {
                    BMXNetLib.SendString(_stream, "BYE\n");
                }
                catch (IOException)
                {
                }
                CloseSocket();
            }
        }

        private void CloseSocket()
        {
            if (_client != null)
            {
                _client.Close();
                _client = null;
                _stream = null;
            }
        }
    }
}
