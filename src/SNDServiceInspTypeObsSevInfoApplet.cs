/*
 * Sewer node observation severity info applet. It names the sewer severity moniker and, after the
 * base defaults, registers the severity collection under ObsSeverity. The collection moniker is
 * the single-severity moniker with Collection added to the end.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SNDServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class SNDServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return result;
		}

	}
}
