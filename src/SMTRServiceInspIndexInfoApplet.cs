using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRServiceInspIndexInfoApplet.
	/// </summary>
	public class SMTRServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// Asset Type Key property of the class.
		/// </summary>
		protected override int m_AssetType
		{
			get { return 23; }
		}

		protected override string m_MON_SERVINSPNDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeIndex";	}
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues(); 
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeIndexCollection", "InspIndexes");
			return r;
		}
	}
}
