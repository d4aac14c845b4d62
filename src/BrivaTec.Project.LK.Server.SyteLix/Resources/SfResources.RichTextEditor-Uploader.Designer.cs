namespace BrivaTec.Project.LK.Server.SyteLix.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SfResources {

        public static string RichTextEditor_ImageHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageHeight {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageHeight", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageInsertLinkHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageInsertLinkHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageLinkHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageLinkHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageSizeHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageSizeHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageUploadMessage {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageUploadMessage", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageUrl {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageUrl", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageWidth {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageWidth", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Indent {
            get {
                return ResourceManager.GetString("RichTextEditor_Indent", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertCode {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertCode", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertColumnLeft {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertColumnLeft", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertColumnRight {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertColumnRight", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertLink {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertRowAfter {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertRowAfter", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertRowBefore {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertRowBefore", resourceCulture);
            }
        }
        
        public static string RichTextEditor_InsertTableBtn {
            get {
                return ResourceManager.GetString("RichTextEditor_InsertTableBtn", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Italic {
            get {
                return ResourceManager.GetString("RichTextEditor_Italic", resourceCulture);
            }
        }
        
        public static string RichTextEditor_JustifyCenter {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyCenter", resourceCulture);
            }
        }
        
        public static string RichTextEditor_JustifyFull {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyFull", resourceCulture);
            }
        }
        
        public static string RichTextEditor_JustifyLeft {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyLeft", resourceCulture);
            }
        }
        
        public static string RichTextEditor_JustifyRight {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyRight", resourceCulture);
            }
        }
        
        public static string RichTextEditor_KeepFormat {
            get {
                return ResourceManager.GetString("RichTextEditor_KeepFormat", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkOpenInNewWindow {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkOpenInNewWindow", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkText {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkTitle {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkTitle", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkTooltipLabel {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkTooltipLabel", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkUrl {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkUrl", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LinkWebUrl {
            get {
                return ResourceManager.GetString("RichTextEditor_LinkWebUrl", resourceCulture);
            }
        }
        
        public static string RichTextEditor_LowerCase {
            get {
                return ResourceManager.GetString("RichTextEditor_LowerCase", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Maximize {
            get {
                return ResourceManager.GetString("RichTextEditor_Maximize", resourceCulture);
            }
        }
        
        public static string RichTextEditor_MdImageLink {
            get {
                return ResourceManager.GetString("RichTextEditor_MdImageLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Minimize {
            get {
                return ResourceManager.GetString("RichTextEditor_Minimize", resourceCulture);
            }
        }
        
        public static string RichTextEditor_OpenLink {
            get {
                return ResourceManager.GetString("RichTextEditor_OpenLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_OrderedList {
            get {
                return ResourceManager.GetString("RichTextEditor_OrderedList", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Outdent {
            get {
                return ResourceManager.GetString("RichTextEditor_Outdent", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Paste {
            get {
                return ResourceManager.GetString("RichTextEditor_Paste", resourceCulture);
            }
        }
        
        public static string RichTextEditor_PasteDialogCancel {
            get {
                return ResourceManager.GetString("RichTextEditor_PasteDialogCancel", resourceCulture);
            }
        }
        
        public static string RichTextEditor_PasteDialogOk {
            get {
                return ResourceManager.GetString("RichTextEditor_PasteDialogOk", resourceCulture);
            }
        }
        
        public static string RichTextEditor_PasteFormat {
            get {
                return ResourceManager.GetString("RichTextEditor_PasteFormat", resourceCulture);
            }
        }
        
        public static string RichTextEditor_PasteFormatContent {
            get {
                return ResourceManager.GetString("RichTextEditor_PasteFormatContent", resourceCulture);
            }
        }
        
        public static string RichTextEditor_PlainText {
            get {
                return ResourceManager.GetString("RichTextEditor_PlainText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Preview {
            get {
                return ResourceManager.GetString("RichTextEditor_Preview", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Print {
            get {
                return ResourceManager.GetString("RichTextEditor_Print", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Redo {
            get {
                return ResourceManager.GetString("RichTextEditor_Redo", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Remove {
            get {
                return ResourceManager.GetString("RichTextEditor_Remove", resourceCulture);
            }
        }
        
        public static string RichTextEditor_RemoveLink {
            get {
                return ResourceManager.GetString("RichTextEditor_RemoveLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_RemoveTable {
            get {
                return ResourceManager.GetString("RichTextEditor_RemoveTable", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Replace {
            get {
                return ResourceManager.GetString("RichTextEditor_Replace", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Rows {
            get {
                return ResourceManager.GetString("RichTextEditor_Rows", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Sourcecode {
            get {
                return ResourceManager.GetString("RichTextEditor_Sourcecode", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Strikethrough {
            get {
                return ResourceManager.GetString("RichTextEditor_Strikethrough", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Styles {
            get {
                return ResourceManager.GetString("RichTextEditor_Styles", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Subscript {
            get {
                return ResourceManager.GetString("RichTextEditor_Subscript", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Superscript {
            get {
                return ResourceManager.GetString("RichTextEditor_Superscript", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableCellBackground {
            get {
                return ResourceManager.GetString("RichTextEditor_TableCellBackground", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableCellHorizontalAlign {
            get {
                return ResourceManager.GetString("RichTextEditor_TableCellHorizontalAlign", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableCellVerticalAlign {
            get {
                return ResourceManager.GetString("RichTextEditor_TableCellVerticalAlign", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableColText {
            get {
                return ResourceManager.GetString("RichTextEditor_TableColText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableColumns {
            get {
                return ResourceManager.GetString("RichTextEditor_TableColumns", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableDialogHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_TableDialogHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableEditHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_TableEditHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableEditProperties {
            get {
                return ResourceManager.GetString("RichTextEditor_TableEditProperties", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_TableHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableHeadingText {
            get {
                return ResourceManager.GetString("RichTextEditor_TableHeadingText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertColumnDropDownDelete {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertColumnDropDownDelete", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertColumnDropDownLeft {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertColumnDropDownLeft", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertColumnDropDownRight {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertColumnDropDownRight", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertRowDropDownAfter {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertRowDropDownAfter", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertRowDropDownBefore {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertRowDropDownBefore", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableInsertRowDropDownDelete {
            get {
                return ResourceManager.GetString("RichTextEditor_TableInsertRowDropDownDelete", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableRemove {
            get {
                return ResourceManager.GetString("RichTextEditor_TableRemove", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableRows {
            get {
                return ResourceManager.GetString("RichTextEditor_TableRows", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableStylesDropDownAlternateRows {
            get {
                return ResourceManager.GetString("RichTextEditor_TableStylesDropDownAlternateRows", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableStylesDropDownDashedBorder {
            get {
                return ResourceManager.GetString("RichTextEditor_TableStylesDropDownDashedBorder", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableVerticalAlignDropDownBottom {
            get {
                return ResourceManager.GetString("RichTextEditor_TableVerticalAlignDropDownBottom", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableVerticalAlignDropDownMiddle {
            get {
                return ResourceManager.GetString("RichTextEditor_TableVerticalAlignDropDownMiddle", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableVerticalAlignDropDownTop {
            get {
                return ResourceManager.GetString("RichTextEditor_TableVerticalAlignDropDownTop", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TableWidth {
            get {
                return ResourceManager.GetString("RichTextEditor_TableWidth", resourceCulture);
            }
        }
        
        public static string RichTextEditor_TextPlaceholder {
            get {
                return ResourceManager.GetString("RichTextEditor_TextPlaceholder", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Underline {
            get {
                return ResourceManager.GetString("RichTextEditor_Underline", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Undo {
            get {
                return ResourceManager.GetString("RichTextEditor_Undo", resourceCulture);
            }
        }
        
        public static string RichTextEditor_UnorderedList {
            get {
                return ResourceManager.GetString("RichTextEditor_UnorderedList", resourceCulture);
            }
        }
        
        public static string RichTextEditor_UpperCase {
            get {
                return ResourceManager.GetString("RichTextEditor_UpperCase", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Viewside {
            get {
                return ResourceManager.GetString("RichTextEditor_Viewside", resourceCulture);
            }
        }
        
        public static string Schedule_AddTitle {
            get {
                return ResourceManager.GetString("Schedule_AddTitle", resourceCulture);
            }
        }
        
        public static string Schedule_Agenda {
            get {
                return ResourceManager.GetString("Schedule_Agenda", resourceCulture);
            }
        }
        
        public static string Schedule_Alert {
            get {
                return ResourceManager.GetString("Schedule_Alert", resourceCulture);
            }
        }
        
        public static string Schedule_AllDay {
            get {
                return ResourceManager.GetString("Schedule_AllDay", resourceCulture);
            }
        }
        
        public static string Schedule_BeginFrom {
            get {
                return ResourceManager.GetString("Schedule_BeginFrom", resourceCulture);
            }
        }
        
        public static string Schedule_BlockAlert {
            get {
                return ResourceManager.GetString("Schedule_BlockAlert", resourceCulture);
            }
        }
        
        public static string Schedule_Cancel {
            get {
                return ResourceManager.GetString("Schedule_Cancel", resourceCulture);
            }
        }
        
        public static string Schedule_CancelButton {
            get {
                return ResourceManager.GetString("Schedule_CancelButton", resourceCulture);
            }
        }
        
        public static string Schedule_Close {
            get {
                return ResourceManager.GetString("Schedule_Close", resourceCulture);
            }
        }
        
        public static string Schedule_CreateError {
            get {
                return ResourceManager.GetString("Schedule_CreateError", resourceCulture);
            }
        }
        
        public static string Schedule_CreateEvent {
            get {
                return ResourceManager.GetString("Schedule_CreateEvent", resourceCulture);
            }
        }
        
        public static string Schedule_Day {
            get {
                return ResourceManager.GetString("Schedule_Day", resourceCulture);
            }
        }
        
        public static string Schedule_Delete {
            get {
                return ResourceManager.GetString("Schedule_Delete", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteButton {
            get {
                return ResourceManager.GetString("Schedule_DeleteButton", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteContent {
            get {
                return ResourceManager.GetString("Schedule_DeleteContent", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteEvent {
            get {
                return ResourceManager.GetString("Schedule_DeleteEvent", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteMultipleContent {
            get {
                return ResourceManager.GetString("Schedule_DeleteMultipleContent", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteMultipleEvent {
            get {
                return ResourceManager.GetString("Schedule_DeleteMultipleEvent", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteSeries {
            get {
                return ResourceManager.GetString("Schedule_DeleteSeries", resourceCulture);
            }
        }
        
        public static string Schedule_DeleteTitle {
            get {
                return ResourceManager.GetString("Schedule_DeleteTitle", resourceCulture);
            }
        }
        
        public static string Schedule_Description {
            get {
                return ResourceManager.GetString("Schedule_Description", resourceCulture);
            }
        }
        
        public static string Schedule_Edit {
            get {
                return ResourceManager.GetString("Schedule_Edit", resourceCulture);
            }
        }
        
        public static string Schedule_EditContent {
            get {
                return ResourceManager.GetString("Schedule_EditContent", resourceCulture);
            }
        }
        
        public static string Schedule_EditEvent {
            get {
                return ResourceManager.GetString("Schedule_EditEvent", resourceCulture);
            }
        }
        
        public static string Schedule_EditFollowingEvent {
            get {
                return ResourceManager.GetString("Schedule_EditFollowingEvent", resourceCulture);
            }
        }
        
        public static string Schedule_EditRecurrence {
            get {
                return ResourceManager.GetString("Schedule_EditRecurrence", resourceCulture);
            }
        }
        
        public static string Schedule_EditSeries {
            get {
                return ResourceManager.GetString("Schedule_EditSeries", resourceCulture);
            }
        }
        
        public static string Schedule_EditTitle {
            get {
                return ResourceManager.GetString("Schedule_EditTitle", resourceCulture);
            }
        }
        
        public static string Schedule_EmptyContainer {
            get {
                return ResourceManager.GetString("Schedule_EmptyContainer", resourceCulture);
            }
        }
        
        public static string Schedule_End {
            get {
                return ResourceManager.GetString("Schedule_End", resourceCulture);
            }
        }
        
        public static string Schedule_EndAt {
            get {
                return ResourceManager.GetString("Schedule_EndAt", resourceCulture);
            }
        }
        
        public static string Schedule_EndTimezone {
            get {
                return ResourceManager.GetString("Schedule_EndTimezone", resourceCulture);
            }
        }
        
        public static string Schedule_InvalidDateError {
            get {
                return ResourceManager.GetString("Schedule_InvalidDateError", resourceCulture);
            }
        }
        
        public static string Schedule_Location {
            get {
                return ResourceManager.GetString("Schedule_Location", resourceCulture);
            }
        }
        
        public static string Schedule_Month {
            get {
                return ResourceManager.GetString("Schedule_Month", resourceCulture);
            }
        }
        
        public static string Schedule_MonthAgenda {
            get {
                return ResourceManager.GetString("Schedule_MonthAgenda", resourceCulture);
            }
        }
        
        public static string Schedule_More {
            get {
                return ResourceManager.GetString("Schedule_More", resourceCulture);
            }
        }
        
        public static string Schedule_MoreDetails {
            get {
                return ResourceManager.GetString("Schedule_MoreDetails", resourceCulture);
            }
        }
        
        public static string Schedule_NewEvent {
            get {
                return ResourceManager.GetString("Schedule_NewEvent", resourceCulture);
            }
        }
        
        public static string Schedule_next {
            get {
                return ResourceManager.GetString("Schedule_next", resourceCulture);
            }
        }
        
        public static string Schedule_No {
            get {
                return ResourceManager.GetString("Schedule_No", resourceCulture);
            }
        }
        
        public static string Schedule_NoEvents {
            get {
                return ResourceManager.GetString("Schedule_NoEvents", resourceCulture);
            }
        }
        
        public static string Schedule_NoTitle {
            get {
                return ResourceManager.GetString("Schedule_NoTitle", resourceCulture);
            }
        }
        
        public static string Schedule_Occurrence {
            get {
                return ResourceManager.GetString("Schedule_Occurrence", resourceCulture);
            }
        }
        
        public static string Schedule_Ok {
            get {
                return ResourceManager.GetString("Schedule_Ok", resourceCulture);
            }
        }
        
        public static string Schedule_Previous {
            get {
                return ResourceManager.GetString("Schedule_Previous", resourceCulture);
            }
        }
        
        public static string Schedule_Recurrence {
            get {
                return ResourceManager.GetString("Schedule_Recurrence", resourceCulture);
            }
        }
        
        public static string Schedule_Repeat {
            get {
                return ResourceManager.GetString("Schedule_Repeat", resourceCulture);
            }
        }
        
        public static string Schedule_Repeats {
            get {
                return ResourceManager.GetString("Schedule_Repeats", resourceCulture);
            }
        }
        
        public static string Schedule_SameDayAlert {
            get {
                return ResourceManager.GetString("Schedule_SameDayAlert", resourceCulture);
            }
        }
        
        public static string Schedule_Save {
            get {
                return ResourceManager.GetString("Schedule_Save", resourceCulture);
            }
        }
        
        public static string Schedule_SaveButton {
            get {
                return ResourceManager.GetString("Schedule_SaveButton", resourceCulture);
            }
        }
        
        public static string Schedule_SelectedItems {
            get {
                return ResourceManager.GetString("Schedule_SelectedItems", resourceCulture);
            }
        }
        
        public static string Schedule_Series {
            get {
                return ResourceManager.GetString("Schedule_Series", resourceCulture);
            }
        }
        
        public static string Schedule_SeriesChangeAlert {
            get {
                return ResourceManager.GetString("Schedule_SeriesChangeAlert", resourceCulture);
            }
        }
        
        public static string Schedule_Start {
            get {
                return ResourceManager.GetString("Schedule_Start", resourceCulture);
            }
        }
        
        public static string Schedule_StartEndError {
            get {
                return ResourceManager.GetString("Schedule_StartEndError", resourceCulture);
            }
        }
        
        public static string Schedule_StartTimezone {
            get {
                return ResourceManager.GetString("Schedule_StartTimezone", resourceCulture);
            }
        }
        
        public static string Schedule_Subject {
            get {
                return ResourceManager.GetString("Schedule_Subject", resourceCulture);
            }
        }
        
        public static string Schedule_TimelineDay {
            get {
                return ResourceManager.GetString("Schedule_TimelineDay", resourceCulture);
            }
        }
        
        public static string Schedule_TimelineMonth {
            get {
                return ResourceManager.GetString("Schedule_TimelineMonth", resourceCulture);
            }
        }
        
        public static string Schedule_TimelineWeek {
            get {
                return ResourceManager.GetString("Schedule_TimelineWeek", resourceCulture);
            }
        }
        
        public static string Schedule_TimelineWorkWeek {
            get {
                return ResourceManager.GetString("Schedule_TimelineWorkWeek", resourceCulture);
            }
        }
        
        public static string Schedule_TimelineYear {
            get {
                return ResourceManager.GetString("Schedule_TimelineYear", resourceCulture);
            }
        }
        
        public static string Schedule_Timezone {
            get {
                return ResourceManager.GetString("Schedule_Timezone", resourceCulture);
            }
        }
        
        public static string Schedule_Title {
            get {
                return ResourceManager.GetString("Schedule_Title", resourceCulture);
            }
        }
        
        public static string Schedule_Today {
            get {
                return ResourceManager.GetString("Schedule_Today", resourceCulture);
            }
        }
        
        public static string Schedule_Week {
            get {
                return ResourceManager.GetString("Schedule_Week", resourceCulture);
            }
        }
        
        public static string Schedule_WeekAgenda {
            get {
                return ResourceManager.GetString("Schedule_WeekAgenda", resourceCulture);
            }
        }
        
        public static string Schedule_WorkWeek {
            get {
                return ResourceManager.GetString("Schedule_WorkWeek", resourceCulture);
            }
        }
        
        public static string Schedule_WorkWeekAgenda {
            get {
                return ResourceManager.GetString("Schedule_WorkWeekAgenda", resourceCulture);
            }
        }
        
        public static string Schedule_WrongPattern {
            get {
                return ResourceManager.GetString("Schedule_WrongPattern", resourceCulture);
            }
        }
        
        public static string Schedule_Yes {
            get {
                return ResourceManager.GetString("Schedule_Yes", resourceCulture);
            }
        }
        
        public static string Slider_DecrementTitle {
            get {
                return ResourceManager.GetString("Slider_DecrementTitle", resourceCulture);
            }
        }
        
        public static string Slider_IncrementTitle {
            get {
                return ResourceManager.GetString("Slider_IncrementTitle", resourceCulture);
            }
        }
        
        public static string Tab_CloseButtonTitle {
            get {
                return ResourceManager.GetString("Tab_CloseButtonTitle", resourceCulture);
            }
        }
        
        public static string TimePicker_Placeholder {
            get {
                return ResourceManager.GetString("TimePicker_Placeholder", resourceCulture);
            }
        }
        
        public static string Toast_Close {
            get {
                return ResourceManager.GetString("Toast_Close", resourceCulture);
            }
        }
        
        public static string Uploader_Abort {
            get {
                return ResourceManager.GetString("Uploader_Abort", resourceCulture);
            }
        }
        
        public static string Uploader_Browse {
            get {
                return ResourceManager.GetString("Uploader_Browse", resourceCulture);
            }
        }
        
        public static string Uploader_Cancel {
            get {
                return ResourceManager.GetString("Uploader_Cancel", resourceCulture);
            }
        }
        
        public static string Uploader_Clear {
            get {
                return ResourceManager.GetString("Uploader_Clear", resourceCulture);
            }
        }
        
        public static string Uploader_Delete {
            get {
                return ResourceManager.GetString("Uploader_Delete", resourceCulture);
            }
        }
        
        public static string Uploader_DropFilesHint {
            get {
                return ResourceManager.GetString("Uploader_DropFilesHint", resourceCulture);
            }
        }
        
        public static string Uploader_FileUploadCancel {
            get {
                return ResourceManager.GetString("Uploader_FileUploadCancel", resourceCulture);
            }
        }
        
        public static string Uploader_InProgress {
            get {
                return ResourceManager.GetString("Uploader_InProgress", resourceCulture);
            }
        }
        
        public static string Uploader_InvalidFileType {
            get {
                return ResourceManager.GetString("Uploader_InvalidFileType", resourceCulture);
            }
        }
        
        public static string Uploader_InvalidMaxFileSize {
            get {
                return ResourceManager.GetString("Uploader_InvalidMaxFileSize", resourceCulture);
            }
        }
        
        public static string Uploader_invalidMinFileSize {
            get {
                return ResourceManager.GetString("Uploader_invalidMinFileSize", resourceCulture);
            }
        }
        
        public static string Uploader_Pause {
            get {
                return ResourceManager.GetString("Uploader_Pause", resourceCulture);
            }
        }
        
        public static string Uploader_PauseUpload {
            get {
                return ResourceManager.GetString("Uploader_PauseUpload", resourceCulture);
            }
        }
        
        public static string Uploader_ReadyToUploadMessage {
            get {
                return ResourceManager.GetString("Uploader_ReadyToUploadMessage", resourceCulture);
            }
        }
        
        public static string Uploader_Remove {
            get {
                return ResourceManager.GetString("Uploader_Remove", resourceCulture);
            }
        }
        
        public static string Uploader_RemovedFailedMessage {
            get {
                return ResourceManager.GetString("Uploader_RemovedFailedMessage", resourceCulture);
            }
        }
        
        public static string Uploader_RemovedSuccessMessage {
            get {
                return ResourceManager.GetString("Uploader_RemovedSuccessMessage", resourceCulture);
            }
        }
        
        public static string Uploader_Resume {
            get {
                return ResourceManager.GetString("Uploader_Resume", resourceCulture);
            }
        }
        
        public static string Uploader_Retry {
            get {
                return ResourceManager.GetString("Uploader_Retry", resourceCulture);
            }
        }
        
        public static string Uploader_Upload {
            get {
                return ResourceManager.GetString("Uploader_Upload", resourceCulture);
            }
        }
        
        public static string Uploader_UploadFailedMessage {
            get {
                return ResourceManager.GetString("Uploader_UploadFailedMessage", resourceCulture);
            }
        }
        
        public static string Uploader_UploadSuccessMessage {
            get {
                return ResourceManager.GetString("Uploader_UploadSuccessMessage", resourceCulture);
            }
        }
    }
}
