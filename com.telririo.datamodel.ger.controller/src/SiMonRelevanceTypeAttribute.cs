/*
 * Attribute pairing a property path string with a SiMonRelevanceType value; it may be repeated, is
 * inherited, and fits any target.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[AttributeUsage(System.AttributeTargets.All, AllowMultiple=true, Inherited=true)]
	public sealed class SiMonRelevanceTypeAttribute : Attribute
	{
		public string Property { get; set; }
		public SiMonRelevanceType Relevance { get; set; }

		public SiMonRelevanceTypeAttribute(string property, SiMonRelevanceType siMonRelevance)
		{
			Relevance = siMonRelevance;
			Property = property;
		}
	}
}
