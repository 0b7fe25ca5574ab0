using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Search;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override String m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation"; }
		}
		protected override String m_BIND
		{
			get{ return "SMNServiceInspectionTypeObservation"; }
		}

		/// <summary>
		/// PerformSearch will execute the search and return a collection of objects matching the search criteria
		/// </summary>
		/// <returns>Result.CodeSuccess if succeeded, Result.CodeRaiseError if failed.</returns>
		public override Result PerformSearch()
		{
			Result psResult = Result.Success;
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			psResult += PerformSearchAddingWhereOps(operatives);
			//
			// return the result of the search.
			//
			return psResult;
		}

	}
}
