/*
 * Gives the inherited observation popup the sewer observation type name and the same page select
 * and create detail applet names that SMNServiceDetailPopApplet returns.
 */
using System;

using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		protected override String m_MON_SERVINSPOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionObservation";}
		}

		protected override String m_APP_SERVINSPDETAILPAGESEL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceDetailPageSelectApplet"; }
		}

		protected override String m_APP_SERVINSPCREATEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCreateServiceTypeDetailApplet"; }
		}

	}
}
