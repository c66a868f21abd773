/*
 * Reports an association as many-to-many when every relationship end has Many multiplicity; with
 * no ends it returns true.
 */
using System.Data.Entity.Core.Metadata.Edm;

namespace MiraLix.MM.Main.Business.EFExtensions
{
	public static class mmAssociationType
	{
		public static bool IsManyToMany( this AssociationType associationType )
		{
			foreach( RelationshipEndMember end in (( RelationshipType ) associationType).RelationshipEndMembers ) {
				if( end.RelationshipMultiplicity != RelationshipMultiplicity.Many ) {
					return false;
				}
			}

			return true;
		}
	}
}
