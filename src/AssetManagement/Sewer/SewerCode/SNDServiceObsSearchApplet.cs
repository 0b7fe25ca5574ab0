using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// This  Applet is use for the Search Service Inspection Observation.
	/// It is a child Applet of Welririx.AssetManagement.Sewer.SNDCreateServiceInspObsApplet.
	/// And is a dialog box when you click the Add button
	/// </summary>
	public class SNDServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation"; }
		}

		protected override string m_BIND
		{
			get { return "SNDServiceInspectionTypeObservation"; }
		}
		/// <summary>
		/// Use this function to set the additional criteria
		/// Here we filter to select only those service inspection observation that
		/// applies to the passed service inspection type
		/// </summary>
		/// <returns>Result</returns>
		public override Result PerformSearch()
		{
			Result res = Result.Success;

			DBOperativeCollection whereClauses = new DBOperativeCollection();

			whereClauses.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SNDServiceInspectionTypeObservation.InspectionType.InspectionType",
																		(string)m_ParentKey));

			res += PerformSearchAddingWhereOps(whereClauses);
			return res;
		}
	}
}
