/*
 * Limits the base observation search to the SMC inspection-type observations of one inspection
 * type, then lets the base class run the search with that filter.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation"; } }
		protected override string m_BIND { get { return "SMCServiceInspectionTypeObservation"; } }
		#region Applets		
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();
		
			// Matches the observation's InspectionType.InspectionType path against m_ParentKey, a
			// value taken from the base class; the base search's Result is added onto Success.
			dbOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMCServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
				
			result += PerformSearchAddingWhereOps(dbOps);			
		
            return result;
		}

		#endregion
	}
}
