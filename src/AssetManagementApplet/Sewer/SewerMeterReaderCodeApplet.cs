using System;
using Welririx.Core;
using Welririx.Core.Search;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using System.Web.UI.WebControls;
using System.Drawing;



namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// The applet supports the page ManageSewerMeterReaderCode.ascx
	/// for managing the sewer meter reader code.
	/// </summary>
	public class SewerMeterReaderCodeApplet : ChildVisualApplet
	{		
		#region Constructor ( ...Constructor() )

		/// <summary>
		/// Default Constructor
		/// </summary>
		public SewerMeterReaderCodeApplet() : base() { }

		#endregion	//Constructor ( ...Constructor() )

		#region Member Variables ( ...Variables ) [Hungarian notation starts with (m_)]
		
		/// <summary>
		/// CompList key for the working component; the add, edit and load methods all look it up
		/// under this name.
		/// </summary>
		private const string m_METERREADERCODE = "MeterReaderCode";
		/// <summary>
		/// Moniker passed to ServerApplication.NewComponent for both the working component and the
		/// duplicate-check probe.
		/// </summary>
		private const string m_METERREADERCODEMoniker = "Welririx.AssetManagement.Sewer.MeterReaderCode";

		/// <summary>
		/// Values stored under the "Mode" state key; InitialLoad and OnSaveMeterReaderCode compare
		/// against them exactly.
		/// </summary>
		private const string m_ADDMode = "Add";
		private const string m_EDITMode = "Edit";

		/// <summary>
		/// Window size passed to OpenModalWindow by both InitView overloads.
		/// </summary>
		private const int m_WIDTH_MeterReaderCodePage = 455;
		private const int m_HEIGHT_MeterReaderCode = 248;
	    private string m_POPUPToDisplay = "ManageSewerMeterReaderCode.aspx";

		#endregion	//Member Variables ( ...Variables )

		#region Public structs ( ... )
		/// <summary>
		/// defines the result codes that can be produced by this applet.
		/// </summary>
		public struct ResultCodesApplet
		{
			/// <summary>
			/// NULL component list.
			/// </summary> 
			public const long NULLCompList = 0;
			/// <summary>
			/// NULL component.
			/// </summary> 
			public const long NULLComponent = 1;
			
		}
		#endregion

		#region Overridden Methods ( ...override )

        /// <summary>
        /// gets the URL for the applet default page.
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                // Example: a PagePath of "/am" gives "/am/ManageSewerMeterReaderCode.aspx".
                return (PagePath + "/" + m_POPUPToDisplay);
            }
        }

		/// <summary>
		/// Assign DAO objects to managedComponents to component list
		/// </summary>
		/// <returns>Result with success status or failure with error messages/description.</returns>
		protected override Result SetDefaultValues() 
		{
			// assume success
			Result lineres = Result.Success;
			
			// Get the configuration object from the parent class
			lineres += base.SetDefaultValues();

			// If we are OK..
			if(lineres.IsSuccess)
			{
				// Get the new MeterReaderCode object (IMeterReaderCode) from the DAO factory.
				IMeterReaderCode aMeterReaderCode = (IMeterReaderCode) ServerApplication.NewComponent(m_METERREADERCODEMoniker,null,CurrentUser);

				// If we got it OK...
				if (aMeterReaderCode != null)
				{
					// Add it into the CompList collection
                    CompList.Add(aMeterReaderCode, m_METERREADERCODE);
				}
			}

			// If NewComponent returns null, nothing is added and Success is still returned; later
			// lookups then fail with NULLCompList.
			return (lineres);
		}

		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();
			// Clears the two keys InitView writes, so a later opening does not inherit an earlier
			// code or mode.
			ClearStateValue("WaterMeterReaderCode");
			ClearStateValue("Mode");
		}
		#endregion
		
		#region Public Methods ( ...Methods() )

		/// <summary>
		/// Logic when a sewerMeterReaderCode is being edited.
		/// </summary>
		/// <param name="p_objMeterReaderCode">The public code for meter reader code.</param>
		/// <returns>New result object.</returns>
		public override Result InitView(object p_objMeterReaderCode)
		{
			// Create a new result object.
			Result lineres = Result.Success;
			// State is saved only after the window opens successfully. A null argument means add
			// mode; anything else is stored as a string, the code to edit.
			lineres += OpenModalWindow(PageUrl ,m_WIDTH_MeterReaderCodePage, m_HEIGHT_MeterReaderCode, "Sewer Meter Reader");
			if(lineres.IsSuccess)
			{
				if(p_objMeterReaderCode == null)
				{
					SaveStateValue("Mode", m_ADDMode);
				}
				else
				{
					SaveStateValue("WaterMeterReaderCode", Converter.CastToString(p_objMeterReaderCode));
					SaveStateValue("Mode", m_EDITMode);
				}
			}
		    
			return lineres;
		}

		/// <summary>
		/// Logic when new sewerMeterReaderCode is being created.
		/// </summary>
		/// <returns>New Result object.</returns>
		public override Result InitView()
		{
			Result lineres = Result.Success;

			// Without this access right no window opens, and Success is still returned.
			if(CurrentUser.HasAccess(8181) == true)
			{
				lineres += OpenModalWindow(PageUrl, m_WIDTH_MeterReaderCodePage, m_HEIGHT_MeterReaderCode, "Sewer Meter Reader");
				if (lineres.IsSuccess)
				{
					SaveStateValue("Mode", m_ADDMode);
				}
			}
			
			return lineres;
		}

		/// <summary>
		/// This function is used to load the page in add mode or edit mode.
		/// </summary>
		/// <returns>New Result object.</returns>
		protected override Result InitialLoad()
		{
			Result lineres = Result.Success;
		

			lineres += base.InitialLoad();
			if (lineres.IsSuccess)
			{
				// Missing state values become the null default, so anything other than Edit mode
				// with a code falls through to add mode.
				string lstrMeterReaderCode = GetSessionValue(base.GetStateValue("WaterMeterReaderCode"));
				string lstrPopUpMode = GetSessionValue(base.GetStateValue("Mode"));
			
			
				if (lstrPopUpMode.Equals(m_EDITMode) && lstrMeterReaderCode != NullDefault.StringDefault)
				{
					lineres += OpenPopUpinEditMode(lstrMeterReaderCode);
					// The save button is disabled only after the record loads successfully and the
					// user lacks right 8183.
					if ((lineres.IsSuccess) && (CurrentUser.HasAccess(8183) == false))
					{
						// Hide the save button as edit action is not allowed.
						lineres += EnableDisableNavigationButton("nbMeterReaderCode", "btnSave", true);
					}
				}
				else
				{
					lineres += OpenPopUpinAddMode();
					// In add mode, right 8182 decides whether saving stays enabled.
					if ((lineres.IsSuccess) && (CurrentUser.HasAccess(8182) == false))
					{
						// Hide the save button as add action is not allowed.
						lineres += EnableDisableNavigationButton("nbMeterReaderCode", "btnSave", true);
					}
				}
			}
			return lineres;
		}

		#endregion	//Public Methods ( ...Methods() )	
		
		#region EventHandling( On<functionality>() )

		/// <summary>
		/// Event handler function executed when Save button in popup page is pressed.
		/// </summary>
		/// <returns>New Result Object.</returns>
		public Result OnSaveMeterReaderCode()
		{
			Result lineres = Result.Success;

			// Failed validation, or a mode that is neither Add nor Edit, saves nothing and still
			// returns Success.
			if (ValidatePageControls())
			{
				string lstrPopUpMode = GetSessionValue(base.GetStateValue("Mode"));
				if (lstrPopUpMode.Equals(m_ADDMode))
				{
					// Save the data
					lineres += AddMeterReaderCode();
				}
				else if(lstrPopUpMode.Equals(m_EDITMode))
				{
					// Update the data
					lineres += EditMeterReaderCode();
				}
			}
			return lineres;
		}

		/// <summary>
		/// Closes the window 
		/// </summary>
		/// <returns>New Result Object.</returns>
		public Result OnCloseWindow()
		{
			Result lineres = Result.Success;

			lineres += CloseModalView();

			return lineres;
		}
		#endregion

		#region Utility Functions ( ...Functions() )

		/// <summary>
		/// Turns a null state value into NullDefault.StringDefault, so callers can use Equals
		/// without a null check.
		/// </summary>
		private string GetSessionValue(Object p_Value)
		{
			string session = NullDefault.StringDefault;

			if (p_Value != null)
			{
				session = Converter.CastToString(p_Value);
			}


			return session;
		}

		/// <summary>
		/// This function is used to add Sewer MeterReaderCode.
		/// </summary>
		/// <returns>New Result object with success status or failure with error message/description.</returns>
		private Result AddMeterReaderCode()
		{
			Result lineres = Result.Success;
			string lstrMessageString = NullDefault.StringDefault;
			IMeterReaderCode aMeterReader = (IMeterReaderCode) CompList.GetByID(m_METERREADERCODE);
			if (aMeterReader != null)
			{
				// A separate component probes for the code, so the one in CompList keeps the
				// values entered on the page.
				IMeterReaderCode aCheckComponent = (IMeterReaderCode) ServerApplication.NewComponent(m_METERREADERCODEMoniker, null, CurrentUser);
				if (aCheckComponent != null)
				{
					aCheckComponent.Code = aMeterReader.Code;
					lineres = aCheckComponent.LoadByKey();
				}
				else
				{
					lineres = lineres + new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error,"NULL MeterReaderCode component in AddMeterReaderCode().");
				}

				if (lineres.IsSuccess)
				{
					// LoadByKey finding no record counts as success flagged IsNoDataFound; only
					// then is the code free to add.
					if (lineres.IsNoDataFound == true)
					{
						lineres = lineres + aMeterReader.AddMeterReaderCode();
						if (lineres.IsSuccess)
						{
							// The window closes only after the add succeeds; on failure it stays
							// open.
							lineres = lineres + CloseModalView(); 
						}
					}
					else
					{
						lineres = lineres + LoadLocalString(ref lstrMessageString,"DuplicateRecord");
						// An existing record with the same code shows the duplicate message
						// instead of adding.
						lineres = OpenMessageBox(lstrMessageString);
						
					}
				}
				else
				{
					lineres = lineres + new Result(this, 6561996, ResultSeverity.Error,"FAILED to load data in AddMeterReaderCode().");
				}
			}
			else
			{
				lineres = lineres + new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,"NULL MeterReaderCode component in CompList in AddMeterReaderCode().");
			}
			return lineres;
		}

		/// <summary>
		/// This function is used to update Sewer MeterReaderCode.
		/// </summary>
		/// <returns>New Result object with success status or failure with error message/description.</returns>
		private Result EditMeterReaderCode()
		{
			Result lineres = Result.Success;
			
			IMeterReaderCode aMeterReader = (IMeterReaderCode) CompList.GetByID(m_METERREADERCODE);
			if (aMeterReader != null)
			{
				lineres += aMeterReader.UpdateMeterReaderCode();
				if (lineres.IsSuccess)
				{
					lineres = lineres + CloseModalView(); 
				}
				else 
				{
					// Only this result code gets an extra error appended; other failures are
					// returned unchanged, and the window stays open.
					if( lineres.Code == 2018 )
					{	
						lineres = lineres + new Result(this, 6561998, ResultSeverity.Error,"Update Fails in EditMeterReaderCode().");
					}
				}
			}
			else
			{
				lineres = lineres + new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,"NULL MeterReaderCode component in CompList in EditMeterReaderCode().");
			}
			return lineres;
		}
		
		/// <summary>
		/// This function is used to load Sewer MeterReaderCode in Edit Mode.
		/// </summary>
		///<param name="p_strMeterReaderCode">MeterReaderCode to be displayed in the PopUp.</param>
		/// <returns>New Result object with success status or failure with error message/description.</returns>
		private Result OpenPopUpinEditMode(string p_strMeterReaderCode )
		{
			Result lineres = Result.Success;

			Result lrsltMeterReaderCode = Result.Success;
			IMeterReaderCode aMeterReader = (IMeterReaderCode) CompList.GetByID(m_METERREADERCODE);
			if (aMeterReader != null)
			{
				// An empty code loads nothing and returns Success.
				if (p_strMeterReaderCode != NullDefault.StringDefault)
				{
					aMeterReader.Code = p_strMeterReaderCode;
					lrsltMeterReaderCode = aMeterReader.LoadByKey();
					lineres += lrsltMeterReaderCode;

					// The code field is locked only when a record was found, because it is the
					// key; if none is found it stays editable.
					if(lineres.IsSuccess && !lrsltMeterReaderCode.IsNoDataFound)
					{
						// Disable the Code, This is primary key which can not be changed.
						lineres += EnableControl("ebCode",false);
					}
				}
			}
			else
			{
				lineres = lineres + new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,"NULL MeterReaderCode component in CompList in OpenPopUpinEditMode().");
			}
			return lineres;
		}

		/// <summary>
		/// This function is used to prepare Sewer MeterReaderCode in Add Mode.
		/// </summary>
		/// <returns>New Result object with success status or failure with error message/description.</returns>
		private Result OpenPopUpinAddMode()
		{
			Result lineres = Result.Success;
			IMeterReaderCode aMeterReader = (IMeterReaderCode) CompList.GetByID(m_METERREADERCODE);
			if (aMeterReader != null)
			{
				// Add mode only sets the background colour; fields keep the new component's
				// values.
				aMeterReader.BackgroundColorSelected = Color.White;
			}
			else
			{
				lineres = lineres + new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,"NULL MeterReaderCode component in CompList in OpenPopUpinAddMode().");
			}
			return lineres;
		}
		
		/// <summary>
		/// This function is used to enable or disable a navigation bar button
		/// </summary>
		/// <param name="strNavbar">Navigation bar.</param>
		/// <param name="strBtnName">Button name.</param>
		///<param name="bDisable">True if button to be disable.</param>
		/// <returns>Result object.</returns>
		private Result EnableDisableNavigationButton( string strNavbar, string strBtnName, Boolean bDisable)
		{
			Result lineres = Result.Success;
			// The button is changed through a page command; bDisable true disables the named
			// button.
			lineres += Page.AddCommand( new CmdSetInternalButtonDisabled(strNavbar, strBtnName, bDisable));
			return lineres;
		}

		#endregion	//Utility Functions ( ...Functions() )
	}
}
