using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Search;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// This expert service provides the users with the abilities to perform
	/// a free-form search for inspection observation positions.
	/// </summary>
	public class SMNInspObsPosSearchApplet : AssetInspObsPosSearchApplet
	{
		protected override String m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspectionObservationPosition"; }
		}

		protected override String m_BIND
		{
			get{ return "SMNInspectionObservationPosition"; }
		}

		/// <summary>
		/// PerformSearch will execute the search and return a collection of objects matching the search criteria
		/// </summary>
		/// <returns>Result.CodeSuccess if succeeded, Result.CodeRaiseError if failed.</returns>
		public override Result PerformSearch()
		{
			Result psResult = Result.Success;
			psResult += base.PerformSearch();
			//
			// return the result of the search.
			//
			return psResult;
		}
	}
}
