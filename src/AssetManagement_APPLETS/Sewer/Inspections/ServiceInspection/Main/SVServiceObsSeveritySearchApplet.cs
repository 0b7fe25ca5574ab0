/*
 * Searches observation severities for one parent inspection type. When a non-blank observation
 * code is set, it narrows the search to that code as well.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;
using Welririx.Foundation;
using Welririx.Core.Business;
using Welririx.Core.Criterion;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity"; }
		}     
		protected override string m_BIND
		{
			get { return "SVServiceInspectionTypeObSeverity"; }
		}     
		// METHOD:	SVServiceObsSeveritySearchApplet::PerformSearch()
		//---------------------------------------------------
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// The parent filter is always applied, reached through the observation definition's
			// inspection type.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer","SVServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));
			// A null, empty or all-space code skips the second filter. For example, "  " trims to
			// "", so only the parent filter is used, while "AB" adds a code filter alongside it.
			if(m_ObsCode!=null && m_ObsCode.Trim() !="")
			{
				// The untrimmed m_ObsCode is the value compared, not the trimmed copy that was
				// tested.
				ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer","SVServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",m_ObsCode));
			}
			// Both conditions, or just the parent one, are passed to the inherited search, and its
			// Result is combined into this one.
			result += PerformSearchAddingWhereOps(ops);
			return result;
		}
	}
}
