/*
 * Supplies the create-observation base applet with fixed names for the Sewer types it should use.
 * It does not change any of the base behaviour. The overridden properties return the names of the
 * severity search, observation search and component-type search applets, plus the business
 * components they work with. After the base defaults are set, SetDefaultValues registers one more
 * component in CompList.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Util;
using Welririx.Desktop;
using Welririx.Foundation;
using Welririx.Security;
using Welririx.UI.ColumnHeaders;
using Welririx.UI.Navigation;
using Welririx.UI.Validator;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Applet;
using Welririx.UI.Data;


namespace Welririx.AssetManagement.Sewer
{
	public class SVCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region String Resources
			/// <summary>
			/// Each property returns a fully qualified name as a plain string, so the compiler
			/// cannot catch a misspelt name.
			/// </summary>
			protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceObsSeveritySearchApplet"; }
		}
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceObsSearchApplet"; }
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SVCompTypeSearchApplet"; }
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation"; }
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity"; }
		}
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspection"; }
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Sewer.SVInspectionSampleUnit"; }
		}
		#endregion

		/// <summary>
		/// The base defaults run first. The extra CompList entry is then added, and the base call's
		/// Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The entry is registered under the name "ServiceInspObservation", which
			// SVCreateServiceInspApplet also uses for the same moniker.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionObservation", "ServiceInspObservation");

			return result;
		}
	}
}
