using System;

namespace PRIVALIN.TransVault.Models
{
    /// <summary>
    /// One gateway server as the gateway locator lists it. The ip is used when given, else the host;
    /// an empty port means the scheme's default.
    /// </summary>
    class PrivalinGateway
    {
        readonly string _address;
        readonly string _path;
        readonly string _scheme;
        readonly string _port;

        internal PrivalinGateway(string id, string host, string ip, string path, string scheme, string port)
        {
            _address = (String.IsNullOrEmpty(ip) ? host : ip);
            _path = path;
            _scheme = scheme;
            _port = port;
        }

        internal string Url
        {
            get { return String.Format("{0}://{1}{2}/{3}", _scheme, _address, (String.IsNullOrEmpty(_port) ? "" : ":" + _port), _path); }
        }
    }
}
