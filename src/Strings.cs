/*
 * Serves localized interface text by looking up named entries in one embedded resource table
 * through a single shared ResourceManager. Every string accessor calls GetResourceManager, which
 * builds the manager on first use and reuses it afterward. It then asks that manager for one fixed
 * key in the culture held by the static culture field. That field stays null until SetCulture is
 * called. While it is null, lookups follow the calling thread's current UI culture; once it is
 * set, every later lookup on any thread uses it. No accessor keeps its own copy of the text, so a
 * culture change takes effect on the next call rather than on text already shown.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

/// <summary>
/// Holds no instance state: both fields and every accessor are static, and only the empty
/// constructor belongs to an instance. DebuggerNonUserCode makes the debugger step over these
/// members by default, so stepping into an accessor lands back in the caller instead of inside the
/// lookup. New entries follow the same shape as the existing ones: a static method that returns
/// GetResourceManager().GetString with one literal key and the shared culture.
/// </summary>
[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class Strings
{
    /// <summary>
    /// Stays null until the first GetResourceManager call and is assigned only there. After that
    /// one manager serves every lookup for the life of the process, so any per-culture resource
    /// sets it has cached are shared by all callers.
    /// </summary>
    private static System.Resources.ResourceManager resourceManager;
    /// <summary>
    /// Null by default and written only through SetCulture. Every accessor passes it straight to
    /// GetString, where a null culture means "use the current thread's UI culture", so leaving it
    /// unset lets each thread's own UI culture decide the language.
    /// </summary>
    private static System.Globalization.CultureInfo culture;

    /// <summary>
    /// Creating an instance gives nothing usable, because every lookup member is static and needs
    /// no object; the constructor's internal access keeps other assemblies from creating instances
    /// at all.
    /// </summary>
    internal Strings()
    {
    }

    /// <summary>
    /// Builds the manager lazily so that nothing touches the embedded resources until the first
    /// accessor runs, then returns the same object on every later call; the accessors depend on it
    /// never returning null.
    /// </summary>
    internal static System.Resources.ResourceManager GetResourceManager()
    {
        // ReferenceEquals tests for null without going through any equality operator, which keeps
        // the check a plain reference comparison.
        if (object.ReferenceEquals(resourceManager, null))
        {
            // The base name plus this class's own assembly tell the manager which embedded
            // resource table to read and where satellite assemblies for other cultures are
            // expected to be found. Building the manager does not read any resources yet; if the
            // neutral table cannot be found, the failure appears as a
            // MissingManifestResourceException on the first GetString call, not here.
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager("DalleTec.Translation.Strings", typeof(Strings).Assembly);
            // Storing the manager in the static field is what makes every later call skip the
            // construction above and reuse the resource sets that the manager has already loaded.
            resourceManager = manager;
        }
        return resourceManager;
    }

    /// <summary>
    /// Returns exactly what SetCulture last stored, which is null until SetCulture has been called.
    /// A null result therefore means lookups are following each thread's current UI culture, not
    /// that no language is in effect.
    /// </summary>
    internal static System.Globalization.CultureInfo GetCulture()
    {
        return culture;
    }

    /// <summary>
    /// Sets the language for every accessor in the process at once, because the field is static.
    /// For example, after SetCulture(new CultureInfo("fr-CA")) a lookup tries fr-CA first, then fr,
    /// then the neutral table, and takes the first match. Passing null goes back to following the
    /// thread UI culture. This changes only which text is chosen, not Thread.CurrentUICulture and
    /// not how numbers or dates are formatted elsewhere.
    /// </summary>
    internal static void SetCulture(System.Globalization.CultureInfo value)
    {
        culture = value;
    }

    /// <summary>
    /// The first of the accessors, all of which share this shape. GetString returns null when no
    /// table on the culture's fallback chain holds the key, so a null result usually means the key
    /// was renamed or never added. Lookups are case-sensitive and must match the key exactly.
    /// </summary>
    internal static string AboutProductNamesNotice()
    {
        // The key includes its trailing underscore and must match the stored entry exactly;
        // trimming or respelling it here would make this accessor return null without any error
        // being raised.
        return GetResourceManager().GetString("About_About_All_product_names__logos__and_brands_are_property_of_their_respective_owners_", culture);
    }

    internal static string AboutAttention()
    {
        return GetResourceManager().GetString("About_InitializeComponent_Attention", culture);
    }

    /// <summary>
    /// The AfterFix keys are four separate entries, so each message can be translated differently;
    /// no accessor combines them, and any code that shows more than one at a time must join them
    /// itself.
    /// </summary>
    internal static string AfterFixCongratulations()
    {
        return GetResourceManager().GetString("AfterFix_InitializeComponent_Congratulations_", culture);
    }

    internal static string AfterFixRelatedEntriesWarning()
    {
        return GetResourceManager().GetString("AfterFix_InitializeComponent_Entries_relating_to_the_deleted_items_may_become_invalid_", culture);
    }

    internal static string AfterFixThreatsRemoved()
    {
        return GetResourceManager().GetString("AfterFix_InitializeComponent_Selected_threats_have_been_successfully_removed_", culture);
    }

    internal static string AfterFixCleanSuccess()
    {
        return GetResourceManager().GetString("AfterFix_InitializeComponent_You_have_successfully_cleaned_all_selected_threats_", culture);
    }

    /// <summary>
    /// The Premium and Trial version texts are two independent keys. Choosing between them is left
    /// entirely to the caller, because this class reads no license state.
    /// </summary>
    internal static string BottomVersionPremium()
    {
        return GetResourceManager().GetString("BaseForm_BottomVersionString_Premium", culture);
    }

    internal static string BottomVersionTrial()
    {
        return GetResourceManager().GetString("BaseForm_BottomVersionString_Trial", culture);
    }

    /// <summary>
    /// The three update-flow keys are looked up one by one. A prompt and the caption of the button
    /// that confirms it can therefore be translated separately, and they can also drift apart if
    /// only one of them is edited.
    /// </summary>
    internal static string UpToDateMessage()
    {
        return GetResourceManager().GetString("BaseForm_UpdateApp_PC_Registry_Shield_is_up_to_date", culture);
    }

    internal static string UpdateButtonText()
    {
        return GetResourceManager().GetString("BaseForm_UpdateApp_Update", culture);
    }

    internal static string UpdateFoundPrompt()
    {
        return GetResourceManager().GetString("BaseForm_UpdateApp_Update_found__do_you_want_to_update_PC_Registry_Shield", culture);
    }

    internal static string BeforeCleanThreats()
    {
        return GetResourceManager().GetString("BeforeClean_InitializeComponent_Threats", culture);
    }

    /// <summary>
    /// The Browser_ and BrowserS_ prefixes differ by one capital letter. Because matching is
    /// case-sensitive and exact, they name different entries, and text moved between the two groups
    /// needs its keys moved with it.
    /// </summary>
    internal static string BrowserReplaceWithLabel()
    {
        return GetResourceManager().GetString("Browser_lb_Replace_with", culture);
    }

    internal static string BrowserUrlToReplaceLabel()
    {
        return GetResourceManager().GetString("Browser_lb_URL_to_replace", culture);
    }

    /// <summary>
    /// These BrowserS_ keys must keep their spelling exactly as stored; correcting the letters in
    /// the key alone would stop the lookup from matching the table entry and the accessor would
    /// return null.
    /// </summary>
    internal static string BrowserNothingToClean()
    {
        return GetResourceManager().GetString("BrowserS_msg_Nothing_to_clean", culture);
    }

    internal static string BrowserCleanedMessage()
    {
        return GetResourceManager().GetString("BrowserS_msg_Sucessfully_cleaned", culture);
    }

    internal static string BrowserReplacedMessage()
    {
        return GetResourceManager().GetString("BrowserS_msg_Sucessfully_replaced", culture);
    }

    /// <summary>
    /// The Btn_ entries are general button captions rather than per-screen text. Changing the value
    /// of one entry changes every button that calls its accessor. For that reason, Scan, Scan again
    /// and Scan Now stay separate keys, so that each one can be worded on its own.
    /// </summary>
    internal static string ActivateButton()
    {
        return GetResourceManager().GetString("Btn_Activate", culture);
    }

    internal static string AddButton()
    {
        return GetResourceManager().GetString("Btn_Add", culture);
    }

    internal static string ApplyButton()
    {
        return GetResourceManager().GetString("Btn_Apply", culture);
    }

    internal static string CancelButton()
    {
        return GetResourceManager().GetString("Btn_Cancel", culture);
    }

    internal static string CleanButton()
    {
        return GetResourceManager().GetString("Btn_Clean", culture);
    }

    internal static string CleanAllButton()
    {
        return GetResourceManager().GetString("Btn_Clean_all", culture);
    }

    internal static string CreateButton()
    {
        return GetResourceManager().GetString("Btn_Create", culture);
    }

    internal static string OpenPageButton()
    {
        return GetResourceManager().GetString("Btn_Open_page", culture);
    }

    internal static string QuitButton()
    {
        return GetResourceManager().GetString("Btn_Quit", culture);
    }

    internal static string RegisterNowButton()
    {
        return GetResourceManager().GetString("Btn_Register_Now", culture);
    }

    internal static string RemoveButton()
    {
        return GetResourceManager().GetString("Btn_Remove", culture);
    }

    internal static string ReplaceButton()
    {
        return GetResourceManager().GetString("Btn_Replace", culture);
    }

    internal static string ScanButton()
    {
        return GetResourceManager().GetString("Btn_Scan", culture);
    }

    internal static string ScanAgainButton()
    {
        return GetResourceManager().GetString("Btn_Scan_again", culture);
    }

    internal static string ScanNowButton()
    {
        return GetResourceManager().GetString("Btn_Scan_Now", culture);
    }

    internal static string UpgradeNowButton()
    {
        return GetResourceManager().GetString("Btn_Upgrade_Now", culture);
    }

    /// <summary>
    /// The two Caption keys are the only entries with that prefix; they are looked up the same way
    /// as body text, so a caption and its message can end up in different languages only if their
    /// tables differ in coverage.
    /// </summary>
    internal static string ImportantNoticeCaption()
    {
        return GetResourceManager().GetString("CaptionImportantNotice", culture);
    }

    internal static string OperationDoneCaption()
    {
        return GetResourceManager().GetString("CaptionOperationDone", culture);
    }

    /// <summary>
    /// The ChangeMasterPassword keys embed the control and event names in the key itself; renaming
    /// a control does not affect the lookup, since only the literal string here is matched against
    /// the table.
    /// </summary>
    internal static string GenerateRandomPasswordTooltip()
    {
        return GetResourceManager().GetString("ChangeMasterPassword_btnGenerate_MouseHover_GenerateNewRandomPassword", culture);
    }

    internal static string OldPasswordLabel()
    {
        return GetResourceManager().GetString("ChangeMasterPassword_ChangeMasterPassword_OldPassword", culture);
    }

    internal static string RepeatNewPasswordLabel()
    {
        return GetResourceManager().GetString("ChangeMasterPassword_ChangeMasterPassword_RepeatNewPassword", culture);
    }

    internal static string OldPasswordTooltip()
    {
        return GetResourceManager().GetString("ChangeMasterPassword_lOldPasswordToolTip_MouseHover_PleaseFillInYourOldPassword", culture);
    }

    /// <summary>
    /// The chkb_ prefix is lower-case, and Home_chkb_User further down is a different key. A case
    /// change in either spelling makes the lookup miss, because GetString compares names
    /// case-sensitively unless IgnoreCase is set on the manager, and it is never set here.
    /// </summary>
    internal static string IcqCheckBox()
    {
        return GetResourceManager().GetString("chkb_ICQ", culture);
    }

    internal static string OoVooCheckBox()
    {
        return GetResourceManager().GetString("chkb_ooVoo", culture);
    }

    internal static string SkypeCheckBox()
    {
        return GetResourceManager().GetString("chkb_Skype", culture);
    }

    internal static string TrillianCheckBox()
    {
        return GetResourceManager().GetString("chkb_Trillian", culture);
    }

    internal static string YahooCheckBox()
    {
        return GetResourceManager().GetString("chkb_Yahoo", culture);
    }

    /// <summary>
    /// Both CleaningPopup keys must keep their exact spelling. A tidier key here without the same
    /// change in every resource table returns null for every culture, not only for the one being
    /// edited.
    /// </summary>
    internal static string CredentialsSelectedForEncryptionStatus()
    {
        return GetResourceManager().GetString("CleaningPopup_UpdateGui_CredentialsAreSelectedForEncrption", culture);
    }

    internal static string EncryptingCredentialsStatus()
    {
        return GetResourceManager().GetString("CleaningPopup_UpdateGui_IsNowEncryptingAllSelectedCredentialsThisProcessCanTakeAFewMinutes", culture);
    }

    /// <summary>
    /// This key is all upper-case. A lookup with any other casing finds nothing and returns null
    /// rather than throwing, so a wrong case shows up only as missing text on screen.
    /// </summary>
    internal static string CookiesCategory()
    {
        return GetResourceManager().GetString("COOKIES", culture);
    }

    /// <summary>
    /// The key ends right after its final underscore with no descriptive word, and that is how it
    /// is stored; it is still a complete key, not a prefix, and GetString will not match longer
    /// names that start with it.
    /// </summary>
    internal static string CrashReporterText()
    {
        return GetResourceManager().GetString("CrashReporter_InitializeComponent_", culture);
    }

    internal static string CrashReporterClose()
    {
        return GetResourceManager().GetString("CrashReporter_InitializeComponent_Close", culture);
    }

    /// <summary>
    /// The CreateMasterKey entries hold one validation message, two prompts and four security
    /// questions, each under its own key. Any list of questions offered to the user is built by the
    /// caller from the four question accessors, so adding a question means adding both a key and an
    /// accessor.
    /// </summary>
    internal static string AnswerEmptyError()
    {
        return GetResourceManager().GetString("CreateMasterKey_btnOk_Click_Answer_cannot_be_empty_", culture);
    }

    internal static string ChooseSecurityQuestionPrompt()
    {
        return GetResourceManager().GetString("CreateMasterKey_ChooseYourSecurityQuestion_Choose_your_security_question_", culture);
    }

    internal static string AnswerSecurityQuestionPrompt()
    {
        return GetResourceManager().GetString("CreateMasterKey_txtUserMail_Enter_Answer_the_security_question__", culture);
    }

    internal static string FirstNameOfBestFriendQuestion()
    {
        return GetResourceManager().GetString("CreateMasterKey_WhatIsTheFirstNameOfYourBestFriendInHighSchool_What_is_the_first_name_of_your_best_friend_in_high_school_", culture);
    }

    internal static string FirstCarMakeQuestion()
    {
        return GetResourceManager().GetString("CreateMasterKey_WhatWasTheMakeOfYourFirstCar_What_was_the_make_of_your_first_car_", culture);
    }

    internal static string ElementarySchoolQuestion()
    {
        return GetResourceManager().GetString("CreateMasterKey_WhatWasTheNameOfYourElementaryPrimarySchool_What_was_the_name_of_your_elementary___primary_school_", culture);
    }

    internal static string FirstPetQuestion()
    {
        return GetResourceManager().GetString("CreateMasterKey_WhatWasTheNameOfYourFirstPet_What_was_the_name_of_your_first_pet_", culture);
    }

    /// <summary>
    /// The CreateMasterPassword keys supply a label and a tooltip. The tooltip key describes a
    /// password rule, but this class only returns the text; the rule is not checked here.
    /// </summary>
    internal static string SecurityQuestionLabel()
    {
        return GetResourceManager().GetString("CreateMasterPassword_CreateMasterPassword_SecurityQuestion", culture);
    }

    internal static string PasswordRequirementsTooltip()
    {
        return GetResourceManager().GetString("CreateMasterPassword_lPasswordTooltip_MouseHover_AMinimumOf8Characters1CapitalLetterAnd1Number", culture);
    }

    /// <summary>
    /// The DeleteMasterPassword keys are independent of the ExportCsvTooltip and
    /// ExportDatabaseFileLabel keys further down, so similar wording in the two places is kept in
    /// sync only by editing each entry.
    /// </summary>
    internal static string DeleteDatabaseConfirmation()
    {
        return GetResourceManager().GetString("DeleteMasterPassword_DeleteMasterPassword_DoYouReallyWantToDeleteYourDatabase", culture);
    }

    internal static string ExportCsvFileOption()
    {
        return GetResourceManager().GetString("DeleteMasterPassword_DeleteMasterPassword_ExportDataToCSVFile", culture);
    }

    internal static string DetectsLoggedCredentialsText()
    {
        return GetResourceManager().GetString("DetectsLoggedUsernamePasswordCredentialsTheseUsernamePasswordsDeletedEncryptedManagedPasswordVault", culture);
    }

    internal static string EndUserLicenseAgreement()
    {
        return GetResourceManager().GetString("End_User_License_Agreement", culture);
    }

    /// <summary>
    /// Long keys like this one are matched character by character like any other key; their length
    /// has no effect on the lookup except that an accidental edit is easier to miss.
    /// </summary>
    internal static string NotConnectedNotice()
    {
        return GetResourceManager().GetString("EnterMasterPassword_ShowNotConnectedNotice_UnfortunatelyYourPasswordCannotBeSentViaEmailDueToErrorInConnectingRemoteServerPleaseMakeSureYouHaveActiveInternetConnection", culture);
    }

    internal static string MasterPasswordQualityLabel()
    {
        return GetResourceManager().GetString("EntryMasterPassword_EntryMasterPassword_Quality", culture);
    }

    /// <summary>
    /// ExpirationDate and ExpirationDateOneDay are separate entries, and nothing here picks between
    /// them. For a remaining count of 1 a caller would use the OneDay variant, and for 5 the plain
    /// one. The decision and any number insertion happen outside this class.
    /// </summary>
    internal static string ExpirationDate()
    {
        return GetResourceManager().GetString("ExpirationDate", culture);
    }

    internal static string ExpirationDateOneDay()
    {
        return GetResourceManager().GetString("ExpirationDateOneDay", culture);
    }

    /// <summary>
    /// ExpiredRenew and ExpireToday are looked up independently of the SplashForm expiry keys
    /// further down, so the same state can be worded differently on different screens.
    /// </summary>
    internal static string ExpiredRenewText()
    {
        return GetResourceManager().GetString("ExpiredRenew", culture);
    }

    internal static string ExpireTodayText()
    {
        return GetResourceManager().GetString("ExpireToday", culture);
    }

    /// <summary>
    /// The key carries a 0 marker. If the stored text holds a composite-format item such as {0},
    /// then callers must pass it through string.Format with at least one argument. Displaying it
    /// directly shows the raw braces, and passing too few arguments throws FormatException.
    /// </summary>
    internal static string FixingCleaningProgressText()
    {
        return GetResourceManager().GetString("Fixing_InitializeComponent__0__is_now_cleaning_all_selected_found_threats_This_process_can_take_a_few_minutes_", culture);
    }

    internal static string LastCleaningLabel()
    {
        return GetResourceManager().GetString("Fixing_InitializeComponent_Last_cleaning", culture);
    }

    /// <summary>
    /// The key must keep its stored spelling. The method name may be changed freely, because
    /// callers bind to the method and the table binds to the key, and only the key is compared at
    /// lookup time.
    /// </summary>
    internal static string LastScanningLabel()
    {
        return GetResourceManager().GetString("Fixing_InitializeComponent_Last_scaning", culture);
    }

    internal static string ThreatsSelectedForCleaningText()
    {
        return GetResourceManager().GetString("Fixing_InitializeComponent_threats_are_selected_for_cleaning___", culture);
    }

    internal static string FixNowButton()
    {
        return GetResourceManager().GetString("FixNow", culture);
    }

    /// <summary>
    /// The Helper key is the only entry with that prefix. Code that needs similar wording elsewhere
    /// cannot reuse it by prefix and has to call this accessor.
    /// </summary>
    internal static string KillAppsWarning()
    {
        return GetResourceManager().GetString("Helper_KillApps_Warning", culture);
    }

    /// <summary>
    /// The Home and HomeScan entries are labels for counts and dates. This class returns only the
    /// label text, so any numbers or timestamps placed next to these labels come from the caller.
    /// </summary>
    internal static string HomeUserCheckBox()
    {
        return GetResourceManager().GetString("Home_chkb_User", culture);
    }

    internal static string IssuesFoundLabel()
    {
        return GetResourceManager().GetString("Home_InitializeComponent_Issues_found_", culture);
    }

    internal static string LastScanLabel()
    {
        return GetResourceManager().GetString("Home_InitializeComponent_Last_scan_", culture);
    }

    internal static string NeverLabel()
    {
        return GetResourceManager().GetString("Home_Never", culture);
    }

    internal static string HardDriveScanLabel()
    {
        return GetResourceManager().GetString("HomeScan_lb_Hard_drive_scan", culture);
    }

    internal static string LocalTraceFilesLabel()
    {
        return GetResourceManager().GetString("HomeScan_lb_Local_Trace_Files", culture);
    }

    internal static string TotalIssuesLabel()
    {
        return GetResourceManager().GetString("HomeScan_total_issues", culture);
    }

    /// <summary>
    /// The Html entries are returned as plain strings exactly as stored. Whatever content they hold
    /// reaches the caller unchanged, because no escaping or wrapping is done here.
    /// </summary>
    internal static string HtmlPleaseNoteText()
    {
        return GetResourceManager().GetString("HtmlPleaseNoteYouAreUsing", culture);
    }

    internal static string HtmlDeleteAllText()
    {
        return GetResourceManager().GetString("HtmlToDeleteAll", culture);
    }

    internal static string HtmlWaitText()
    {
        return GetResourceManager().GetString("HtmlWait", culture);
    }

    internal static string HtmlTrialUsageText()
    {
        return GetResourceManager().GetString("HtmlYouAreCurrentlyUsingTrial", culture);
    }

    /// <summary>
    /// The lb_ keys are short shared labels. SelectAllLabel's key keeps its stored spelling, and
    /// callers use the method name, so the two can differ without any effect on lookups.
    /// </summary>
    internal static string BrowserLabel()
    {
        return GetResourceManager().GetString("lb_Browser", culture);
    }

    internal static string HomeLabel()
    {
        return GetResourceManager().GetString("lb_Home", culture);
    }

    internal static string ImHistoryLabel()
    {
        return GetResourceManager().GetString("lb_ImHist", culture);
    }

    internal static string SelectAllLabel()
    {
        return GetResourceManager().GetString("lb_SellectAll", culture);
    }

    internal static string SettingsLabel()
    {
        return GetResourceManager().GetString("lb_Settings", culture);
    }

    internal static string TextLabel()
    {
        return GetResourceManager().GetString("lb_Text", culture);
    }

    internal static string UserPassLabel()
    {
        return GetResourceManager().GetString("lb_UserPass", culture);
    }

    /// <summary>
    /// The lnk_ entries supply link captions only. Any address a link opens is held elsewhere,
    /// because none of these accessors return anything but the caption text.
    /// </summary>
    internal static string AboutUsLink()
    {
        return GetResourceManager().GetString("lnk_About_Us", culture);
    }

    internal static string UpdateLink()
    {
        return GetResourceManager().GetString("lnk_Update", culture);
    }

    /// <summary>
    /// The MainWindow entries serve menu captions and status text; the key prefix groups them in
    /// the table but has no meaning to ResourceManager, which treats every key as an opaque string.
    /// </summary>
    internal static string MainWindowAboutMenu()
    {
        return GetResourceManager().GetString("MainWindow_MainWindow_About", culture);
    }

    internal static string MainWindowLicenseInfoMenu()
    {
        return GetResourceManager().GetString("MainWindow_MainWindow_License_Information", culture);
    }

    internal static string MainWindowOpenMenu()
    {
        return GetResourceManager().GetString("MainWindow_MainWindow_Open", culture);
    }

    internal static string MainWindowSupportMenu()
    {
        return GetResourceManager().GetString("MainWindow_MainWindow_Support", culture);
    }

    internal static string MainWindowUninstallMenu()
    {
        return GetResourceManager().GetString("MainWindow_MainWindow_Uninstall_Instructions", culture);
    }

    internal static string QuarantineGeneralText()
    {
        return GetResourceManager().GetString("MainWindow_Quarantine_General", culture);
    }

    internal static string TrialExpiredText()
    {
        return GetResourceManager().GetString("MainWindow_SetTrialText_YourTrialHasExpired", culture);
    }

    /// <summary>
    /// This key and the TrialExpired key form a pair. The caller picks one according to whether any
    /// days remain, and if the stored text contains a format item, the caller also supplies the day
    /// count.
    /// </summary>
    internal static string TrialExpiresInDaysText()
    {
        return GetResourceManager().GetString("MainWindow_SetTrialText_YourTrialWillExpireInDays", culture);
    }

    internal static string SelectedItemsEncryptedWarning()
    {
        return GetResourceManager().GetString("MainWindow_StartClean_SelectedItemsWillBeEncrypted", culture);
    }

    internal static string MoveVaultButton()
    {
        return GetResourceManager().GetString("MoveVault", culture);
    }

    /// <summary>
    /// The Msg entries are general message-box texts shared across screens. Some of them overlap in
    /// meaning with Txt entries further down (for example MsgEmailInvalid and TxtInvalidEmail).
    /// They stay separate keys, so editing one does not change the other.
    /// </summary>
    internal static string AllBrowsersWillCloseMessage()
    {
        return GetResourceManager().GetString("MsgAllRunningBrowserWillClose", culture);
    }

    internal static string BrowserRestartRequiredMessage()
    {
        return GetResourceManager().GetString("MsgBrowserRestartRequired", culture);
    }

    internal static string DeleteWarningMessage()
    {
        return GetResourceManager().GetString("MsgDeleteWarning", culture);
    }

    internal static string EmailInvalidMessage()
    {
        return GetResourceManager().GetString("MsgEmailInvalid", culture);
    }

    internal static string EmailNotProvidedMessage()
    {
        return GetResourceManager().GetString("MsgEmailNotProvided", culture);
    }

    internal static string RegistryReadFailedMessage()
    {
        return GetResourceManager().GetString("MsgFailedRegistryRead", culture);
    }

    internal static string RegistryWriteFailedMessage()
    {
        return GetResourceManager().GetString("MsgFailedRegistryWrite", culture);
    }

    internal static string InvalidPasswordMessage()
    {
        return GetResourceManager().GetString("MsgInvalidPassword", culture);
    }

    internal static string NoEmailMessage()
    {
        return GetResourceManager().GetString("MsgNoEmail", culture);
    }

    internal static string OpenFailedMessage()
    {
        return GetResourceManager().GetString("MsgOpenFailed", culture);
    }

    internal static string OpenWithNullPasswordMessage()
    {
        return GetResourceManager().GetString("MsgOpenWithNullPassword", culture);
    }

    internal static string PasswordNotMatchMessage()
    {
        return GetResourceManager().GetString("MsgPasswordNotMatch", culture);
    }

    internal static string PasswordSentMessage()
    {
        return GetResourceManager().GetString("MsgPasswordSent", culture);
    }

    /// <summary>
    /// The six Session keys cover three stages, each with a plain and a with-errors form:
    /// restoring, restored and restored with errors, and the same three for saving. The calling
    /// code picks the right one for each stage.
    /// </summary>
    internal static string SessionRestoredMessage()
    {
        return GetResourceManager().GetString("MsgSessionRestored", culture);
    }

    internal static string SessionRestoredWithErrorsMessage()
    {
        return GetResourceManager().GetString("MsgSessionRestoredWithErrors", culture);
    }

    internal static string SessionRestoringMessage()
    {
        return GetResourceManager().GetString("MsgSessionRestoring", culture);
    }

    internal static string SessionSavedMessage()
    {
        return GetResourceManager().GetString("MsgSessionSaved", culture);
    }

    internal static string SessionSavedWithErrorsMessage()
    {
        return GetResourceManager().GetString("MsgSessionSavedWithErrors", culture);
    }

    internal static string SessionSavingMessage()
    {
        return GetResourceManager().GetString("MsgSessionSaving", culture);
    }

    /// <summary>
    /// The PA_ keys supply licence-information labels. FormatMonth and FormatMonths, like
    /// FormatYear and FormatYears, are singular and plural entries that the caller picks between by
    /// count; this class applies no plural rules of its own.
    /// </summary>
    internal static string ActivationDateLabel()
    {
        return GetResourceManager().GetString("PA_Activation_Date", culture);
    }

    internal static string AllRightsReservedText()
    {
        return GetResourceManager().GetString("PA_All_Rights_Reserved_", culture);
    }

    internal static string FormatMonthText()
    {
        return GetResourceManager().GetString("PA_FormatMonth", culture);
    }

    internal static string FormatMonthsText()
    {
        return GetResourceManager().GetString("PA_FormatMonths", culture);
    }

    internal static string FormatYearText()
    {
        return GetResourceManager().GetString("PA_FormatYear", culture);
    }

    internal static string FormatYearsText()
    {
        return GetResourceManager().GetString("PA_FormatYears", culture);
    }

    internal static string LicenseDurationLabel()
    {
        return GetResourceManager().GetString("PA_License_Duration", culture);
    }

    internal static string LicenseNumberLabel()
    {
        return GetResourceManager().GetString("PA_License_Number", culture);
    }

    internal static string LifetimeLabel()
    {
        return GetResourceManager().GetString("PA_Lifetime", culture);
    }

    internal static string MacAddressLabel()
    {
        return GetResourceManager().GetString("PA_MACAddress", culture);
    }

    /// <summary>
    /// The PanelLTF items appear again as SettingsAreas_chkb_Multiline checkboxes further down. The
    /// two sets are separate keys with slightly different wording, so keeping a panel item and its
    /// settings checkbox consistent means editing both entries.
    /// </summary>
    internal static string BrokenShortcutsCleanerItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Broken_Shortcuts_cleaner", culture);
    }

    internal static string ClipboardItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Clipboard", culture);
    }

    internal static string DocumentHistoryItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Document_History", culture);
    }

    internal static string FileHistoryItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_File_History", culture);
    }

    internal static string MediaPlayerRecentItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Media_Player_recent_file_list", culture);
    }

    internal static string PaintRecentItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Paint_recent", culture);
    }

    internal static string RecycleBinItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Recycle_Bin", culture);
    }

    internal static string StartRunHistoryItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Start_Run_History", culture);
    }

    internal static string WindowsTempFilesItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_Windows_Temporary_Files", culture);
    }

    internal static string WordPadRecentItem()
    {
        return GetResourceManager().GetString("PanelLTF_InitializeComponent_WordPad_recent_file_list", culture);
    }

    /// <summary>
    /// The PasswordDialog keys include a tooltip entry whose key is a whole sentence; it is still a
    /// single opaque name and must stay exactly as it is stored.
    /// </summary>
    internal static string PasswordDialogPasswordLabel()
    {
        return GetResourceManager().GetString("PasswordDialog_PasswordDialog_Password", culture);
    }

    internal static string ProtectedListTooltip()
    {
        return GetResourceManager().GetString("PasswordDialog_pbUpitnik_MouseHover_ThisPasswordProtectedListWillContainSandboxedURLsThatWillBeConstantlyCleanedOffYourPCOnceTheBrowserHasBeenClosed", culture);
    }

    /// <summary>
    /// The PasswordManager keys give the names shown for the default category and for deleted
    /// entries. These are display texts only: code that compares stored category names against
    /// these values would see different strings once the culture changes.
    /// </summary>
    internal static string DefaultCategoryName()
    {
        return GetResourceManager().GetString("PasswordManager_DefaultCategory", culture);
    }

    internal static string DeletedLabel()
    {
        return GetResourceManager().GetString("PasswordManager_Deleted", culture);
    }

    internal static string BrowserPasswordSavingWarning()
    {
        return GetResourceManager().GetString("PasswordPopUp_PasswordPopUp_Allowing_browsers_to_save_your_passwords_is_not_recommended_", culture);
    }

    internal static string PasswordPopUpPasswordLabel()
    {
        return GetResourceManager().GetString("PasswordPopUp_PasswordPopUp_Password_", culture);
    }

    internal static string PasswordPopUpUserNameLabel()
    {
        return GetResourceManager().GetString("PasswordPopUp_PasswordPopUp_User_name_", culture);
    }

    /// <summary>
    /// The key contains 1, 0 and 2 markers out of order. If the stored text uses {1}, {0} and {2},
    /// string.Format fills each item from the argument with the same index, not by position in the
    /// text. So a translation may reorder them freely while callers keep passing arguments in the
    /// same order.
    /// </summary>
    internal static string EntryAddedMessage()
    {
        return GetResourceManager().GetString("PasswordPopUp_SetMessage_You_have_added_following_entry_to__1___0_Site___2_", culture);
    }

    /// <summary>
    /// PasswordPopup here and PasswordPopUp above differ only in the case of one letter. Because
    /// lookups are case-sensitive, these are two groups of keys, and tooltip entries belong under
    /// the lower-case form.
    /// </summary>
    internal static string AddTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipAdd", culture);
    }

    internal static string CopyPasswordTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipCopyPassword", culture);
    }

    internal static string DeleteTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipDelete", culture);
    }

    internal static string EditTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipEdit", culture);
    }

    internal static string LockTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipLock", culture);
    }

    internal static string NodeDeletedTooltip()
    {
        return GetResourceManager().GetString("PasswordPopup_ToolTipNodeDeleted", culture);
    }

    /// <summary>
    /// The licence-expired key carries a 0 marker, and its text is used with a date or similar
    /// value inserted by the caller. The other three popFailedReg messages are looked up the same
    /// way and take nothing extra from this class.
    /// </summary>
    internal static string LicenseExpiredMessage()
    {
        return GetResourceManager().GetString("popFailedReg_SetText_License_expired_on__0___Please_click_here_to_renew_", culture);
    }

    internal static string LicenseInvalidMessage()
    {
        return GetResourceManager().GetString("popFailedReg_SetText_License_invalid__please_copy_paste_the_license_to_avoid_typing_errors_", culture);
    }

    internal static string RegistrationFailedMessage()
    {
        return GetResourceManager().GetString("popFailedReg_SetText_Registration_failed__Please_check_your_internet_connection_and_disable_any_firewall_protection_", culture);
    }

    internal static string LicenseAlreadyUsedMessage()
    {
        return GetResourceManager().GetString("popFailedReg_SetText_This_license_has_already_been_used__Please_register_a_new_license_or_contact_support_", culture);
    }

    /// <summary>
    /// The PopNotice keys give a title and a prompt; the prompt refers to a recovery action whose
    /// behaviour is outside this class, which only returns wording.
    /// </summary>
    internal static string NoticeTitle()
    {
        return GetResourceManager().GetString("PopNotice_PopNotice_Notice", culture);
    }

    internal static string RescueEmailPrompt()
    {
        return GetResourceManager().GetString("PopNotice_PopNotice_PleaseEnterYourRescueEmailForConfirmationBelowAndPressRecoverPassword", culture);
    }

    internal static string CategoryNotesTooltip()
    {
        return GetResourceManager().GetString("PopPasswordCategory_SetText_Notes_shown_in_category_tooltip", culture);
    }

    /// <summary>
    /// The popRegister keys begin with a lower-case p, unlike PopNotice and PopTrial around them,
    /// and each must be looked up with that exact casing.
    /// </summary>
    internal static string RequiredFieldError()
    {
        return GetResourceManager().GetString("popRegister_ErrorProvider_Required_field", culture);
    }

    internal static string WhereIsMyKeyLink()
    {
        return GetResourceManager().GetString("popRegister_InitializeComponent_Where_is_my_key_", culture);
    }

    internal static string EmailAddressLabel()
    {
        return GetResourceManager().GetString("popRegister_popRegister_Email_address", culture);
    }

    internal static string FirstNameLabel()
    {
        return GetResourceManager().GetString("popRegister_popRegister_First_name", culture);
    }

    internal static string LastNameLabel()
    {
        return GetResourceManager().GetString("popRegister_popRegister_Last_name", culture);
    }

    /// <summary>
    /// The PopTrial_SetOffer keys are five separate offer lines rather than one block of text, so a
    /// caller can show any subset or order them however it needs.
    /// </summary>
    internal static string ProtectLoginCredentialsText()
    {
        return GetResourceManager().GetString("PopTrial_PopTrial_ProtectYourLoginCredentialsAtAllTimes", culture);
    }

    internal static string AutoDeleteBrowsingActivityOffer()
    {
        return GetResourceManager().GetString("PopTrial_SetOffer_AutomaticallyDeleteAllBrowsingActivity", culture);
    }

    internal static string ChatRecordsOffer()
    {
        return GetResourceManager().GetString("PopTrial_SetOffer_ChatRecords", culture);
    }

    internal static string DeleteProfilesOffer()
    {
        return GetResourceManager().GetString("PopTrial_SetOffer_DeleteAllFoundProfilesAllTheTime", culture);
    }

    internal static string DeleteTrackingCookiesOffer()
    {
        return GetResourceManager().GetString("PopTrial_SetOffer_DeleteAllTrackingCookiesEveryDay", culture);
    }

    internal static string DeleteActivityTraceOffer()
    {
        return GetResourceManager().GetString("PopTrial_SetOffer_DeleteYourOldAndNewActivitySoItCannotBeTraced", culture);
    }

    internal static string UpgradeLicenseText()
    {
        return GetResourceManager().GetString("PopTrial_SetText_Upgrading_your_licence_releases_all_premium_features_and_future_updates", culture);
    }

    internal static string TrialVersionNotice()
    {
        return GetResourceManager().GetString("PopTrial_SetText_YOUAREUSINGATRIALVERSION", culture);
    }

    /// <summary>
    /// The PopUp entries come in pairs of titles and bodies covering browsing history, online
    /// activity, passwords and general privacy; nothing here ties a title to its body, so callers
    /// must pair them consistently.
    /// </summary>
    internal static string BrowsingHistoryExposureTitle()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Potential_Browsing_History_Exposure_", culture);
    }

    internal static string OnlineActivityExposureTitle()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Potential_Online_Activity_Exposure_", culture);
    }

    internal static string PrivacyRisksTitle()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Potential_Privacy_Risks_", culture);
    }

    internal static string UserPasswordExposureTitle()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Potential_User_Password_Exposure_", culture);
    }

    internal static string PrivacyScanImportanceText()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Scanning_for_privacy_risks_is_important_to_ensure_your_privacy_and_identity_security_", culture);
    }

    internal static string BrowsingHistoryExposedText()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Your_browsing_history_and_logs_are_potentially_exposed__Initiate_a_full_system_scan_to_review_your_exposure_status_", culture);
    }

    internal static string OnlinePreferencesTrackedText()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Your_online_preferences_can_be_tracked_and_exploited_by_cookies_and_scripts__Initiate_a_full_system_scan_to_review_your_exposure_status_", culture);
    }

    internal static string SystemNotScannedText()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Your_system_has_not_been_scanned_for_privacy_concerns_yet_", culture);
    }

    internal static string CredentialsExposedText()
    {
        return GetResourceManager().GetString("PopUp_PopUp_Your_user_name_and_password_combinations_might_be_exposed__Initiate_a_full_system_scan_to_review_your_exposure_status_", culture);
    }

    /// <summary>
    /// This "don't show again" text and the RecentLoginsPopup and TxtDoNotShowThisPopupAgain
    /// entries are three independent keys; making them read alike in every language requires
    /// editing each table entry.
    /// </summary>
    internal static string PasswordDontShowAgainCheckBox()
    {
        return GetResourceManager().GetString("PopUpPassword_SetText_DonTShowThisPopUpAgain", culture);
    }

    internal static string PrivacyPolicyLink()
    {
        return GetResourceManager().GetString("Privacy_Policy", culture);
    }

    /// <summary>
    /// The ProtectedList Add and Delete captions are separate from Btn_Add and Btn_Remove, so a
    /// translation can word buttons on this list differently from the general ones.
    /// </summary>
    internal static string ProtectedListAddButton()
    {
        return GetResourceManager().GetString("ProtectedList_ProtectedList_Add", culture);
    }

    internal static string ProtectedListDeleteButton()
    {
        return GetResourceManager().GetString("ProtectedList_ProtectedList_Delete", culture);
    }

    internal static string ProtectWithPasswordLabel()
    {
        return GetResourceManager().GetString("ProtectedList_ProtectedList_Protect_with_a_password", culture);
    }

    internal static string ChangePasswordLink()
    {
        return GetResourceManager().GetString("ProtectedList_SetText_Change_the_password", culture);
    }

    internal static string RecentLoginsDontShowAgainCheckBox()
    {
        return GetResourceManager().GetString("RecentLoginsPopup_SetText_DonTShowThisPopUpAgain", culture);
    }

    internal static string RecentLoginsPrompt()
    {
        return GetResourceManager().GetString("RecentLoginsPopup_SetText_RecentWebsiteLoginRecordsPrompt", culture);
    }

    internal static string ViewAllLink()
    {
        return GetResourceManager().GetString("RecentLoginsPopup_SetText_ViewAll", culture);
    }

    internal static string YourUserNameAndPasswordText()
    {
        return GetResourceManager().GetString("RecentLoginsPopup_SetText_YourUserNameAndPassword", culture);
    }

    /// <summary>
    /// The key must stay spelled as stored. This title is separate from TxtRegistrationFailed and
    /// from the popFailedReg messages, and any caller choosing among them does so outside this
    /// class.
    /// </summary>
    internal static string RegFailedTitle()
    {
        return GetResourceManager().GetString("RegFailed_Rergistration_failed", culture);
    }

    /// <summary>
    /// The RegisterPopUp keys include a full instructional sentence and a paste-format error; any
    /// checks on a pasted key happen elsewhere, since these accessors only return wording.
    /// </summary>
    internal static string RegisterExistingLicenseText()
    {
        return GetResourceManager().GetString("RegisterPopUp_InitializeComponent_If_you_already_have_a_License_Key__please_enter_it_the_form_below_and_click__Activate_", culture);
    }

    internal static string LicenseKeyLabel()
    {
        return GetResourceManager().GetString("RegisterPopUp_License_Key", culture);
    }

    internal static string NeedLicenseKeyLink()
    {
        return GetResourceManager().GetString("RegisterPopUp_Need_a_license_key", culture);
    }

    internal static string ThankYouForTryingText()
    {
        return GetResourceManager().GetString("RegisterPopUp_Thank_you_for_trying", culture);
    }

    internal static string KeyFormatErrorMessage()
    {
        return GetResourceManager().GetString("RegisterPopUp_TryPaste_Key_you_are_trying_to_copy_is_not_formated_properly__plese_try_again_", culture);
    }

    /// <summary>
    /// An all upper-case key, matched exactly like COOKIES above; a lookup with any other casing
    /// returns null.
    /// </summary>
    internal static string RenewNowButton()
    {
        return GetResourceManager().GetString("RENEWNOW", culture);
    }

    internal static string RepeatEmailLabel()
    {
        return GetResourceManager().GetString("RepeatEmail", culture);
    }

    internal static string ReviewDeleteButton()
    {
        return GetResourceManager().GetString("ReviewDelete", culture);
    }

    internal static string ViewRecordsLink()
    {
        return GetResourceManager().GetString("ScanLocalPanel_ResetValues_View_records", culture);
    }

    /// <summary>
    /// The eight Schd keys are listed alphabetically, not in weekday order, plus one entry for
    /// choosing days. Any control that lists them in calendar order has to set that order itself,
    /// because the accessors return single strings with no index.
    /// </summary>
    internal static string FridayOption()
    {
        return GetResourceManager().GetString("SchdFriday", culture);
    }

    internal static string MondayOption()
    {
        return GetResourceManager().GetString("SchdMonday", culture);
    }

    internal static string SaturdayOption()
    {
        return GetResourceManager().GetString("SchdSaturday", culture);
    }

    internal static string SelectDaysOption()
    {
        return GetResourceManager().GetString("SchdSelectDays", culture);
    }

    internal static string SundayOption()
    {
        return GetResourceManager().GetString("SchdSunday", culture);
    }

    internal static string ThursdayOption()
    {
        return GetResourceManager().GetString("SchdThursday", culture);
    }

    internal static string TuesdayOption()
    {
        return GetResourceManager().GetString("SchdTuesday", culture);
    }

    internal static string WednesdayOption()
    {
        return GetResourceManager().GetString("SchdWednesday", culture);
    }

    /// <summary>
    /// The Scheduler_ warning title and the SchedulerControl troubleshooting message are separate
    /// keys under different prefixes, so a caller shows both by calling two accessors.
    /// </summary>
    internal static string SchedulerWarningTitle()
    {
        return GetResourceManager().GetString("Scheduler_WarningError", culture);
    }

    internal static string SchedulerTroubleshootingMessage()
    {
        return GetResourceManager().GetString("SchedulerControl_UpdateValues_Windows_Task_Scheduler_is_having_problems_scheduling_tasks_or_getting_tasks_to_run_correctly__See_the_Windows_Troubleshooting_Task_Scheduler_to_solve_the_problem_", culture);
    }

    /// <summary>
    /// The ScreenBeforeClean keys provide a sentence and an upper-case banner. Any case change in
    /// the banner comes from the stored text, because the accessor returns the value unchanged and
    /// does no upper-casing.
    /// </summary>
    internal static string ScanAndProtectPrivacyText()
    {
        return GetResourceManager().GetString("ScreenBeforeClean_UpdateGui_ToScanAndProtectAllFoundPrivacy", culture);
    }

    internal static string LicenseExpiredBanner()
    {
        return GetResourceManager().GetString("ScreenBeforeClean_UpdateGui_YOURLICENSEHASEXPIRED", culture);
    }

    internal static string BrowserHistCopyButton()
    {
        return GetResourceManager().GetString("ScreenBrowserHist_ScreenBrowserHist_Copy", culture);
    }

    /// <summary>
    /// The ScreenCredentialsManager keys keep their stored spellings, including the import
    /// tooltip's key. The export and import progress and failure texts are independent entries, so
    /// a background worker reporting progress reads a fresh copy of the text each time it calls
    /// them.
    /// </summary>
    internal static string ExportCsvTooltip()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_btnExport_MouseHover_ExportDataToCsvFormat", culture);
    }

    internal static string ImportCsvTooltip()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_btnInport_MouseHover_ImportCsvDataIntoDatabase", culture);
    }

    internal static string ExportFailedMessage()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_bwExport_DoWork_FailedToExport", culture);
    }

    internal static string ExportingProgressText()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_bwExport_ProgressChanged_Exporting", culture);
    }

    internal static string ImportFailedMessage()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_bwImport_DoWork_FailedToImport", culture);
    }

    internal static string ImportingProgressText()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_bwImport_ProgressChanged_Importing", culture);
    }

    internal static string DeleteRecordsPrompt()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_OnDelete_RecordS", culture);
    }

    internal static string CategoriesLabel()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_ScreenCredentialsManager_Categorys", culture);
    }

    internal static string ChooseImportFileLabel()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_ScreenCredentialsManager_ChooseAFileToImport", culture);
    }

    internal static string ExportDatabaseFileLabel()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_ScreenCredentialsManager_ExportDatabaseToCSVFile", culture);
    }

    internal static string SearchLabel()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_ScreenCredentialsManager_Search", culture);
    }

    internal static string VaultLabel()
    {
        return GetResourceManager().GetString("ScreenCredentialsManager_ScreenCredentialsManager_Vault", culture);
    }

    /// <summary>
    /// The key carries a 0 marker where a category name is expected. If the stored text holds {0},
    /// then callers need string.Format with that name as argument zero; without it the user would
    /// see the raw placeholder.
    /// </summary>
    internal static string CannotDeleteCategoryMessage()
    {
        return GetResourceManager().GetString("ScreenFilesManager_OnCategoryDelete_YouCanTDelete0Category", culture);
    }

    internal static string ViewVaultLink()
    {
        return GetResourceManager().GetString("ScreenLocalDocuments_ScreenLocalDocuments_ViewVault", culture);
    }

    /// <summary>
    /// The ScreenProfile1 keys mix a heading and an empty-result text. Callers choose between them
    /// by whether any profiles were found, since the accessors take no arguments.
    /// </summary>
    internal static string ProfilesLabel()
    {
        return GetResourceManager().GetString("ScreenProfile1_OnAllScansCompleted_Profiles", culture);
    }

    internal static string NoProfilesFoundText()
    {
        return GetResourceManager().GetString("ScreenProfile1_UpdateDummyProfile_No_Profiles_Found", culture);
    }

    internal static string ExportCanceledText()
    {
        return GetResourceManager().GetString("ScreenRecords_bwExport_RunWorkerCompleted_Canceled", culture);
    }

    internal static string ExportLogLabel()
    {
        return GetResourceManager().GetString("ScreenRecords_ScreenRecords_Export_log", culture);
    }

    /// <summary>
    /// The ScreenScanClean keys cover a review label and two dialog buttons. The dialog's body text
    /// comes from the 0-marked entry below and the ScreenScanCleanThe entries after it.
    /// </summary>
    internal static string ReviewLabel()
    {
        return GetResourceManager().GetString("ScreenScanClean_ScreenScanClean_Review", culture);
    }

    internal static string IgnoreDeleteNowButton()
    {
        return GetResourceManager().GetString("ScreenScanClean_ShowTrialDialog_IgnoreDeleteNow", culture);
    }

    internal static string NoThanksButton()
    {
        return GetResourceManager().GetString("ScreenScanClean_ShowTrialDialog_NoThanks", culture);
    }

    /// <summary>
    /// This key also carries a 0 marker for a number of days. As with the other marked keys, a
    /// composite-format item in the stored text needs a matching argument supplied by the caller.
    /// </summary>
    internal static string TrialCredentialsProtectionText()
    {
        return GetResourceManager().GetString("ScreenScanClean_ShowTrialDialog_TheTrialVersionProtectYourLoginCredentialsFor0DaysOnlyAfterWhichYourUsernamesAndPasswords", culture);
    }

    /// <summary>
    /// These five keys join the prefix and the sentence with no underscore between them. They are
    /// exact names and unrelated to the underscore-separated ScreenScanClean_ keys just above.
    /// </summary>
    internal static string TrialDeletesRecordsText()
    {
        return GetResourceManager().GetString("ScreenScanCleanTheTrialVersionDeletesAllRecordsOf", culture);
    }

    internal static string TrialDeletesCookiesText()
    {
        return GetResourceManager().GetString("ScreenScanCleanTheTrialVersionDeletesAllTrackingCookies", culture);
    }

    internal static string TrialDeletesChatText()
    {
        return GetResourceManager().GetString("ScreenScanCleanTheTrialVersionDeletesYourChatRecords", culture);
    }

    internal static string TrialDeletesBrowsingText()
    {
        return GetResourceManager().GetString("ScreenScanCleanTheTrialVersionLetsYouDeleteYourBrowsing", culture);
    }

    internal static string TrialProtectsProfilesText()
    {
        return GetResourceManager().GetString("ScreenScanCleanTheTrialVersionProtectYourProfilesAndPersonalDetails", culture);
    }

    /// <summary>
    /// The ScreenSettings checkboxes and links are labels only. The settings they switch are stored
    /// and applied by other code, so renaming a key here has no effect on any saved setting.
    /// </summary>
    internal static string ChangeMasterPasswordLink()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_ChangeMasterPassword", culture);
    }

    internal static string DisableProductMessagesCheckBox()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_Disable_product_messages", culture);
    }

    internal static string DisableScanNotificationCheckBox()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_Disable_scan_results_notification", culture);
    }

    internal static string HidePasswordsCheckBox()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_Hide_Passwords", culture);
    }

    internal static string RecentLoginsPromptCheckBox()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_Recent_website_login_records_prompt", culture);
    }

    internal static string ResetMasterPasswordLink()
    {
        return GetResourceManager().GetString("ScreenSettings_ScreenSettings_ResetMasterPassword", culture);
    }

    /// <summary>
    /// Both ScreenStatus tooltip keys are long sentences, and each one is looked up whole. Editing
    /// the wording inside the key without changing the table makes the tooltip come back null.
    /// </summary>
    internal static string ActiveCleanTooltip()
    {
        return GetResourceManager().GetString("ScreenStatus_pbUpitnik_MouseHover_TurningOnActiveCleanWillAutomaticallyCleanAllTheSelectedItemsThatAreCheckedOnThisPageOnceYourBrowserHasBeenClosed", culture);
    }

    internal static string LoginCredentialsCountTooltip()
    {
        return GetResourceManager().GetString("ScreenStatus_pbUpitnikLogin_MouseHover_LoginCredentialsCount", culture);
    }

    /// <summary>
    /// The ScreenUserPass keys include two confirmation messages whose key prefix keeps its stored
    /// spelling; one warns about deletion and the other about restarting browsers, and the caller
    /// decides which to show.
    /// </summary>
    internal static string SelectAtLeastOneRecordMessage()
    {
        return GetResourceManager().GetString("ScreenUserPass_btnEncrypt_Click_PleaseSelectAtLeastOneRecord", culture);
    }

    internal static string EncryptingProgressText()
    {
        return GetResourceManager().GetString("ScreenUserPass_bwEncrypt_ProgressChanged_Encrypting", culture);
    }

    internal static string EncryptOrDeleteRecommendation()
    {
        return GetResourceManager().GetString("ScreenUserPass_ScreenUserPass_ItIsHighlyRecommendedToEncryptOrDeleteYourLoggedUserPasswordCredentials", culture);
    }

    internal static string ShowPersonalDetailsLabel()
    {
        return GetResourceManager().GetString("ScreenUserPass_ScreenUserPass_Show_Personal_Details_", culture);
    }

    internal static string DeleteConfirmationMessage()
    {
        return GetResourceManager().GetString("ScreenUserPass_ShowDialogBeforeEncryprOrDelete_AllSelectedItemsWillBeDeletedAreYouSure", culture);
    }

    internal static string BrowserRestartConfirmationMessage()
    {
        return GetResourceManager().GetString("ScreenUserPass_ShowDialogBeforeEncryprOrDelete_ToApplyTheSelectedChangesYourBrowsersNeedToBeRestarted", culture);
    }

    /// <summary>
    /// The six browser checkboxes come in pairs: one for the browser itself and one for its
    /// cookies. Each of the twelve entries in this run, including the Multiline ones below, is a
    /// separate key.
    /// </summary>
    internal static string ChromeCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Chrome", culture);
    }

    internal static string ChromeCookiesCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Chrome_Cookies", culture);
    }

    internal static string FirefoxCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Firefox", culture);
    }

    internal static string FirefoxCookiesCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Firefox_Cookies", culture);
    }

    internal static string IeCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_IE", culture);
    }

    internal static string IeCookiesCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_IE_Cookies", culture);
    }

    /// <summary>
    /// The Multiline keys do not match the PanelLTF keys word for word. For example, the temp-files
    /// entry says Temp here but Temporary there, and Paint is followed by Recent with different
    /// casing. Looking up one group's wording under the other group's key returns null.
    /// </summary>
    internal static string BrokenShortcutsCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Broken_Shortcuts_cleaner", culture);
    }

    internal static string ClipboardCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Clipboard", culture);
    }

    internal static string DocumentHistoryCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Document_History", culture);
    }

    internal static string FileHistoryCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_File_History", culture);
    }

    internal static string MediaPlayerCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Media_Player_recent_file_list", culture);
    }

    internal static string PaintRecentCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Paint_Recent", culture);
    }

    internal static string RecycleBinCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Recycle_Bin", culture);
    }

    internal static string StartRunHistoryCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Start_Run_History", culture);
    }

    internal static string WindowsTempFilesCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_Windows_Temp_Files", culture);
    }

    internal static string WordPadCheckBox()
    {
        return GetResourceManager().GetString("SettingsAreas_chkb_Multiline_WordPad_recent_file_list", culture);
    }

    /// <summary>
    /// The SettingsAreas section labels duplicate the meaning of lb_Browser, lb_ImHist, lb_UserPass
    /// and the HomeScan label, yet they are separate entries. Changing one of them leaves the other
    /// places unchanged.
    /// </summary>
    internal static string SettingsBrowserLabel()
    {
        return GetResourceManager().GetString("SettingsAreas_lb_Browser", culture);
    }

    internal static string SettingsImHistoryLabel()
    {
        return GetResourceManager().GetString("SettingsAreas_lb_IM_History", culture);
    }

    internal static string SettingsLocalTraceFilesLabel()
    {
        return GetResourceManager().GetString("SettingsAreas_lb_Local_Trace_Files", culture);
    }

    internal static string SettingsUserPasswordLabel()
    {
        return GetResourceManager().GetString("SettingsAreas_lb_User_and_Password", culture);
    }

    /// <summary>
    /// The SettingsGeneral options are plain labels. Run-at-startup and automatic-update behaviour
    /// are carried out elsewhere, so these accessors are safe to call at any time and only return
    /// text.
    /// </summary>
    internal static string AutoUpdateCheckOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_InitializeComponent_Check_for_the_update_automatically", culture);
    }

    internal static string CleanAllDataOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_InitializeComponent_Clean_all_data", culture);
    }

    internal static string CleanByDateOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_InitializeComponent_Clean_by_date", culture);
    }

    internal static string RunAtStartupOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_InitializeComponent_Run_at_system_startup", culture);
    }

    internal static string AutoStartSearchOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_InitializeComponent_Start_searching_automatically_after_the_start", culture);
    }

    internal static string FromLabel()
    {
        return GetResourceManager().GetString("SettingsGeneral_lb_from", culture);
    }

    internal static string LanguageLabel()
    {
        return GetResourceManager().GetString("SettingsGeneral_lb_Language", culture);
    }

    internal static string ToLabel()
    {
        return GetResourceManager().GetString("SettingsGeneral_lb_to", culture);
    }

    /// <summary>
    /// The key carries a 0 marker at the position of a name. If the stored text contains {0}, the
    /// caller has to format it with one argument, or the checkbox shows the literal placeholder.
    /// </summary>
    internal static string MinimizeToTrayOption()
    {
        return GetResourceManager().GetString("SettingsGeneral_SettingsGeneral_Minimize__0__to_tray_after_cleaning", culture);
    }

    /// <summary>
    /// The SettingsSchedule_chkb entries label the frequency choices (once, daily, weekly,
    /// monthly), the cleaning targets and the run conditions. The caller decides which of them can
    /// be checked together.
    /// </summary>
    internal static string ScheduleBrowserHistoryCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Browser_History", culture);
    }

    internal static string DailyCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Daily", culture);
    }

    internal static string ScheduleImHistoryCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_IM_History", culture);
    }

    internal static string MonthlyCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Monthly", culture);
    }

    internal static string OnceCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Once", culture);
    }

    internal static string SchedulePasswordsCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Passwords", culture);
    }

    internal static string RunOnlyCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Run_only", culture);
    }

    internal static string RunWhetherCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Run_Whether", culture);
    }

    internal static string WeeklyCheckBox()
    {
        return GetResourceManager().GetString("SettingsSchedule_chkb_Weekly", culture);
    }

    /// <summary>
    /// The three lb_ labels AT, CLEAN and ON have upper-case suffixes, and the keys must keep that
    /// casing to match. The label next to them uses mixed case, and each key is matched exactly as
    /// written.
    /// </summary>
    internal static string AtLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lb_AT", culture);
    }

    internal static string CleanLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lb_CLEAN", culture);
    }

    internal static string OnLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lb_ON", culture);
    }

    internal static string RunThisTaskLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lb_Run_this_task", culture);
    }

    internal static string SecurityOptionsLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lb_Security_options", culture);
    }

    internal static string RunAsUserLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lbRun_as_following_user", culture);
    }

    internal static string TaskNameLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lbTask_name", culture);
    }

    internal static string WithPasswordLabel()
    {
        return GetResourceManager().GetString("SettingsSchedule_lbWithPass", culture);
    }

    /// <summary>
    /// SettingsSchedule_Once and SettingsSchedule_chkb_Once are two keys for the same word, one
    /// used as a schedule value and one as a checkbox caption. Either can be retranslated without
    /// affecting the other.
    /// </summary>
    internal static string OnceSchedule()
    {
        return GetResourceManager().GetString("SettingsSchedule_Once", culture);
    }

    /// <summary>
    /// This empty-name message and TxtTaskNameEmpty further down are separate entries, so
    /// validation code may show either; they match only as far as the table entries are kept in
    /// step.
    /// </summary>
    internal static string TaskNameEmptyError()
    {
        return GetResourceManager().GetString("SettingsSchedule_Task_name_can_t_be_empty", culture);
    }

    /// <summary>
    /// SettingsScheduler here and SettingsSchedule above differ by a final r. Because keys are
    /// matched exactly, each accessor must keep the prefix it has, or the lookup returns null.
    /// </summary>
    internal static string CreateTaskFailedMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_FailedToCreateTask", culture);
    }

    internal static string NoCleanActionMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_NoCleanAction", culture);
    }

    internal static string PasswordEmptyMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_PassCantBeEmpty", culture);
    }

    internal static string SelectTaskMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_Please_select_a_task", culture);
    }

    internal static string RemoveConfirmationMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_Remove_AreYouSure", culture);
    }

    /// <summary>
    /// Removal failure has two messages, one for being unauthorized and one for anything else. The
    /// code that catches the failure picks which to show, since this class receives no error
    /// information.
    /// </summary>
    internal static string RemoveUnauthorizedMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_RemoveFailed_Unauthorized", culture);
    }

    internal static string RemoveUnknownErrorMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_RemoveFailed_Unknown", culture);
    }

    internal static string StartButton()
    {
        return GetResourceManager().GetString("SettingsScheduler_Start", culture);
    }

    /// <summary>
    /// The three Task column headings are fetched one at a time. A grid built from them shows them
    /// in whatever order the caller adds the columns, and after a culture change it keeps the old
    /// text until the headings are fetched again.
    /// </summary>
    internal static string TaskNameColumn()
    {
        return GetResourceManager().GetString("SettingsScheduler_Task_Name", culture);
    }

    internal static string TaskNextRunColumn()
    {
        return GetResourceManager().GetString("SettingsScheduler_Task_Next_Run", culture);
    }

    internal static string TaskStateColumn()
    {
        return GetResourceManager().GetString("SettingsScheduler_Task_State", culture);
    }

    internal static string UsernameEmptyMessage()
    {
        return GetResourceManager().GetString("SettingsScheduler_UsernameCantBeEmpty", culture);
    }

    /// <summary>
    /// The SplashForm keys cover an attention heading, an expired notice, a renewal prompt and
    /// three expiry variants. The caller chooses which variant to show, and the entries hold no
    /// date logic.
    /// </summary>
    internal static string SplashAttentionText()
    {
        return GetResourceManager().GetString("SplashForm_InitializeComponent_Attention_", culture);
    }

    internal static string SplashExpiredText()
    {
        return GetResourceManager().GetString("SplashForm_SetConfig_Has_expired_", culture);
    }

    internal static string SplashRenewText()
    {
        return GetResourceManager().GetString("SplashForm_SetConfig_Please_renew_now_to_keep_your_PC_secured", culture);
    }

    /// <summary>
    /// The one-day and many-days keys both carry a 0 marker. A caller would choose the first for a
    /// count of 1 and the second for 2 or more, and pass the count as argument zero if the stored
    /// text contains {0}; for a count of 0 the TODAY entry two accessors below is the separate
    /// choice.
    /// </summary>
    internal static string SplashExpiresOneDayText()
    {
        return GetResourceManager().GetString("SplashForm_SetConfig_Will_expire_in__0__day_", culture);
    }

    internal static string SplashExpiresDaysText()
    {
        return GetResourceManager().GetString("SplashForm_SetConfig_Will_expire_in__0__days_", culture);
    }

    internal static string SplashExpiresTodayText()
    {
        return GetResourceManager().GetString("SplashForm_SetConfig_Will_expire_TODAY_", culture);
    }

    /// <summary>
    /// The Tab keys give the captions of the settings tabs. Tab order and which tab is selected
    /// belong to the form, not to these strings.
    /// </summary>
    internal static string GeneralTab()
    {
        return GetResourceManager().GetString("Tab_General", culture);
    }

    internal static string LogDetailsTab()
    {
        return GetResourceManager().GetString("Tab_Log_details", culture);
    }

    internal static string ScanAreasTab()
    {
        return GetResourceManager().GetString("Tab_Scan_areas", culture);
    }

    internal static string ScheduleTab()
    {
        return GetResourceManager().GetString("Tab_Schedule", culture);
    }

    internal static string ThanksPurchaseLabel()
    {
        return GetResourceManager().GetString("Thanks_lb_Thank_you_for_purchasing", culture);
    }

    /// <summary>
    /// The Title keys give dialog titles, separate from the body texts that the Txt and
    /// CreateMasterKey entries supply for the same dialogs.
    /// </summary>
    internal static string AddCategoryTitle()
    {
        return GetResourceManager().GetString("TitleAddCategory", culture);
    }

    internal static string AddEntryTitle()
    {
        return GetResourceManager().GetString("TitleAddEntry", culture);
    }

    internal static string CreateMasterKeyTitle()
    {
        return GetResourceManager().GetString("TitleCreateMasterKey", culture);
    }

    internal static string EnterMasterKeyTitle()
    {
        return GetResourceManager().GetString("TitleEnterMasterKey", culture);
    }

    /// <summary>
    /// The Txt entries form the largest run of keys. Accessor names here drop the Txt prefix and
    /// sometimes reorder words; for example TxtDetailsBrowser is read by BrowserDetailsText. The
    /// literal key, not the method name, has to match the table.
    /// </summary>
    internal static string ActiveCleaningText()
    {
        return GetResourceManager().GetString("TxtActiveCleaning", culture);
    }

    internal static string AddressText()
    {
        return GetResourceManager().GetString("TxtAddress", culture);
    }

    internal static string AllDomainPagesText()
    {
        return GetResourceManager().GetString("TxtAllDomainPages", culture);
    }

    internal static string AnswerText()
    {
        return GetResourceManager().GetString("TxtAnswer", culture);
    }

    internal static string AutoCleanText()
    {
        return GetResourceManager().GetString("TxtAutomaticallyClean", culture);
    }

    internal static string AwardText()
    {
        return GetResourceManager().GetString("TxtAward", culture);
    }

    /// <summary>
    /// Bad, Fair and Good are three separate entries. Mapping a strength or score to one of them is
    /// done by callers, and this class returns whichever one is asked for.
    /// </summary>
    internal static string BadText()
    {
        return GetResourceManager().GetString("TxtBad", culture);
    }

    internal static string BrowserDescriptionText()
    {
        return GetResourceManager().GetString("TxtBrowserDescription", culture);
    }

    internal static string BrowserMessageText()
    {
        return GetResourceManager().GetString("TxtBrowserMessage", culture);
    }

    internal static string CategoryText()
    {
        return GetResourceManager().GetString("TxtCategory", culture);
    }

    internal static string CityText()
    {
        return GetResourceManager().GetString("TxtCity", culture);
    }

    internal static string CleanAllNewCookiesText()
    {
        return GetResourceManager().GetString("TxtCleanAllNewCookies", culture);
    }

    internal static string ClearBrowserHistoryText()
    {
        return GetResourceManager().GetString("TxtClearBrowserHistory", culture);
    }

    internal static string ClickScanToStartText()
    {
        return GetResourceManager().GetString("TxtClickScanToStart", culture);
    }

    internal static string CookiesRemovedText()
    {
        return GetResourceManager().GetString("TxtCookiesRemoved", culture);
    }

    /// <summary>
    /// The removed and will-be-removed cookie texts, together with the added-cookies text below,
    /// are separate entries. A caller that shows a list of cookie names appends the names itself,
    /// because no accessor takes arguments.
    /// </summary>
    internal static string CookiesWillBeRemovedText()
    {
        return GetResourceManager().GetString("TxtCookiesWillBeRemoved", culture);
    }

    internal static string CountryText()
    {
        return GetResourceManager().GetString("TxtCountry", culture);
    }

    internal static string CreditCardText()
    {
        return GetResourceManager().GetString("TxtCreditCard", culture);
    }

    internal static string DeleteCategoryText()
    {
        return GetResourceManager().GetString("TxtDeleteCategory", culture);
    }

    internal static string DeletePasswordText()
    {
        return GetResourceManager().GetString("TxtDeletePassword", culture);
    }

    internal static string DeleteProfileText()
    {
        return GetResourceManager().GetString("TxtDeleteProfile", culture);
    }

    internal static string BrowserDetailsText()
    {
        return GetResourceManager().GetString("TxtDetailsBrowser", culture);
    }

    internal static string ImDetailsText()
    {
        return GetResourceManager().GetString("TxtDetailsIm", culture);
    }

    internal static string DisableAlertsText()
    {
        return GetResourceManager().GetString("TxtDisableAlerts", culture);
    }

    internal static string DisguiseOnlineActivityText()
    {
        return GetResourceManager().GetString("TxtDisguiseOnlineActivity", culture);
    }

    /// <summary>
    /// A third "don't show again" key alongside the PopUpPassword and RecentLoginsPopup ones. Which
    /// one a dialog uses decides which translation the user sees.
    /// </summary>
    internal static string DoNotShowAgainText()
    {
        return GetResourceManager().GetString("TxtDoNotShowThisPopupAgain", culture);
    }

    internal static string EditEntryText()
    {
        return GetResourceManager().GetString("TxtEditEntry", culture);
    }

    internal static string EmailText()
    {
        return GetResourceManager().GetString("TxtEmail", culture);
    }

    /// <summary>
    /// TxtEmail and TxtEmailLabel are distinct keys, as are TxtEmailLabel and
    /// popRegister_popRegister_Email_address. The prefix and suffix, not the meaning, decide which
    /// entry is read.
    /// </summary>
    internal static string EmailLabelText()
    {
        return GetResourceManager().GetString("TxtEmailLabel", culture);
    }

    internal static string EnterPasswordToContinueText()
    {
        return GetResourceManager().GetString("TxtEnterPasswordToContinue", culture);
    }

    internal static string EntryText()
    {
        return GetResourceManager().GetString("TxtEntry", culture);
    }

    internal static string FairText()
    {
        return GetResourceManager().GetString("TxtFair", culture);
    }

    internal static string CookiesAddedText()
    {
        return GetResourceManager().GetString("TxtFollowingCookiesHaveBeenAdded", culture);
    }

    internal static string ForceUpdateText()
    {
        return GetResourceManager().GetString("TxtForceUpdate", culture);
    }

    internal static string ForgotPasswordText()
    {
        return GetResourceManager().GetString("TxtForgotPassword", culture);
    }

    internal static string GoBackText()
    {
        return GetResourceManager().GetString("TxtGoBack", culture);
    }

    internal static string GoodText()
    {
        return GetResourceManager().GetString("TxtGood", culture);
    }

    internal static string HelpText()
    {
        return GetResourceManager().GetString("TxtHelp", culture);
    }

    internal static string HostText()
    {
        return GetResourceManager().GetString("TxtHost", culture);
    }

    internal static string ImDescriptionText()
    {
        return GetResourceManager().GetString("TxtImDescription", culture);
    }

    internal static string ImMessageText()
    {
        return GetResourceManager().GetString("TxtImMessage", culture);
    }

    /// <summary>
    /// TxtInvalidEmail is separate from MsgEmailInvalid above. Validation code that switches from
    /// one to the other changes the text the user sees, even though the check itself is the same.
    /// </summary>
    internal static string InvalidEmailText()
    {
        return GetResourceManager().GetString("TxtInvalidEmail", culture);
    }

    internal static string LoginDescriptionText()
    {
        return GetResourceManager().GetString("TxtLoginDescription", culture);
    }

    internal static string LoginMessageText()
    {
        return GetResourceManager().GetString("TxtLoginMessage", culture);
    }

    internal static string MaintainDigitalExposureText()
    {
        return GetResourceManager().GetString("TxtMaintainDigitalExposureAtAllTimes", culture);
    }

    internal static string MasterPasswordText()
    {
        return GetResourceManager().GetString("TxtMasterPassword", culture);
    }

    internal static string NameText()
    {
        return GetResourceManager().GetString("TxtName", culture);
    }

    internal static string NeverScannedText()
    {
        return GetResourceManager().GetString("TxtNeverScanned", culture);
    }

    internal static string OnlySpecificUrlText()
    {
        return GetResourceManager().GetString("TxtOnlySpecificUrl", culture);
    }

    /// <summary>
    /// The Colon-suffixed keys are separate from the PasswordPopUp keys ending in an underscore.
    /// Whatever punctuation a label needs is part of the stored value, because these accessors add
    /// nothing to what the table returns.
    /// </summary>
    internal static string PasswordColonText()
    {
        return GetResourceManager().GetString("TxtPasswordColon", culture);
    }

    /// <summary>
    /// TxtPasswordsAreDifferent and MsgPasswordNotMatch are two entries for the same condition.
    /// Comparing the passwords is done by callers, and each caller picks which key's wording to
    /// show.
    /// </summary>
    internal static string PasswordsDifferentText()
    {
        return GetResourceManager().GetString("TxtPasswordsAreDifferent", culture);
    }

    internal static string PasswordWarningText()
    {
        return GetResourceManager().GetString("TxtPasswordWarning", culture);
    }

    internal static string PhoneText()
    {
        return GetResourceManager().GetString("TxtPhone", culture);
    }

    internal static string PlaySoundsText()
    {
        return GetResourceManager().GetString("TxtPlaySounds", culture);
    }

    internal static string CreateNewPasswordPrompt()
    {
        return GetResourceManager().GetString("TxtPleaseCreateANewPassword", culture);
    }

    internal static string PleaseRegisterText()
    {
        return GetResourceManager().GetString("TxtPleaseRegister", culture);
    }

    internal static string PleaseRegisterRenewText()
    {
        return GetResourceManager().GetString("TxtPleaseRegisterRenew", culture);
    }

    internal static string PrivacyIssuesFoundText()
    {
        return GetResourceManager().GetString("TxtPrivacyIssuesFound", culture);
    }

    internal static string ProfileText()
    {
        return GetResourceManager().GetString("TxtProfile", culture);
    }

    internal static string ProfileDescriptionText()
    {
        return GetResourceManager().GetString("TxtProfileDescription", culture);
    }

    /// <summary>
    /// RadarOff and RadarOn form a pair that a caller toggles between. Because the text is fetched
    /// on each call, switching state and then calling the other accessor is enough to show the new
    /// wording.
    /// </summary>
    internal static string RadarOffText()
    {
        return GetResourceManager().GetString("TxtRadarOff", culture);
    }

    internal static string RadarOnText()
    {
        return GetResourceManager().GetString("TxtRadarOn", culture);
    }

    internal static string ReceiveFreeUpdatesText()
    {
        return GetResourceManager().GetString("TxtReceiveFreeUpdates", culture);
    }

    internal static string RecoverPasswordText()
    {
        return GetResourceManager().GetString("TxtRecoverPassword", culture);
    }

    internal static string RegisteringAndUpgradingText()
    {
        return GetResourceManager().GetString("TxtRegisteringAndUpgrading", culture);
    }

    /// <summary>
    /// The success and failure texts here are separate from the popFailedReg messages and the
    /// RegFailed title. A registration result can therefore be reported with different wording
    /// depending on which screen reports it.
    /// </summary>
    internal static string RegistrationFailedText()
    {
        return GetResourceManager().GetString("TxtRegistrationFailed", culture);
    }

    internal static string RegistrationSuccessText()
    {
        return GetResourceManager().GetString("TxtRegistrationSuccess", culture);
    }

    internal static string RepeatPasswordText()
    {
        return GetResourceManager().GetString("TxtRepeatPassword", culture);
    }

    internal static string SandboxText()
    {
        return GetResourceManager().GetString("TxtSandbox", culture);
    }

    internal static string SandboxMessageText()
    {
        return GetResourceManager().GetString("TxtSandboxMessage", culture);
    }

    internal static string SaveText()
    {
        return GetResourceManager().GetString("TxtSave", culture);
    }

    /// <summary>
    /// The seven ScanClean entries plus ScanCleanDescription each describe one scan area, with one
    /// key per area; adding a scan area needs both a new key in every table and a new accessor
    /// here.
    /// </summary>
    internal static string ScanCleanBrowsersText()
    {
        return GetResourceManager().GetString("TxtScanCleanBrowsers", culture);
    }

    internal static string ScanCleanCookiesText()
    {
        return GetResourceManager().GetString("TxtScanCleanCookies", culture);
    }

    internal static string ScanCleanDescriptionText()
    {
        return GetResourceManager().GetString("TxtScanCleanDescription", culture);
    }

    internal static string ScanCleanImText()
    {
        return GetResourceManager().GetString("TxtScanCleanIm", culture);
    }

    internal static string ScanCleanLocalText()
    {
        return GetResourceManager().GetString("TxtScanCleanLocal", culture);
    }

    internal static string ScanCleanProfilesText()
    {
        return GetResourceManager().GetString("TxtScanCleanProfiles", culture);
    }

    internal static string ScanCleanUserPassText()
    {
        return GetResourceManager().GetString("TxtScanCleanUserPass", culture);
    }

    /// <summary>
    /// The two scanning texts differ only in wording: the first key says all possible issues and
    /// the second says privacy issues. Callers pick one, and any progress value shown with it comes
    /// from elsewhere.
    /// </summary>
    internal static string ScanningAllPrivacyIssuesText()
    {
        return GetResourceManager().GetString("TxtScanningForAllPossiblePrivacyIssues", culture);
    }

    internal static string ScanningPrivacyIssuesText()
    {
        return GetResourceManager().GetString("TxtScanningForPrivacyIssues", culture);
    }

    internal static string SendToMailText()
    {
        return GetResourceManager().GetString("TxtSendItToMail", culture);
    }

    internal static string ShowCookieWarningText()
    {
        return GetResourceManager().GetString("TxtShowWarningOnCookie", culture);
    }

    internal static string ShowPasswordWarningText()
    {
        return GetResourceManager().GetString("TxtShowWarningOnPassword", culture);
    }

    internal static string SkipText()
    {
        return GetResourceManager().GetString("TxtSkip", culture);
    }

    internal static string StateText()
    {
        return GetResourceManager().GetString("TxtState", culture);
    }

    internal static string StatusText()
    {
        return GetResourceManager().GetString("TxtStatus", culture);
    }

    internal static string StatusMessageText()
    {
        return GetResourceManager().GetString("TxtStatusMessage", culture);
    }

    internal static string StatusTitleText()
    {
        return GetResourceManager().GetString("TxtStatusTitle", culture);
    }

    /// <summary>
    /// The two task-name validation texts, one for invalid characters and one for an empty name,
    /// are returned without the offending name. The scheduler validation code decides when each
    /// applies.
    /// </summary>
    internal static string TaskNameInvalidCharactersText()
    {
        return GetResourceManager().GetString("TxtTaskNameContainsInvalidCharacters", culture);
    }

    internal static string TaskNameEmptyText()
    {
        return GetResourceManager().GetString("TxtTaskNameEmpty", culture);
    }

    internal static string TitleColonText()
    {
        return GetResourceManager().GetString("TxtTitleColon", culture);
    }

    internal static string TrialVersionLimitedText()
    {
        return GetResourceManager().GetString("TxtTrialVersionIsLimited", culture);
    }

    internal static string UpgradeYourLicenseText()
    {
        return GetResourceManager().GetString("TxtUpgradeYourLicense", culture);
    }

    internal static string UrlColonText()
    {
        return GetResourceManager().GetString("TxtUrlColon", culture);
    }

    internal static string UserNameColonText()
    {
        return GetResourceManager().GetString("TxtUserNameColon", culture);
    }

    internal static string UserProfileText()
    {
        return GetResourceManager().GetString("TxtUserProfile", culture);
    }

    internal static string ValueText()
    {
        return GetResourceManager().GetString("TxtValue", culture);
    }

    internal static string WinnerText()
    {
        return GetResourceManager().GetString("TxtWinner", culture);
    }

    internal static string ZipCodeText()
    {
        return GetResourceManager().GetString("TxtZipCode", culture);
    }

    /// <summary>
    /// The UserPass keys repeat the prefix twice. They supply column or field labels that are
    /// separate from the TxtUserNameColon, TxtPasswordColon and TxtUrlColon entries above.
    /// </summary>
    internal static string UserPassPasswordLabel()
    {
        return GetResourceManager().GetString("UserPass_UserPass_Password", culture);
    }

    internal static string UserPassUserLabel()
    {
        return GetResourceManager().GetString("UserPass_UserPass_User", culture);
    }

    internal static string UserPassWebsiteLabel()
    {
        return GetResourceManager().GetString("UserPass_UserPass_Website", culture);
    }

    /// <summary>
    /// The Warning_ keys must keep their exact casing, including OKButton with a capital K. The
    /// close-in text is returned as stored, and any countdown number next to it is supplied by the
    /// caller.
    /// </summary>
    internal static string WarningCloseInText()
    {
        return GetResourceManager().GetString("Warning_CloseIn", culture);
    }

    internal static string WarningNoButton()
    {
        return GetResourceManager().GetString("Warning_NoButton", culture);
    }

    internal static string WarningOkButton()
    {
        return GetResourceManager().GetString("Warning_OKButton", culture);
    }

    internal static string WarningYesButton()
    {
        return GetResourceManager().GetString("Warning_YesButton", culture);
    }

    /// <summary>
    /// The last key combines two different step-screen names in one literal, and it is matched
    /// exactly as written. Keeping the combination unchanged is what lets the lookup find its
    /// entry.
    /// </summary>
    internal static string WizardDoneText()
    {
        return GetResourceManager().GetString("WizardEdgeSteps_WizardChromeSteps_Done_", culture);
    }
}
