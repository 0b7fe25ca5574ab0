/*
 * Configures the inherited observation-creation applet for sewer pumps. It returns the monikers of
 * the inspection, observation definition, severity and sample unit component types, and of the
 * three search applets in this namespace. It also adds one observation component to the base
 * defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Web.Common;
using Welririx.Web.Security;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPCreateServiceInspObsApplet.
	/// </summary>
	public class SPCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceObsSeveritySearchApplet";
			}
		}

		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceObsSearchApplet";
			}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPCompTypeSearchApplet";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation";
			}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverity";
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspection";
			}
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPInspectionSampleUnit";
			}
		}

		/// <summary>
		/// Base defaults come first, and the base result is passed back whatever it holds. The
		/// added ServiceInspObservation pair is the same one that SPCreateServiceInspApplet adds.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Welririx.Core.Result result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionObservation", "ServiceInspObservation");
			
			return result;
		}
	}
}
