using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Search;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override String m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverity"; }
		}
		protected override String m_BIND
		{
			get{ return "SMNServiceInspectionTypeObSeverity"; }
		}

		/// <summary>
		/// PerformSearch will execute the search and return a collection of objects matching the search criteria
		/// </summary>
		/// <returns>Result.CodeSuccess if succeeded, Result.CodeRaiseError if failed.</returns>
		public override Result PerformSearch()
		{
			Result psResult = Result.Success;
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				operatives.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			psResult += PerformSearchAddingWhereOps(operatives);
			//
			// return the result of the search.
			//
			return psResult;
		}
	}
}
