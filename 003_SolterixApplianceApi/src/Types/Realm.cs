/*
 * Carries the settings of one authentication realm: which server and port to reach, whether TLS
 * and UPN are used, and the LDAP base DN, attributes and queries that look up users and their
 * addresses.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
    public class Realm
    {
		public string Name { get; set; }
		public string AuthType { get; set; }
		public string AuthServer { get; set; }
		public int TcpPort { get; set; }
		public bool UseTLS { get; set; }
		public bool UseUPN { get; set; }
		public string WindowsDomain { get; set; }
		public string BaseDN { get; set; }
		public string LDAPUidAttribute { get; set; }
		public string LDAPMailAttributes { get; set; }
		public string LDAPGetUserByUsernameQuery { get; set; }
		public string LDAPGetAddressesByUsernameQuery { get; set; }
		/// <summary>
		/// Flags for address import, primary address, password saving and group addresses.
		/// </summary>
		public bool ImportAddresses { get; set; }
		public bool SetPrimaryAddress { get; set; }
		public bool DisableSavePassword { get; set; }
		public bool EnableGroupAddresses { get; set; }
    }
}
