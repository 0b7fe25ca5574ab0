/*
 * Points the inherited open instruction applet at the sewer inspection type component, so the
 * moniker behind m_MON_SERVINSP is the type, not the inspection.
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
	/// Summary description for SNDOpenInstructionApplet.
	/// </summary>
	public class SNDOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionType"; } }
	}
}
