/*
 * Configures the shared inspection lookup for sewer service lines with the control path and the
 * asset type. It deletes an inspection by first loading it by key and then deleting it.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLLookupServiceInspApplet.cs
	///</summary>
	public class SSLLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Properties
		protected override string PageUrl
		{
			get { return this.PagePath + "/SewerServiceLine/SSLLookupServiceInsp.ascx"; }
		}
		protected override int m_AssetType
		{
			get 
			{
				return (int) LocatableAssetHelper.AssetType.ST;
			}
		}
		#endregion

		#region Helper Methods

		protected override Result DeleteInspection( int InspKey )
		{
			Result res = Result.Success;

			// The component is created from its moniker for the current user and cast to
			// ISSLServiceInspection. An object of any other type throws InvalidCastException here.
			ISSLServiceInspection insp = ( ISSLServiceInspection ) NewComponent( "Welririx.AssetManagement.Sewer.SSLServiceInspection", CurrentUser );
			insp.InspectionNumber = InspKey;
			res = insp.LoadByKey();
			// Delete runs only when the load succeeded and found a row. A key with no stored
			// inspection returns the load's no-data result and deletes nothing.
			if ( res.IsSuccess && !res.IsNoDataFound )
			{
				res = insp.Delete();
			}
			
			return res;
		}

		#endregion
	}
}
