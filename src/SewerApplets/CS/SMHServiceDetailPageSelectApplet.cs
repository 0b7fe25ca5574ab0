/*
 * Sets the moniker and bind name the inherited page-select applet uses to the manhole service
 * inspection detail. SMHServiceDetailPopApplet and SMHServiceObsDetailPopApplet both name it as
 * their page selector.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceDetailPageSelectApplet.
	/// </summary>
	public class SMHServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		#region Overidden Values

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMHServiceInspectionDetail";}
		}
		protected override string m_BIND
		{
			get { return "SMHServiceInspectionDetail"; }
		}
		
		#endregion Overidden Values
	}
}
