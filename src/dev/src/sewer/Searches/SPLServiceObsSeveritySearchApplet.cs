/*
 * Searches SPL observation severities for the sewer module by the parent inspection type and, when
 * one is given, by an observation code, passing both conditions to the base search.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SPLServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObSeverity"; } }
		protected override string m_BIND{ get{ return "SPLServiceInspectionTypeObSeverity"; } }

		public override Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection collOps = new DBOperativeCollection();
			collOps.Add( new IDOperativeByCommonID( "AssetManagement.Sewer", "SPLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey ) );

			// A null, empty or whitespace-only code adds no second condition, so only the
			// inspection type condition applies.
			if(m_ObsCode != null && m_ObsCode.Trim() != "" )
				collOps.Add( new IDOperativeByCommonID( "AssetManagement.Sewer", "SPLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode ) );

            result += PerformSearchAddingWhereOps(collOps);

			return result;
		}
	}
}
