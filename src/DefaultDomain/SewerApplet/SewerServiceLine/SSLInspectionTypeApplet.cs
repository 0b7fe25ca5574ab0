/*
 * Configures the shared inspection-type applet for sewer service lines with fixed strings for the
 * asset type, four data monikers and eight companion applet class names. SetDefaultValues
 * registers four type components in CompList after the base defaults. Every applet named here is a
 * class in this namespace, so renaming one of those classes means updating its string here.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SSLInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Properties
		protected override int m_AssetType
		{
			get
			{
				// Casts the enum member ST to int. SSLLookupServiceInspApplet and
				// SSLServiceInspIndexInfoApplet return the same value.
				return (int) LocatableAssetHelper.AssetType.ST;
			}
		}
	
		#region Monikers
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation";
			}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity";
			}
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionType";
			}
		}
		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeIndex";
			}
		}
		#endregion
	
		#region Applets
		/// <summary>
		/// Property names and class names do not pair word for word. m_APP_SERVINSPINFO names
		/// SSLServiceInspTypeInfoApplet, while m_APP_SERVINSPTYPEINFO below names
		/// SSLServInspTypeDetailApplet.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspTypeInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServInspTypeDetailApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspIndexInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				// Names SSLServiceTypeDetailPageApplet, which in turn names
				// SSLCreateServiceTypeDetailApplet for creating details.
				return "Welririx.AssetManagement.Sewer.SSLServiceTypeDetailPageApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspTypeObsInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspTypeObsDetailApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspTypeObsSevInfoApplet";
			}
		}
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspCompInfoApplet";
			}
		}
		#endregion

		#endregion
	
		#region Methods

		#region Set Default Values
		protected override Result SetDefaultValues()
		{
			// The base defaults run first, then the four Add calls register the observation,
			// severity, type and type-component monikers. The base Result is returned unchanged.
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeComp", "ServInspTypeComp");
			return res;
		}
		#endregion

		#endregion
	}
}
