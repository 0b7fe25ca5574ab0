/*
 * Two sewer main applets sit on inherited inspection bases. SMNUpdateServiceInspApplet supplies
 * its control path, access group path and type names, registers three component aliases, and
 * exposes six SwapRule_ methods, each of which fills one tab with its own control under PagePath.
 * SMNCreateServiceInspObsApplet supplies search applet and component type names and registers the
 * observation alias. Both call the base SetDefaultValues before adding aliases, so the base
 * registrations come first.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{

	public class SMNUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		/// <summary>
		/// This is built from PagePath. m_PAGE_UPDATESERVINSPNAME repeats this path's file name, so
		/// renaming the control means changing both.
		/// </summary>
		protected override String PageUrl
		{
			get{ return PagePath + "/SewerMain/SMNUpdateServiceInsp.ascx"; }
		}

		protected override String m_PAGE_UPDATESERVINSPNAME
		{
			get{ return "SMNUpdateServiceInsp.ascx"; }
		}
		/// <summary>
		/// This is the same access group path string that the create and type info applets return,
		/// trailing slash included.
		/// </summary>
		protected override String m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Sewer/Main/Inspections/"; }
		}

		protected override String m_MON_INDXHIST
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNIndexHistory"; }
		}

		protected override String m_MON_SERVINSPTYPEINDX
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeIndex"; }
		}

		protected override String m_MON_SERVINSPTYPEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeDetail"; }
		}
		protected override String m_APP_CREATEOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCreateServiceInspObsApplet"; }
		}
		protected override String m_APP_INFOBUTTON
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNOpenInstructionApplet"; }
		}

		/// <summary>
		/// The aliases ServiceInsp, IndexHistories and ServiceInspType map to the same types as in
		/// SMNCreateServiceInspApplet, so both applets refer to these components by identical
		/// names.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspection",	"ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionType",	"ServiceInspType");
			

			return sdvResult;
		}

		/// <summary>
		/// Each SwapRule_ method casts keys[0] to String and passes it, with VContext.SourceID and
		/// one control path, to FillTab. An empty keys array throws IndexOutOfRangeException, and a
		/// non-string first key throws InvalidCastException.
		/// </summary>
		public Result SwapRule_Information(params Object[] keys)
		{
			Result sriResult = Result.Success;
			sriResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Info.ascx");
			return sriResult;
		}

		public Result SwapRule_Safety(params Object[] keys)
		{
			Result srsResult = Result.Success;
			srsResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Safety.ascx");
			return srsResult;
		}

		public Result SwapRule_Attachments(params Object[] keys)
		{
			Result sraResult = Result.Success;
			sraResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Attach.ascx");
			return sraResult;
		}

		public Result SwapRule_Comments(params Object[] keys)
		{
			Result srcResult = Result.Success;
			srcResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Comments.ascx");
			return srcResult;
		}

		public Result SwapRule_Usage(params Object[] keys)
		{
			Result sruResult = Result.Success;
			sruResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Usage.ascx");
			// The resource usage grid is refreshed only after the tab filled successfully, and its
			// result is joined onto the FillTab result with +=.
			if (sruResult.IsSuccess)
			{
				sruResult += RefreshResourceUsageGrid();
			}
			return sruResult;
		}

		public Result SwapRule_Schedules(params Object[] keys)
		{
			Result srsResult = Result.Success;
			srsResult = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/SewerMain/SMNUpdateServiceInsp_Schedules.ascx");
			return srsResult;
		}
	}

	/// <summary>
	/// Names the search applets and sewer types for the inherited observation applet; the four
	/// search applet names match those in SMNCreateServiceInspApplet.
	/// </summary>
	public class SMNCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		protected override String m_APP_SEVERSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceObsSeveritySearchApplet"; }
		}

		protected override String m_APP_OBSSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceObsSearchApplet"; }
		}

		protected override String m_APP_COMPTYPESEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCompTypeSearchApplet"; }
		}

		protected override String m_APP_INSPOBSPOSSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspObsPosSearchApplet"; }
		}

		protected override String m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation"; }
		}

		protected override String m_MON_SERVINSPTYPESEV
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverity"; }
		}

		protected override String m_MON_SERVINSP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspection"; }
		}

		protected override String m_MON_SAMPLEUNIT
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspectionSampleUnit"; }
		}

		protected override String m_MON_SERVINSPOBSPOS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspectionObservationPosition"; }
		}

		protected override Result SetDefaultValues()
		{
			// Only the inspection observation type is added here, under ServiceInspObservation,
			// the same alias the create inspection applet uses.
			Result sdvResult = base.SetDefaultValues();
			//
			// Tell the Base class what type of components we will be using.
			// It will then create them automatically for us when required.
			//
			// CompList is a way to map the name of a component type to a variety of aliases it can be referred to within the application.
			// We can add as many different compType"aliases like this as we need.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionObservation",	"ServiceInspObservation");
			
			return sdvResult;
		}
	}
}
