/*
 * Sewer meter register version of the service inspection lookup. It fixes the control path and
 * asset type, and deletes an inspection by its key.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.PageLogic;
    public class SMRLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get
            {
                return this.PagePath + "/SewerRegister/SMRLookupServiceInsp.ascx";
            }
        }
        protected override int m_AssetType
        {
            get
            {
                return 114;
            }
        }
        protected override Result DeleteInspection(int InspKey)
        {
            Result res = Result.Success;

            //load komponent
            ISMRServiceInspection Comp = (ISMRServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SMRServiceInspection", CurrentUser);
            Comp.InspectionNumber = InspKey;
            res = Comp.LoadByKey();
            // Delete runs only after a successful load that found a row. For a key with no record,
            // the load's no-data Result is returned and nothing is deleted.
            if(res.IsSuccess && !res.IsNoDataFound)
            {
                res = Comp.Delete();
            }
            return res;
        }
    }
}
