/*
 * Sewer manhole variant of the inspection-observation-position search; it names its own type and
 * binding and runs the base search unchanged.
 */
namespace Welririx.AssetManagement.Sewer
{
	public class SMHInspObsPosSearchApplet : Welririx.AssetManagement.AssetInspObsPosSearchApplet
	{
		protected override string m_MONIKER{ get{ return "Welririx.AssetManagement.Sewer.SMHInspectionObservationPosition";} }
		protected override string m_BIND{ get{ return "SMHInspectionObservationPosition";} }
		
		public override Welririx.Core.Result PerformSearch()
		{
			Welririx.Core.Result rResult = Welririx.Core.Result.Success;
			// Combines Success with the base result through the Result type's += operator.
			rResult += base.PerformSearch();

			return rResult;
		}
	}
}
