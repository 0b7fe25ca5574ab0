/*
 * Severity search for sewer service inspection observations. It builds a collection of
 * where-operatives and hands it to the base search. The collection always restricts rows to the
 * parent inspection type key, and also to the observation code when one is given. The moniker and
 * bind name overrides point the base class at the severity data it searches and binds.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Util;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Child applet representing an observation severity search for sewer manhole service inspections
    /// </summary>
    public class SMSServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
    {
        #region Constants

        /// <summary>
        /// Moniker of the Observation Severity Search.
        /// </summary>
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObSeverity"; } }

        /// <summary>
        /// Name of the data bind.
        /// </summary>
        protected override string m_BIND { get { return "SMSServiceInspectionTypeObSeverity"; } }

        #endregion Constants

        #region Public Rules
        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <returns>
        /// The result of the search.
        /// </returns>
        [RuleDescription("Performs Search")]
        [RuleInArgument("ObsCode", typeof(string), "Search query", false)]
        [RuleOutArgument("Collection", typeof(GenericCollection<IBaseAsset>), "Search Result Collection")]
        [RuleOutArgument("ResultMessage", typeof(string), "Result Message")]
        public override Result PerformSearch()
        {
            Result result = Result.Success;
            Welririx.Core.Data.DBOperativeCollection col = new Welririx.Core.Data.DBOperativeCollection();
            // The parent key filter is added unconditionally, so every search stays within the
            // current inspection type, even when no code is entered.
            col.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Sewer", "SMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",  m_ParentKey));
            // A null, empty or whitespace-only code adds no second filter. For example, "  " trims
            // to "" and is skipped, leaving only the inspection-type filter.
            if ((m_ObsCode != null) && (m_ObsCode.Trim() != ""))
            {
                col.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Sewer", "SMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            // The base search result is merged with +=, so a failure there is carried into the
            // Result this rule returns.
            result += PerformSearchAddingWhereOps(col);
            return result;
        }

        #endregion Public Rules
    }
}
