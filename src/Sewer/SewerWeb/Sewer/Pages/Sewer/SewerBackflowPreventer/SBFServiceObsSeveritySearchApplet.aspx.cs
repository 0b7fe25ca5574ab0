/*
 * Severity search applet that restricts rows to those whose observation definition belongs to
 * inspection type m_ParentKey. When m_ObsCode holds non-blank text, it also restricts rows to that
 * observation code. Both conditions go into one operative collection passed to
 * PerformSearchAddingWhereOps.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Logging;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceObsSeveritySearchApplet.
	/// </summary>
	public class SBFServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER { get {return _ClassNameSpace + ".SBFServiceInspectionTypeObSeverity";}}
		protected override string m_BIND	{ get {return "SBFServiceInspectionTypeObSeverity";}}

		public override Result PerformSearch ()
		{
			Result rstMe = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();

			ops.Add (new IDOperativeByCommonID("AssetManagement.Sewer", "SBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// Null, empty and whitespace-only codes skip the code filter, so "  " returns all
			// severities of the parent type; trimming is used only for this test, and the
			// untrimmed m_ObsCode is what gets matched.
			if (m_ObsCode != null && m_ObsCode.Trim() != ""){
					ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			rstMe += this.PerformSearchAddingWhereOps(ops);

			return rstMe;
		}

	}
}
