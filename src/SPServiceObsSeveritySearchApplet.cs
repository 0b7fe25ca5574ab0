/*
 * Searches sewer pump observation severities, keeping the base class search parameters. Results
 * are filtered to the parent inspection type and, when a code is given, to one observation code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceObsSeveritySearchApplet.
	/// </summary>
	public class SPServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverity";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "SPServiceInspectionTypeObSeverity";
			}
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection Ops = new DBOperativeCollection();
			// This filter is always added, so results are limited to severities whose observation
			// definition belongs to the inspection type in m_ParentKey.
			Ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SPServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", this.m_ParentKey));
			// A null, empty or whitespace-only m_ObsCode adds no code filter; a non-blank code is
			// passed on as stored, without trimming.
			if (this.m_ObsCode != null && this.m_ObsCode.Trim() != "")
			{
				Ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SPServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", this.m_ObsCode));
			}
			
			//make sure to get the search parameters from the base class
			//by calling PerformSearchAddingWhereOps(DBOperativeCollection)
			//and not PerformSearch()
			result += this.PerformSearchAddingWhereOps(Ops);

			return result;
		}
	}
}
