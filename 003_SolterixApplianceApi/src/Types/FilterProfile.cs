/*
 * Describes a named filter profile with four lists of filter items, each item naming a filter by
 * Guid and tag with an action and overrides.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
    public class FilterProfile
    {
		public int Id { get; set; }
		public string Name { get; set; }
		public bool AllowUser { get; set; }

		/// <summary>
		/// None of the four lists is initialized here, so each stays null until assigned.
		/// </summary>
		public List<FilterProfileItem> CPFilters { get; set; }
		public List<FilterProfileItem> CNFilters { get; set; }
		public List<FilterProfileItem> QPFilters { get; set; }
		public List<FilterProfileItem> QNFilters { get; set; }
	}

	public class FilterProfileItem
	{
		public string Guid { get; set; }
		public string Tag { get; set; }
		public int Action { get; set; }
		public List<string> FilterOverrides { get; set; }
	}
}
