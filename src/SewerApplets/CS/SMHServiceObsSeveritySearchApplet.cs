/*
 * Searches manhole observation severities for one inspection type, optionally narrowed to one
 * observation code. PerformSearch builds the filters and passes them to the base search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceObsSeveritySearchApplet.
	/// </summary>
	public class SMHServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{

		#region Overidden Values
		#region overrideBlock
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity";}
		}
		protected override string m_BIND
		{
			get { return "SMHServiceInspectionTypeObSeverity"; }
		}
		#endregion overrideBlock
		#endregion OverideMembers

		#region Base Class Overrides


		/// <summary>
		/// uses underlying components to execute a search
		/// </summary>
		/// <returns>Result object which indicates sucess or failure</returns>
		public override  Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// The inspection type is reached through ObservationDefinitionKey. This filter is
			// always added, keyed by m_ParentKey.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer" , "SMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			
			// The code filter is skipped for null, empty or all-blank codes. For example, "  "
			// trims to "" and adds nothing, while " AB " passes the check and is sent untrimmed.
			if( m_ObsCode != null && m_ObsCode.Trim() != "" )
			{
				ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer" , "SMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}

				result += base.PerformSearchAddingWhereOps(ops);
		
				
	
			return result;
		}

		#endregion BaseClass Overids

	}
}
