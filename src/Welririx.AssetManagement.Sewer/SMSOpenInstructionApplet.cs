/*
 * Sewer miscellaneous variant of the instruction applet. Its only override, m_MON_SERVINSP,
 * returns the sewer service inspection type name, not a service inspection name, whatever the
 * property name suggests.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Helpers;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region Protected Properties
		/// <summary>
		/// path to the applets moniker
		/// </summary>
		protected override string m_MON_SERVINSP						{ get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionType"; }}
		#endregion
	}
}
