// Stand-in for the XF networking library: a small asynchronous TCP server on System.Net.Sockets.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace XF
{
    public delegate void CloseDelegate(IConnection connection);

    public interface IListener : IDisposable
    {
    }

    public interface IConnection
    {
        event CloseDelegate OnClose;
        void ReadAsync(byte[] buffer, Action<object> done, Action<int, object> failure, object state);
        void WriteAsync(byte[] data);
        void CloseAsync();
    }

    public class Network
    {
        // Listens on the end point and hands each accepted connection to onAccept on a pool thread.
        public IListener AcceptAsync(IPEndPoint endPoint, Action<IConnection> onAccept)
        {
            return new Listener(endPoint, onAccept);
        }
    }

    internal sealed class Listener : IListener
    {
        private readonly Socket socket;
        private readonly Action<IConnection> onAccept;
        private volatile bool disposed;

        public Listener(IPEndPoint endPoint, Action<IConnection> onAccept)
        {
            this.onAccept = onAccept;
            socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            socket.Bind(endPoint);
            socket.Listen(16);
            socket.BeginAccept(Accepted, null);
        }

        private void Accepted(IAsyncResult ar)
        {
            Socket client;
            try
            {
                client = socket.EndAccept(ar);
            }
            catch (Exception)
            {
                if (!disposed)
                    Again();
                return;
            }
            Again();
            onAccept(new Connection(client));
        }

        private void Again()
        {
            try
            {
                if (!disposed)
                    socket.BeginAccept(Accepted, null);
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            disposed = true;
            socket.Close();
        }
    }

    internal sealed class Connection : IConnection
    {
        private readonly Socket socket;
        private int closed;

        public event CloseDelegate OnClose;

        public Connection(Socket socket)
        {
            this.socket = socket;
            socket.NoDelay = true;
        }

        // Calls done(bytes read) when data arrives (0 when the peer has closed), failure(error, state) on an error or a closed connection.
        public void ReadAsync(byte[] buffer, Action<object> done, Action<int, object> failure, object state)
        {
            if (closed != 0)
            {
                ThreadPool.QueueUserWorkItem(_ => failure((int)SocketError.NotConnected, state));
                return;
            }
            try
            {
                socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ar =>
                {
                    int n;
                    try
                    {
                        n = socket.EndReceive(ar);
                    }
                    catch (Exception e)
                    {
                        Close();
                        failure(ErrorOf(e), state);
                        return;
                    }
                    done(n);
                    if (n == 0)
                        Close();
                }, null);
            }
            catch (Exception e)
            {
                Close();
                ThreadPool.QueueUserWorkItem(_ => failure(ErrorOf(e), state));
            }
        }

        public void WriteAsync(byte[] data)
        {
            try
            {
                lock (socket)
                    socket.BeginSend(data, 0, data.Length, SocketFlags.None, Sent, null);
            }
            catch (Exception)
            {
                Close();
            }
        }

        private void Sent(IAsyncResult ar)
        {
            try
            {
                socket.EndSend(ar);
            }
            catch (Exception)
            {
                Close();
            }
        }

        public void CloseAsync()
        {
            Close();
        }

        private void Close()
        {
            if (Interlocked.Exchange(ref closed, 1) != 0)
                return;
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            socket.Close();
            ThreadPool.QueueUserWorkItem(_ => OnClose?.Invoke(this));
        }

        private static int ErrorOf(Exception e)
        {
            SocketException se = e as SocketException;
            return se != null ? (int)se.SocketErrorCode : (int)SocketError.OperationAborted;
        }
    }
}
