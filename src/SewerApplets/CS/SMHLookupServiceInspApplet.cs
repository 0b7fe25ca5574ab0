using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHLookupServiceInspApplet.
	/// </summary>
	public class SMHLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		#region Overidden Values
		protected override string PageUrl
		{
			get { return base.PagePath + "/SewerManhole/SMHLookupServiceInsp.ascx"; }
		}		

		protected override int m_AssetType
		{	
			get {return 22;}
		}

		#endregion Overidden Values 

		#region VirtualFunctions

		/// <summary>
		/// This is called to delete the inspection from the grid
		/// </summary>
		/// <param name="InspKey">InspKey identifying an instance of SMHServiceInspection</param>
		/// <returns>A Result object containing the error information if an error occured</returns>
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;

			 ISMHServiceInspection inspection = (ISMHServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SMHServiceInspection", CurrentUser);
			
			inspection.InspectionNumber = InspKey;
			result = inspection.LoadByKey();
			
			if( result.IsSuccess && !result.IsNoDataFound )
			{
				result = inspection.Delete();
			}
						
			return result;
		}
		#endregion VirtualFunctions


	}
}
