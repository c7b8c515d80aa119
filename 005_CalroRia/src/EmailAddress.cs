/*
 * Holds a display name and an address, parses them from strings like "Name <user@host>", and
 * renders them as an HTML mailto link with both parts HTML-encoded.
 */
using System;
using System.Net;

namespace CalroRia
{
    public class EmailAddress
    {
        private string name = "";
        public string Name {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name == value)
                {
                    return;
                }

                this.name = value.Trim();
            }
        }

        private string address = "";
        public string Address
        {
            get
            {
                return this.address;
            }

            set
            {
                if (this.address == value)
                {
                    return;
                }

                this.address = value.Trim();
            }
        }

        public string Domain
        {
            get
            {
                string domain = "";

                string[] partArrayForAddress = this.address.Split('@');
                if (partArrayForAddress.Length == 2)
                {
                    domain = partArrayForAddress[1];
                }

                return domain;
            }
        }

        public EmailAddress()
        {
        }

        public EmailAddress(string addressString)
        {
            this.Parse(addressString);
        }

        public void Parse(string addressString)
        {
            string[] partArrayForAddressString = addressString.Split('<');
            if (partArrayForAddressString.Length == 1)
            {
                this.address = partArrayForAddressString[0].Trim();
            }
            else if (partArrayForAddressString.Length == 2)
            {
                // A leading "<" leaves an empty first part, so only the address is set.
                if (partArrayForAddressString[0].Length > 0)
                {
                    this.name = partArrayForAddressString[0].Trim();
                    this.address = partArrayForAddressString[1].Substring(0, partArrayForAddressString[1].Length - 1).Trim();
                }
                else
                {
                    this.address = partArrayForAddressString[1].Substring(0, partArrayForAddressString[1].Length - 1).Trim();
                }
            }
            else
            {
                this.address = addressString;
            }
        }

        public string GetMailToLink()
        {
            string encodedAddress = WebUtility.HtmlEncode(this.address);
            // With a name, the link shows the name and puts the address in the title; without one,
            // the address is the link text.
            if (!this.name.Equals(String.Empty))
            {
                return "<a href=\"mailto:" + encodedAddress + "\" title=\"" + encodedAddress + "\">" + WebUtility.HtmlEncode(this.name) + "</a>";
            }
            else
            {
                return "<a href=\"mailto:" + encodedAddress + "\">" + encodedAddress + "</a>";
            }
        }
    }
}
