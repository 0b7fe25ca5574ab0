/*
 * Points the shared observation-position search at sewer service line position data. Its
 * PerformSearch adds no filter of its own.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLInspObsPosSearchApplet.cs
	///</summary>
	public class SSLInspObsPosSearchApplet : AssetInspObsPosSearchApplet
	{
		#region Monikers

		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspectionObservationPosition";
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "SSLInspectionObservationPosition";
			}
		}

		#endregion

		#region Search
		public override Result PerformSearch()
		{
			Result res = Result.Success;

			// Result.Success is combined with the base search result, so the outcome comes from
			// base.PerformSearch alone.
			res += base.PerformSearch ();

			return res;
		}
		#endregion
	}
}
