namespace BrivaTec.Project.LK.Server.SyteLix.Resources {
    
    
    public partial class SfResources {
        
        public static string DocumentEditor_Name {
            get {
                return ResourceManager.GetString("DocumentEditor_Name", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Navigation {
            get {
                return ResourceManager.GetString("DocumentEditor_Navigation", resourceCulture);
            }
        }
        
        public static string DocumentEditor_New {
            get {
                return ResourceManager.GetString("DocumentEditor_New", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NewComment {
            get {
                return ResourceManager.GetString("DocumentEditor_NewComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NextComment {
            get {
                return ResourceManager.GetString("DocumentEditor_NextComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoBookmarksFound {
            get {
                return ResourceManager.GetString("DocumentEditor_NoBookmarksFound", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoCommentsInThisDocument {
            get {
                return ResourceManager.GetString("DocumentEditor_NoCommentsInThisDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoHeadings {
            get {
                return ResourceManager.GetString("DocumentEditor_NoHeadings", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoMatches {
            get {
                return ResourceManager.GetString("DocumentEditor_NoMatches", resourceCulture);
            }
        }
        
        public static string DocumentEditor_None {
            get {
                return ResourceManager.GetString("DocumentEditor_None", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoRestart {
            get {
                return ResourceManager.GetString("DocumentEditor_NoRestart", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Normal {
            get {
                return ResourceManager.GetString("DocumentEditor_Normal", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Nothing {
            get {
                return ResourceManager.GetString("DocumentEditor_Nothing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Number {
            get {
                return ResourceManager.GetString("DocumentEditor_Number", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberFormat {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberFormat", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Numbering {
            get {
                return ResourceManager.GetString("DocumentEditor_Numbering", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberingAndBullets {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberingAndBullets", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberOfColumns {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberOfColumns", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberOfRows {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberOfRows", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberStyleForThisLevel {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberStyleForThisLevel", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Of {
            get {
                return ResourceManager.GetString("DocumentEditor_Of", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Ok {
            get {
                return ResourceManager.GetString("DocumentEditor_Ok", resourceCulture);
            }
        }
        
        public static string DocumentEditor_OpenHyperlink {
            get {
                return ResourceManager.GetString("DocumentEditor_OpenHyperlink", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Options {
            get {
                return ResourceManager.GetString("DocumentEditor_Options", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Ordinal {
            get {
                return ResourceManager.GetString("DocumentEditor_Ordinal", resourceCulture);
            }
        }
        
        public static string DocumentEditor_OrdinalText {
            get {
                return ResourceManager.GetString("DocumentEditor_OrdinalText", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Orientation {
            get {
                return ResourceManager.GetString("DocumentEditor_Orientation", resourceCulture);
            }
        }
        
        public static string DocumentEditor_OutlineLevels {
            get {
                return ResourceManager.GetString("DocumentEditor_OutlineLevels", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PageSetup {
            get {
                return ResourceManager.GetString("DocumentEditor_PageSetup", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Paper {
            get {
                return ResourceManager.GetString("DocumentEditor_Paper", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Paragraph {
            get {
                return ResourceManager.GetString("DocumentEditor_Paragraph", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Password {
            get {
                return ResourceManager.GetString("DocumentEditor_Password", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PasswordMismatch {
            get {
                return ResourceManager.GetString("DocumentEditor_PasswordMismatch", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Paste {
            get {
                return ResourceManager.GetString("DocumentEditor_Paste", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Percent {
            get {
                return ResourceManager.GetString("DocumentEditor_Percent", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Points {
            get {
                return ResourceManager.GetString("DocumentEditor_Points", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Portrait {
            get {
                return ResourceManager.GetString("DocumentEditor_Portrait", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Position {
            get {
                return ResourceManager.GetString("DocumentEditor_Position", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Post {
            get {
                return ResourceManager.GetString("DocumentEditor_Post", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PreferredWidth {
            get {
                return ResourceManager.GetString("DocumentEditor_PreferredWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Preview {
            get {
                return ResourceManager.GetString("DocumentEditor_Preview", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PreviousComment {
            get {
                return ResourceManager.GetString("DocumentEditor_PreviousComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Properties {
            get {
                return ResourceManager.GetString("DocumentEditor_Properties", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ProtectedDocument {
            get {
                return ResourceManager.GetString("DocumentEditor_ProtectedDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReadOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_ReadOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReenterNewPasswordToConfirm {
            get {
                return ResourceManager.GetString("DocumentEditor_ReenterNewPasswordToConfirm", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Regular {
            get {
                return ResourceManager.GetString("DocumentEditor_Regular", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RemoveHyperlink {
            get {
                return ResourceManager.GetString("DocumentEditor_RemoveHyperlink", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reopen {
            get {
                return ResourceManager.GetString("DocumentEditor_Reopen", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RepeatAsHeaderRowAtTheTopOfEachPage {
            get {
                return ResourceManager.GetString("DocumentEditor_RepeatAsHeaderRowAtTheTopOfEachPage", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Replace {
            get {
                return ResourceManager.GetString("DocumentEditor_Replace", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReplaceAll {
            get {
                return ResourceManager.GetString("DocumentEditor_ReplaceAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReplaceWith {
            get {
                return ResourceManager.GetString("DocumentEditor_ReplaceWith", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reply {
            get {
                return ResourceManager.GetString("DocumentEditor_Reply", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reset {
            get {
                return ResourceManager.GetString("DocumentEditor_Reset", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Resolve {
            get {
                return ResourceManager.GetString("DocumentEditor_Resolve", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RestartAt {
            get {
                return ResourceManager.GetString("DocumentEditor_RestartAt", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RestartListAfter {
            get {
                return ResourceManager.GetString("DocumentEditor_RestartListAfter", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RestrictEditing {
            get {
                return ResourceManager.GetString("DocumentEditor_RestrictEditing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Result {
            get {
                return ResourceManager.GetString("DocumentEditor_Result", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Results {
            get {
                return ResourceManager.GetString("DocumentEditor_Results", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Right {
            get {
                return ResourceManager.GetString("DocumentEditor_Right", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RightAlignPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditor_RightAlignPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RightToLeft {
            get {
                return ResourceManager.GetString("DocumentEditor_RightToLeft", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Row {
            get {
                return ResourceManager.GetString("DocumentEditor_Row", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RowHeightIs {
            get {
                return ResourceManager.GetString("DocumentEditor_RowHeightIs", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SameAsTheWholeTable {
            get {
                return ResourceManager.GetString("DocumentEditor_SameAsTheWholeTable", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Save {
            get {
                return ResourceManager.GetString("DocumentEditor_Save", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SearchFor {
            get {
                return ResourceManager.GetString("DocumentEditor_SearchFor", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SelectPartOfDocumentAndUser {
            get {
                return ResourceManager.GetString("DocumentEditor_SelectPartOfDocumentAndUser", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Setting {
            get {
                return ResourceManager.GetString("DocumentEditor_Setting", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Shading {
            get {
                return ResourceManager.GetString("DocumentEditor_Shading", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ShowAllRegionsICanEdit {
            get {
                return ResourceManager.GetString("DocumentEditor_ShowAllRegionsICanEdit", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ShowLevels {
            get {
                return ResourceManager.GetString("DocumentEditor_ShowLevels", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ShowPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditor_ShowPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Size {
            get {
                return ResourceManager.GetString("DocumentEditor_Size", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Space {
            get {
                return ResourceManager.GetString("DocumentEditor_Space", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Spacing {
            get {
                return ResourceManager.GetString("DocumentEditor_Spacing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Special {
            get {
                return ResourceManager.GetString("DocumentEditor_Special", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SpecifyHeight {
            get {
                return ResourceManager.GetString("DocumentEditor_SpecifyHeight", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SpellCheck {
            get {
                return ResourceManager.GetString("DocumentEditor_SpellCheck", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Spelling {
            get {
                return ResourceManager.GetString("DocumentEditor_Spelling", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SpellingEditor {
            get {
                return ResourceManager.GetString("DocumentEditor_SpellingEditor", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StartAt {
            get {
                return ResourceManager.GetString("DocumentEditor_StartAt", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StartEnforcingProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_StartEnforcingProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Statement {
            get {
                return ResourceManager.GetString("DocumentEditor_Statement", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StopProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_StopProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Strikethrough {
            get {
                return ResourceManager.GetString("DocumentEditor_Strikethrough", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Style {
            get {
                return ResourceManager.GetString("DocumentEditor_Style", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StyleBasedOn {
            get {
                return ResourceManager.GetString("DocumentEditor_StyleBasedOn", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StyleForFollowingParagraph {
            get {
                return ResourceManager.GetString("DocumentEditor_StyleForFollowingParagraph", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Styles {
            get {
                return ResourceManager.GetString("DocumentEditor_Styles", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StyleType {
            get {
                return ResourceManager.GetString("DocumentEditor_StyleType", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Subscript {
            get {
                return ResourceManager.GetString("DocumentEditor_Subscript", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Suggestions {
            get {
                return ResourceManager.GetString("DocumentEditor_Suggestions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Superscript {
            get {
                return ResourceManager.GetString("DocumentEditor_Superscript", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TabCharacter {
            get {
                return ResourceManager.GetString("DocumentEditor_TabCharacter", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Table {
            get {
                return ResourceManager.GetString("DocumentEditor_Table", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TabLeader {
            get {
                return ResourceManager.GetString("DocumentEditor_TabLeader", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableDirection {
            get {
                return ResourceManager.GetString("DocumentEditor_TableDirection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableEntryFields {
            get {
                return ResourceManager.GetString("DocumentEditor_TableEntryFields", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditor_TableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableOptions {
            get {
                return ResourceManager.GetString("DocumentEditor_TableOptions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableProperties {
            get {
                return ResourceManager.GetString("DocumentEditor_TableProperties", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Tabloid {
            get {
                return ResourceManager.GetString("DocumentEditor_Tabloid", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextIndentAt {
            get {
                return ResourceManager.GetString("DocumentEditor_TextIndentAt", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_TextOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextToDisplay {
            get {
                return ResourceManager.GetString("DocumentEditor_TextToDisplay", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThePasswordIsIncorrect {
            get {
                return ResourceManager.GetString("DocumentEditor_ThePasswordIsIncorrect", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC1 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC1", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC2 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC2", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC3 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC3", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC4 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC4", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC5 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC5", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC6 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC6", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC7 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC7", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC8 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC8", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC9 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC9", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOCLevel {
            get {
                return ResourceManager.GetString("DocumentEditor_TOCLevel", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Top {
            get {
                return ResourceManager.GetString("DocumentEditor_Top", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TypeYourComment {
            get {
                return ResourceManager.GetString("DocumentEditor_TypeYourComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TypeYourCommentHere {
            get {
                return ResourceManager.GetString("DocumentEditor_TypeYourCommentHere", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnderlineErrors {
            get {
                return ResourceManager.GetString("DocumentEditor_UnderlineErrors", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnderlineStyle {
            get {
                return ResourceManager.GetString("DocumentEditor_UnderlineStyle", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnPostedComments {
            get {
                return ResourceManager.GetString("DocumentEditor_UnPostedComments", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UpdateField {
            get {
                return ResourceManager.GetString("DocumentEditor_UpdateField", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UpLetter {
            get {
                return ResourceManager.GetString("DocumentEditor_UpLetter", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UpRoman {
            get {
                return ResourceManager.GetString("DocumentEditor_UpRoman", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UseBookmarks {
            get {
                return ResourceManager.GetString("DocumentEditor_UseBookmarks", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UseHyperlinksInsteadOfPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditor_UseHyperlinksInsteadOfPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Users {
            get {
                return ResourceManager.GetString("DocumentEditor_Users", resourceCulture);
            }
        }
        
        public static string DocumentEditor_VerticalAlignment {
            get {
                return ResourceManager.GetString("DocumentEditor_VerticalAlignment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_WeReplacedAll {
            get {
                return ResourceManager.GetString("DocumentEditor_WeReplacedAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_WholeWords {
            get {
                return ResourceManager.GetString("DocumentEditor_WholeWords", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Width {
            get {
                return ResourceManager.GetString("DocumentEditor_Width", resourceCulture);
            }
        }
        
        public static string DocumentEditor_With {
            get {
                return ResourceManager.GetString("DocumentEditor_With", resourceCulture);
            }
        }
        
        public static string DocumentEditor_YouMayFormatTextOnlyWithCertainStyles {
            get {
                return ResourceManager.GetString("DocumentEditor_YouMayFormatTextOnlyWithCertainStyles", resourceCulture);
            }
        }
        
        public static string DocumentEditor_YourPermissions {
            get {
                return ResourceManager.GetString("DocumentEditor_YourPermissions", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddOrEditTheFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddOrEditTheFooter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddOrEditTheHeader {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddOrEditTheHeader", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignBottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignBottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignCenter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignCenter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignLeftTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignLeftTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignRightTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignRightTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignText {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignText", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Aligntop {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Aligntop", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AllBorders {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AllBorders", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AspectRatio {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AspectRatio", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BoldTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BoldTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bookmark {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bookmark", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderStyle {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderStyle", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderWidth {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BottomBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BottomBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Break {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Break", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bullets {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bullets", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ByURL {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ByURL", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Cancel {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Cancel", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Cell {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Cell", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CellMargin {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CellMargin", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CenterTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CenterTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ClearAllFormatting {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ClearAllFormatting", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Comments {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Comments", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CreateANewDocument {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CreateANewDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CreateHyperlink {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CreateHyperlink", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CurrentPageNumber {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CurrentPageNumber", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DecreaseIndent {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DecreaseIndent", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DeleteColumns {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DeleteColumns", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DeleteRows {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DeleteRows", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentFirstPage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentFirstPage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentHeaderAndFooterForFirstPage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentHeaderAndFooterForFirstPage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentHeaderAndFooterForOddAndEvenPages {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentHeaderAndFooterForOddAndEvenPages", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentOddAndEvenPages {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentOddAndEvenPages", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DistanceFromBottomOfThePageToBottomOfTheFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DistanceFromBottomOfThePageToBottomOfTheFooter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DistanceFromTopOfThePageToTopOfTheHeader {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DistanceFromTopOfThePageToTopOfTheHeader", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Double {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Double", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ErrorInEstablishingConnectionWithWebServer {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ErrorInEstablishingConnectionWithWebServer", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Fill {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Fill", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FillColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FillColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Find {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Find", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FindText {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FindText", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FitOnePage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FitOnePage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FitPageWidth {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FitPageWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Font {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Font", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FontColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FontColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FontSize {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FontSize", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Footer {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Footer", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FooterFromBottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FooterFromBottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_H {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_H", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Header {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Header", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HeaderAndFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HeaderAndFooter", resourceCulture);
            }
        }
    }
}
