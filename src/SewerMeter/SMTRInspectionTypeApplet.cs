namespace Welririx.AssetManagement.Sewer
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.UserApi;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Common;


	/// <summary>
	/// Summary description for SMTRInspectionTypeApplet.
	/// </summary>
	public class SMTRInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		#region Overridden Properties ( ...override )
		/// <summary>
		/// Asset Type
		/// </summary>
		protected override int m_AssetType
		{
			get
			{
				return 23;
			}
		}

		/// <summary>
		/// InspTypeOb Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation";
			}
		}

		/// <summary>
		/// InspTypeOb Severity Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity";
			}
		}

		/// <summary>
		/// Service Inspection Type Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionType";
			}
		}

		/// <summary>
		/// Index Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeIndex";
			}
		}

		/// <summary>
		/// Service Inspection Info
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspTypeInfoApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Info
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServInspTypeDetailApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Index Info
		/// </summary>
		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspIndexInfoApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Detail
		/// </summary>
		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceTypeDetailPageApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Observation Info
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspTypeObsInfoApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Observation Detail
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspTypeObsDetailApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Observation Severity info
		/// </summary>
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspTypeObsSevInfoApplet";
			}
		}

		/// <summary>
		/// Service Inspection Type Observation Component Info
		/// </summary>
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspCompInfoApplet";
			}
		}


		#endregion //Overridden Properties ( ...override )

		#region Overridden Methods ( ...override )
		/// <summary>
		/// Assign DAO objects to managedComponents to component list
		/// </summary>
		/// <returns>New Result object.</returns>
		protected override Result SetDefaultValues() 
		{
			Result lineres = base.SetDefaultValues();

			// Add the observation template
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation", "ServInspTypeObs");
			// Add the observation severity template
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity", "ServInspTypeSev");
			// Add the Service Inspection template
			CompList.Add( "Welririx.AssetManagement.Sewer.SMTRServiceInspectionType", "ServiceInspType" );
			// Add the component template
			CompList.Add ("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeComp", "ServInspTypeComp");

			// return the result
			return lineres;
		}
		#endregion //Overridden Methods ( ...override )
	}
}
