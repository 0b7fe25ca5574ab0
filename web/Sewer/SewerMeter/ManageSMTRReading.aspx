<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="gbReading" runat="server" Text="Reading">
  <wc:EditBox ID="ebReadingDate" runat="server" Label="Date" Bind="MeterReading.ReadingDateTime" Required="true" />
  <wc:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" Required="true" />
  <wc:EditBox ID="ebReadBy" runat="server" Label="Read By" Bind="MeterReading.ReadBy.EmployeeID" />
  <wc:EditBox ID="ebSource" runat="server" Label="Source" Bind="MeterReading.Source.Code" />
  <wc:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason.Code" />
  <wc:DropDownBox ID="ddReaderCode" runat="server" Label="Reader Code" Bind="MeterReading.ReaderCode.Code" />
  <wc:CheckBox ID="chkEstimate" runat="server" Label="Estimate" Bind="MeterReading.IsEstimate" />
  <wc:CheckBox ID="chkInitial" runat="server" Label="Initial" Bind="MeterReading.IsInitial" />
  <wc:CheckBox ID="chkFinal" runat="server" Label="Final" Bind="MeterReading.IsFinal" />
  <wc:CheckBox ID="chkCycle" runat="server" Label="Cycle" Bind="MeterReading.IsCycle" />
  <wc:CheckBox ID="chkReadyToBill" runat="server" Label="Ready to Bill" Bind="MeterReading.IsReadyToBill" />
  <wc:CheckBox ID="chkCorrected" runat="server" Label="Corrected" Bind="MeterReading.IsCorrected" />
  <wc:EditBox ID="ebFieldNotes" runat="server" Label="Field Notes" Bind="MeterReading.FieldNotes" TextMode="MultiLine" Rows="3" Columns="60" />
</wc:GroupBox>
<wc:NavigationBar ID="nbReading" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnSaveReading" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnCancelReading" />
</wc:NavigationBar>
</asp:Content>
