/*
 * Configures the inherited inspection-type applet for sewer pumps with an asset type number and
 * the monikers of the inspection type, index, observation and severity component types. It also
 * names the info and detail applets it opens, each defined in this namespace. SetDefaultValues
 * adds four inspection-type components after the base defaults.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SPInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// SPLookupServiceInspApplet and SPServiceInspIndexInfoApplet return the same number for
		/// m_AssetType, so keep them in step.
		/// </summary>
		protected override int m_AssetType
		{
			get
			{
				return 25;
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

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeIndex";
			}
		}

		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspTypeInfoApplet";
			}
		}

		/// <summary>
		/// Returns SPServInspTypeDetailApplet, while m_APP_SERVINSPTYPEDETAIL below returns
		/// SPServiceTypeDetailPageApplet; both classes are in this namespace.
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServInspTypeDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspIndexInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceTypeDetailPageApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspTypeObsInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspTypeObsDetailApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspTypeObsSevInfoApplet";
			}
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspCompInfoApplet";
			}
		}

		/// <summary>
		/// Each added moniker matches a property above, except SPServiceInspectionTypeComp, which
		/// otherwise appears only as m_MON_INSPTYPECOMP in SPCompTypeSearchApplet. The base result
		/// is returned as is.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation", "ServInspTypeObs");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverity", "ServInspTypeSev");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionType", "ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeComp", "ServInspTypeComp");
			return result;
		}
	}
}
