/*
 * Sewer miscellaneous variant of the service-detail page-select applet. It supplies the sewer
 * service-inspection-detail type name and its bind name, and both SMSServiceDetailPopApplet and
 * SMSServiceObsDetailPopApplet name this class.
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
	public class SMSServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region Protected Properties

		protected override string m_MONIKER
		{
			get {return "Welririx.AssetManagement.Sewer.SMSServiceInspectionDetail";}
		}
		
		protected override string m_BIND
		{
			get {return "SMSServiceInspectionDetail";}
		}
		
		#endregion
		
	}
}
