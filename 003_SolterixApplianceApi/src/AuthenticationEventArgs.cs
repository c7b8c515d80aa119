/*
 * Event argument types for authentication. The required-args are fully settable, so a handler can
 * supply username, realm and password or set Cancel. The authenticated-args are fixed once
 * constructed.
 */
using System;

namespace Solterix.Appliance.Api
{
    public class AuthenticationRequiredEventArgs : EventArgs
    {
        public string Username { get; set; }
        public string Realm { get; set; }
        public string Password { get; set; }
        public bool Cancel { get; set; }
    }

    public class AuthenticatedEventArgs : EventArgs
    {
        public string Username { get; private set; }
        public string Realm { get; private set; }
        public string Password { get; private set; }

        public AuthenticatedEventArgs(string username, string realm, string password)
        {
            Username = username;
            Realm = realm;
            Password = password;
        }
    }
}
