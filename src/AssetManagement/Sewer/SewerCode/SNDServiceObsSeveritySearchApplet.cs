using System;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// This  Applet is use for the Search Service Inspection Observation Severity.
	/// It is a child Applet of Welririx.AssetManagement.Sewer.SNDCreateServiceInspObsApplet.
	/// And is a dialog box when you click the Add button
	/// </summary>
	public class SNDServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity"; }
		}

		protected override string m_BIND
		{
			get { return "SNDServiceInspectionTypeObSeverity"; }
		}
		/// <summary>
		/// Use this function to set the additional criteria
		/// Here we filter to select only those service inspection observation severity that
		/// applies to the passed service inspection type
		/// </summary>
		/// <returns>Result</returns>
		public override Result PerformSearch()
		{
			Result res = Result.Success;

			DBOperativeCollection whereClauses = new DBOperativeCollection();

			whereClauses.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
																		(string)m_ParentKey));

			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				whereClauses.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
															m_ObsCode));
			}

			res += PerformSearchAddingWhereOps(whereClauses);

			return res;
		}
	}
}
