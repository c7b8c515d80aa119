/*
 * Passes a single URL string to event handlers; the URL is set once, in the constructor.
 */
using System;

namespace Solterix.Api.Controller
{
	public class ExtractOriginalMailEventArgs : EventArgs
	{
		private string url;
		
		public ExtractOriginalMailEventArgs(string url)
		{
			this.url = url;
		}
		
		public string Url { get { return url; } }
	}
}
