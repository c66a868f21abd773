/*
 * Marks a field with a read-only description string supplied when the attribute is applied.
 */
using System;

namespace Synergy.WebData.Business
{
	[AttributeUsage( AttributeTargets.Field )]
	public sealed class EnumDescriptionAttribute : Attribute
	{
		public string Description { get; }

		public EnumDescriptionAttribute( string description )
		{
			Description = description;
		}
	}
}
