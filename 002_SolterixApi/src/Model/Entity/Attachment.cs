/*
 * Holds an attachment's index, file name and size as plain mutable values.
 */
using System;
using Solterix.Api.Model.Store;

namespace Solterix.Api.Model.Entity
{
	public class Attachment
	{
		private int index;
		private string filename = "";
		private long size;

		public Attachment(int index, string filename, long size)
		{
			this.index = index;
			this.filename = filename;
			this.size = size;
		}
		
		public int Index
		{
			get { return index; }
			set 
			{
				if (index == value) return;
				index = value;
			}
		}
		
		public string Filename
		{
			get { return filename; }
			set 
			{
				if (filename == value) return;
				// Only this setter trims, because the constructor stores the name as passed: "
				// a.txt " given to the constructor stays padded, but set here it becomes "a.txt".
				filename = value.Trim();
			}
		}

		public long Size
		{
			get { return size; }
			set 
			{
				if (size == value) return;
				size = value;
			}
		}
	}
}
