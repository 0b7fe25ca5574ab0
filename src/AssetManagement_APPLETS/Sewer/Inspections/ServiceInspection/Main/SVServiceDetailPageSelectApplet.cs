/*
 * Names the Sewer inspection detail moniker and bind name for the base page-select applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.ColumnHeaders;
using Welririx.UI.Data;


namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region Properties
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionDetail"; }
		}
		/// <summary>
		/// The bind value is the bare type name, with no namespace, unlike the moniker above.
		/// </summary>
		protected override string m_BIND
		{
			get { return "SVServiceInspectionDetail"; }
		}
		#endregion
	}
}
