/*
 * Searches inspection-type observations for one parent. The result is narrowed with a single ID
 * condition before the inherited search runs.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;
using Welririx.Foundation;
using Welririx.Core.Business;
using Welririx.Core.Criterion;


namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation"; }
		}
		protected override string m_BIND
		{
			get { return "SVServiceInspectionTypeObservation"; }
		}

		// METHOD:	SVServiceObsSearchApplet::PerformSearch()
		//---------------------------------------------------
		public override Result PerformSearch()
		{
			// Starts as Success so that the search Result can be combined into it with +=.
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// Limits the rows to those whose path through InspectionType.InspectionType equals
			// m_ParentKey.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer","SVServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));
			// The condition list is handed to the inherited search, which adds it to the where
			// clause.
			result += PerformSearchAddingWhereOps(ops);
			return result;
		}
	}
}
