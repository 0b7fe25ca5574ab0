namespace Welririx.AssetManagement.Sewer
{
	using Welririx.Core;
	using Welririx.UI.Web;

	/// <summary>
	/// SMTROpenInstructionApplet.
	/// </summary>
	public class SMTROpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		#region Overridden Properties ( ...override )
		/// <summary>
		/// Service Inspection Moniker (Moniker for ServiceInspection class)
		/// </summary>
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionType";
			}
		}
		#endregion //Overridden Properties ( ...override )

		#region Constructor ( ...Constructor() )
		/// <summary>
		/// Default Class Constructor
		/// </summary>
		public SMTROpenInstructionApplet() : base()
		{
			/* no custom code */
		}
		#endregion //Constructor ( ...Constructor() )
	}
}
