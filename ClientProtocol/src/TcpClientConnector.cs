/*
 * Opens a TCP connection with a time limit. The blocking TcpClient constructor runs on a
 * thread-pool thread while the caller waits on an event. Caller and worker share one
 * ConnectorState, and its lock decides who owns the client when the timeout and the connection
 * finish close together: either the caller returns it, or the worker sees Aborted and closes it.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

public class TcpClientConnector : MonoBehaviour
{
  public static TcpClient Connect(string hostname, int port, int millisecondsTimeout)
  {
	ConnectorState connectorState = new ConnectorState();
	connectorState.Hostname = hostname;
	connectorState.Port = port;
	  ThreadPool.QueueUserWorkItem(ConnectThreaded, connectorState);
	  // On a signal, a null TcpClient means the worker failed, and its exception is rethrown on
	  // the caller's thread.
	  if (connectorState.Completed.WaitOne(millisecondsTimeout, false))
	  {
		  if (connectorState.TcpClient != null)
		  {
			  return connectorState.TcpClient;
		  }
		  else throw connectorState.Exception;
	  }
	  else
	  {
		  // Rechecks under the lock because the worker may have connected between the wait timing
		  // out and this point; without the recheck, that client would be left open with no owner.
		  lock (connectorState)
		  {
			  if (connectorState.TcpClient != null)
			  {
				  return connectorState.TcpClient;
			  }
			  connectorState.Aborted = true;
		  }
		  throw new SocketException((int)SocketError.TimedOut);
	  }
  }

  private static void ConnectThreaded(object state)
  {
	  ConnectorState connectorState = (ConnectorState)state;
	  try
	  {
		  TcpClient tcpClient = new TcpClient(connectorState.Hostname, connectorState.Port);
		  lock (connectorState)
		  {
		  // Aborted is read under the same lock the caller uses to set it, so a connection that
		  // arrives after the timeout is closed here instead of being handed over.
		  if (connectorState.Aborted)
		  {
			  try { tcpClient.GetStream().Close(); }
			  catch { }
			  try { tcpClient.Close(); }
			  catch { }
		  }
		  else
		  {
			  connectorState.TcpClient = tcpClient;
			  connectorState.Completed.Set();
		  }
		  }
	  }
	  catch (Exception e)
	  {
		  connectorState.Exception = e;
		  connectorState.Completed.Set();
	  }
  }

	private class ConnectorState
	{
		  /// <summary>
		  /// Set once by the worker on success or failure; Connect waits on it.
		  /// </summary>
		  public readonly ManualResetEvent Completed = new ManualResetEvent(false);
		  public string Hostname;
		  public int Port;
		  public volatile TcpClient TcpClient;
		  public volatile Exception Exception;
		  public volatile bool Aborted;
	}

}
