/*
 * Event data that carries one URL string, set in the constructor and read-only afterwards.
 */
using System;

namespace Solterix.Api.Controller
{
	public class ExtractAttachmentEventArgs : EventArgs
	{
		private string url;
		
		public ExtractAttachmentEventArgs(string url)
		{
			this.url = url;
		}
		
		public string Url { get { return url; } }
	}
}
