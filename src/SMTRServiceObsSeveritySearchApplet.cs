using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRServiceObsSeveritySearchApplet.
	/// </summary>
	public class SMTRServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		/// <summary>
		/// Overriding Moniker
		/// </summary>
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity"; }
		}
		/// <summary>
		/// Overriding Bind String
		/// </summary>
		protected override string m_BIND
		{
			get { return "SMTRServiceInspectionTypeObSeverity"; }
		}

		/// <summary>
		/// This function perform the search for the applet
		/// </summary>
		/// <returns>A result object indicating whether the search was successful or not.</returns>
		public override Result PerformSearch()
		{
			Result r = Result.Success;
			DBOperativeCollection conditions = new DBOperativeCollection();

			conditions.Add(new IDOperativeByCommonID(	"AssetManagement.Sewer",
														"SMTRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
														m_ParentKey));

			if(m_ObsCode!=null && m_ObsCode.Trim()!="")
			{
				conditions.Add(new IDOperativeByCommonID(	"AssetManagement.Sewer",
					"SMTRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
					m_ObsCode));
			}

			// Add the "Where" operatives from the context-sensitive search.
			r += PerformSearchAddingWhereOps(conditions);

			return r;
		}
	}
}
