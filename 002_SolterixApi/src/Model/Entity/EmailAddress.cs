/*
 * Splits a mail address string into a display name and an address, derives the domain on demand,
 * and renders the result as an HTML mailto link.
 */
using System;
using System.Net;

namespace Solterix.Api.Model.Entity
{
	public class EmailAddress
	{
		private string name = "";
		public string Name 
		{
			get { return name; }
			set 
			{
				if (name == value) return;
				name = value.Trim();
			}
		}
		private string address = "";
		public string Address 
		{
			get { return address; }
			set 
			{
				if (address == value) return;
				address = value.Trim();
			}
		}
		public string Domain 
		{
			get
			{
				string domain = "";
				// A domain is returned only when there is exactly one '@'; with none or with
				// several, the result is an empty string.
				string[] parts = address.Split(new char[]{'@'});
				if (parts.Length == 2) domain = parts[1];
				return domain;
			}
		}

    public EmailAddress()
		{
		}

    public EmailAddress(string addressString)
		{
      Parse(addressString);
		}

		public void Parse(string addressString)
		{
      // The text before '<' becomes the trimmed name, and the text after it, minus its last
      // character (the closing '>'), becomes the address; a string with no '<' is taken whole as
      // the address and leaves the name as it was.
      string[] parts = addressString.Split(new char[]{'<'});
      if (parts.Length == 1) 
      {
        address = parts[0].Trim();
        return;
      }
      if (parts.Length == 2)
      {
        if (parts[0].Length > 0) 
        {
          name = parts[0].Trim();
          address = parts[1].Substring(0, parts[1].Length-1).Trim();
        }
        else 
        {
          address = parts[1].Substring(0, parts[1].Length-1).Trim();
        }
        return;
      }
      // With more than one '<', the whole input is stored as the address, untrimmed.
      address = addressString;
		}

		public string GetMailToLink()
		{
			// Both parts are HTML-encoded before they go into the markup; when there is a name,
			// the address becomes the title and the name the link text.
			string encodedAddress = WebUtility.HtmlEncode(address);
			if (!name.Equals(String.Empty)) 
        return string.Format("<a href=\"mailto:{0}\" title=\"{0}\">{1}</a>", encodedAddress, WebUtility.HtmlEncode(name));
			else return string.Format("<a href=\"mailto:{0}\">{0}</a>", encodedAddress);
		}
	}
}
