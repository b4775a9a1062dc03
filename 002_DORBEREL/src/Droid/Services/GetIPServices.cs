/*
 * Resolves the local host name through DNS and returns the first address as text, or null when
 * that first entry is null.
 */
using System.Net;
using DORBEREL.Services;

namespace DORBEREL.Droid.Services
{
    public class GetIPServices : IGetIPServices
    {
        public string GetIPAddress()
        {
            var hosts = Dns.GetHostAddresses(Dns.GetHostName());
            if (hosts != null && hosts[0] != null)
            {
                return hosts[0].ToString();
            }
            else
            {
                return null;
            }
        }
    }
}
