/*
 * Observation search for sewer miscellaneous inspection types, limited to the observations of one
 * parent inspection type.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region Protected Properties

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation"; }
		}

		protected override string m_BIND
		{
			get { return "SMSServiceInspectionTypeObservation"; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Searches the observations that belong to the parent inspection type.
		/// </summary>
		public override Result PerformSearch()
		{
			Result returnValue = Result.Success;

			DBOperativeCollection whereOps = new DBOperativeCollection();
			// Keeps only rows whose observation InspectionType.InspectionType equals m_ParentKey;
			// PerformSearchAddingWhereOps then runs the inherited search with this condition
			// added.
			whereOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMSServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

			returnValue += PerformSearchAddingWhereOps(whereOps);

			return returnValue;
		}

		#endregion
	}
}
