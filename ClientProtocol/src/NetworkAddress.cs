/*
 * Holds a server IP string and port number as one pair.
 */
using UnityEngine;

public class NetworkAddress
{
    public string ip;
    public int port;

    public NetworkAddress(string _ip, int _port)
    {
        ip = _ip;
        port = _port;
    }
}
