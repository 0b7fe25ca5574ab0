/*
 * Searches sewer service line observation severities. The search is always limited by parent
 * inspection type and, when an observation code is set, by that code as well.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServiceObsSeveritySearchApplet.cs
	///</summary>
	public class SSLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region Monikers

		protected override string m_MONIKER 
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity";
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "SSLServiceInspectionTypeObSeverity";
			}
		}
		#endregion

		#region Methods
		#region Search
		public override Result PerformSearch()
		{
			Result res = Result.Success;
			DBOperativeCollection opCol = new DBOperativeCollection();
			// The path reaches the inspection type through ObservationDefinitionKey, so severities
			// are matched by the type of their observation.
			opCol.Add(new IDOperativeByCommonID("AssetManagement.Sewer" , "SSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType" , this.m_ParentKey));

			// Null, empty or whitespace-only codes add no filter. For example, "  " trims to empty
			// and is skipped, while " A1 " passes the check and is used untrimmed.
			if(m_ObsCode != null && m_ObsCode.Trim()!= "")
			{
				opCol.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", this.m_ObsCode));
			}
			res += PerformSearchAddingWhereOps(opCol);
			return res;
		}
		#endregion
		#endregion
	}
}
