namespace BrivaTec.Project.LK.Server.SyteLix.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
	public partial class SfResources {
        
        public static string PivotView_MultipleAxes {
            get {
                return ResourceManager.GetString("PivotView_MultipleAxes", resourceCulture);
            }
        }
        
        public static string PivotView_MultipleItems {
            get {
                return ResourceManager.GetString("PivotView_MultipleItems", resourceCulture);
            }
        }
        
        public static string PivotView_NewReport {
            get {
                return ResourceManager.GetString("PivotView_NewReport", resourceCulture);
            }
        }
        
        public static string PivotView_NewReportConfirmMessage {
            get {
                return ResourceManager.GetString("PivotView_NewReportConfirmMessage", resourceCulture);
            }
        }
        
        public static string PivotView_No {
            get {
                return ResourceManager.GetString("PivotView_No", resourceCulture);
            }
        }
        
        public static string PivotView_NoFormatMessage {
            get {
                return ResourceManager.GetString("PivotView_NoFormatMessage", resourceCulture);
            }
        }
        
        public static string PivotView_NoInputMessage {
            get {
                return ResourceManager.GetString("PivotView_NoInputMessage", resourceCulture);
            }
        }
        
        public static string PivotView_NoMatchesMessage {
            get {
                return ResourceManager.GetString("PivotView_NoMatchesMessage", resourceCulture);
            }
        }
        
        public static string PivotView_NotBetween {
            get {
                return ResourceManager.GetString("PivotView_NotBetween", resourceCulture);
            }
        }
        
        public static string PivotView_NotEquals {
            get {
                return ResourceManager.GetString("PivotView_NotEquals", resourceCulture);
            }
        }
        
        public static string PivotView_NoValue {
            get {
                return ResourceManager.GetString("PivotView_NoValue", resourceCulture);
            }
        }
        
        public static string PivotView_Null {
            get {
                return ResourceManager.GetString("PivotView_Null", resourceCulture);
            }
        }
        
        public static string PivotView_Number {
            get {
                return ResourceManager.GetString("PivotView_Number", resourceCulture);
            }
        }
        
        public static string PivotView_NumberFormatMenu {
            get {
                return ResourceManager.GetString("PivotView_NumberFormatMenu", resourceCulture);
            }
        }
        
        public static string PivotView_NumberFormatting {
            get {
                return ResourceManager.GetString("PivotView_NumberFormatting", resourceCulture);
            }
        }
        
        public static string PivotView_Of {
            get {
                return ResourceManager.GetString("PivotView_Of", resourceCulture);
            }
        }
        
        public static string PivotView_OK {
            get {
                return ResourceManager.GetString("PivotView_OK", resourceCulture);
            }
        }
        
        public static string PivotView_OutOfRange {
            get {
                return ResourceManager.GetString("PivotView_OutOfRange", resourceCulture);
            }
        }
        
        public static string PivotView_ParentHierarchy {
            get {
                return ResourceManager.GetString("PivotView_ParentHierarchy", resourceCulture);
            }
        }
        
        public static string PivotView_Pareto {
            get {
                return ResourceManager.GetString("PivotView_Pareto", resourceCulture);
            }
        }
        
        public static string PivotView_PDF {
            get {
                return ResourceManager.GetString("PivotView_PDF", resourceCulture);
            }
        }
        
        public static string PivotView_Percent {
            get {
                return ResourceManager.GetString("PivotView_Percent", resourceCulture);
            }
        }
        
        public static string PivotView_Percentage {
            get {
                return ResourceManager.GetString("PivotView_Percentage", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfColumnTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfColumnTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfDifferenceFrom {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfDifferenceFrom", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfGrandTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfGrandTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfParentColumnTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfParentColumnTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfParentRowTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfParentRowTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfParentTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfParentTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PercentageOfRowTotal {
            get {
                return ResourceManager.GetString("PivotView_PercentageOfRowTotal", resourceCulture);
            }
        }
        
        public static string PivotView_PNG {
            get {
                return ResourceManager.GetString("PivotView_PNG", resourceCulture);
            }
        }
        
        public static string PivotView_Polar {
            get {
                return ResourceManager.GetString("PivotView_Polar", resourceCulture);
            }
        }
        
        public static string PivotView_PopulationStDev {
            get {
                return ResourceManager.GetString("PivotView_PopulationStDev", resourceCulture);
            }
        }
        
        public static string PivotView_PopulationVar {
            get {
                return ResourceManager.GetString("PivotView_PopulationVar", resourceCulture);
            }
        }
        
        public static string PivotView_Product {
            get {
                return ResourceManager.GetString("PivotView_Product", resourceCulture);
            }
        }
        
        public static string PivotView_Quarter {
            get {
                return ResourceManager.GetString("PivotView_Quarter", resourceCulture);
            }
        }
        
        public static string PivotView_Quarters {
            get {
                return ResourceManager.GetString("PivotView_Quarters", resourceCulture);
            }
        }
        
        public static string PivotView_QuarterYear {
            get {
                return ResourceManager.GetString("PivotView_QuarterYear", resourceCulture);
            }
        }
        
        public static string PivotView_Radar {
            get {
                return ResourceManager.GetString("PivotView_Radar", resourceCulture);
            }
        }
        
        public static string PivotView_Remove {
            get {
                return ResourceManager.GetString("PivotView_Remove", resourceCulture);
            }
        }
        
        public static string PivotView_RemoveReportConfirmMessage {
            get {
                return ResourceManager.GetString("PivotView_RemoveReportConfirmMessage", resourceCulture);
            }
        }
        
        public static string PivotView_RenameReport {
            get {
                return ResourceManager.GetString("PivotView_RenameReport", resourceCulture);
            }
        }
        
        public static string PivotView_ReportList {
            get {
                return ResourceManager.GetString("PivotView_ReportList", resourceCulture);
            }
        }
        
        public static string PivotView_ReportNameMessage {
            get {
                return ResourceManager.GetString("PivotView_ReportNameMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Right {
            get {
                return ResourceManager.GetString("PivotView_Right", resourceCulture);
            }
        }
        
        public static string PivotView_Row {
            get {
                return ResourceManager.GetString("PivotView_Row", resourceCulture);
            }
        }
        
        public static string PivotView_RowAxisWatermark {
            get {
                return ResourceManager.GetString("PivotView_RowAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_Rows {
            get {
                return ResourceManager.GetString("PivotView_Rows", resourceCulture);
            }
        }
        
        public static string PivotView_RunningTotals {
            get {
                return ResourceManager.GetString("PivotView_RunningTotals", resourceCulture);
            }
        }
        
        public static string PivotView_SampleReport {
            get {
                return ResourceManager.GetString("PivotView_SampleReport", resourceCulture);
            }
        }
        
        public static string PivotView_SampleStDev {
            get {
                return ResourceManager.GetString("PivotView_SampleStDev", resourceCulture);
            }
        }
        
        public static string PivotView_SampleVar {
            get {
                return ResourceManager.GetString("PivotView_SampleVar", resourceCulture);
            }
        }
        
        public static string PivotView_SaveAsReport {
            get {
                return ResourceManager.GetString("PivotView_SaveAsReport", resourceCulture);
            }
        }
        
        public static string PivotView_SaveReport {
            get {
                return ResourceManager.GetString("PivotView_SaveReport", resourceCulture);
            }
        }
        
        public static string PivotView_Scatter {
            get {
                return ResourceManager.GetString("PivotView_Scatter", resourceCulture);
            }
        }
        
        public static string PivotView_Search {
            get {
                return ResourceManager.GetString("PivotView_Search", resourceCulture);
            }
        }
        
        public static string PivotView_Seconds {
            get {
                return ResourceManager.GetString("PivotView_Seconds", resourceCulture);
            }
        }
        
        public static string PivotView_SelectedItems {
            get {
                return ResourceManager.GetString("PivotView_SelectedItems", resourceCulture);
            }
        }
        
        public static string PivotView_SelectGroups {
            get {
                return ResourceManager.GetString("PivotView_SelectGroups", resourceCulture);
            }
        }
        
        public static string PivotView_ShowColumnGrandTotalsOnly {
            get {
                return ResourceManager.GetString("PivotView_ShowColumnGrandTotalsOnly", resourceCulture);
            }
        }
        
        public static string PivotView_ShowColumnSubtotalsOnly {
            get {
                return ResourceManager.GetString("PivotView_ShowColumnSubtotalsOnly", resourceCulture);
            }
        }
        
        public static string PivotView_ShowFieldList {
            get {
                return ResourceManager.GetString("PivotView_ShowFieldList", resourceCulture);
            }
        }
        
        public static string PivotView_ShowGrandTotals {
            get {
                return ResourceManager.GetString("PivotView_ShowGrandTotals", resourceCulture);
            }
        }
        
        public static string PivotView_ShowRowGrandTotalsOnly {
            get {
                return ResourceManager.GetString("PivotView_ShowRowGrandTotalsOnly", resourceCulture);
            }
        }
        
        public static string PivotView_ShowRowSubtotalsOnly {
            get {
                return ResourceManager.GetString("PivotView_ShowRowSubtotalsOnly", resourceCulture);
            }
        }
        
        public static string PivotView_ShowSubtotals {
            get {
                return ResourceManager.GetString("PivotView_ShowSubtotals", resourceCulture);
            }
        }
        
        public static string PivotView_ShowTable {
            get {
                return ResourceManager.GetString("PivotView_ShowTable", resourceCulture);
            }
        }
        
        public static string PivotView_Sort {
            get {
                return ResourceManager.GetString("PivotView_Sort", resourceCulture);
            }
        }
        
        public static string PivotView_Spline {
            get {
                return ResourceManager.GetString("PivotView_Spline", resourceCulture);
            }
        }
        
        public static string PivotView_SplineArea {
            get {
                return ResourceManager.GetString("PivotView_SplineArea", resourceCulture);
            }
        }
        
        public static string PivotView_StackedArea {
            get {
                return ResourceManager.GetString("PivotView_StackedArea", resourceCulture);
            }
        }
        
        public static string PivotView_StackedArea100 {
            get {
                return ResourceManager.GetString("PivotView_StackedArea100", resourceCulture);
            }
        }
        
        public static string PivotView_StackedBar {
            get {
                return ResourceManager.GetString("PivotView_StackedBar", resourceCulture);
            }
        }
        
        public static string PivotView_StackedBar100 {
            get {
                return ResourceManager.GetString("PivotView_StackedBar100", resourceCulture);
            }
        }
        
        public static string PivotView_StackedColumn {
            get {
                return ResourceManager.GetString("PivotView_StackedColumn", resourceCulture);
            }
        }
        
        public static string PivotView_StackedColumn100 {
            get {
                return ResourceManager.GetString("PivotView_StackedColumn100", resourceCulture);
            }
        }
        
        public static string PivotView_Standard {
            get {
                return ResourceManager.GetString("PivotView_Standard", resourceCulture);
            }
        }
        
        public static string PivotView_StartAt {
            get {
                return ResourceManager.GetString("PivotView_StartAt", resourceCulture);
            }
        }
        
        public static string PivotView_StepArea {
            get {
                return ResourceManager.GetString("PivotView_StepArea", resourceCulture);
            }
        }
        
        public static string PivotView_StepLine {
            get {
                return ResourceManager.GetString("PivotView_StepLine", resourceCulture);
            }
        }
        
        public static string PivotView_Subtotals {
            get {
                return ResourceManager.GetString("PivotView_Subtotals", resourceCulture);
            }
        }
        
        public static string PivotView_Sum {
            get {
                return ResourceManager.GetString("PivotView_Sum", resourceCulture);
            }
        }
        
        public static string PivotView_Summaries {
            get {
                return ResourceManager.GetString("PivotView_Summaries", resourceCulture);
            }
        }
        
        public static string PivotView_SummarizeValuesBy {
            get {
                return ResourceManager.GetString("PivotView_SummarizeValuesBy", resourceCulture);
            }
        }
        
        public static string PivotView_SVG {
            get {
                return ResourceManager.GetString("PivotView_SVG", resourceCulture);
            }
        }
        
        public static string PivotView_SymbolPosition {
            get {
                return ResourceManager.GetString("PivotView_SymbolPosition", resourceCulture);
            }
        }
        
        public static string PivotView_Total {
            get {
                return ResourceManager.GetString("PivotView_Total", resourceCulture);
            }
        }
        
        public static string PivotView_True {
            get {
                return ResourceManager.GetString("PivotView_True", resourceCulture);
            }
        }
        
        public static string PivotView_Undefined {
            get {
                return ResourceManager.GetString("PivotView_Undefined", resourceCulture);
            }
        }
        
        public static string PivotView_Ungroup {
            get {
                return ResourceManager.GetString("PivotView_Ungroup", resourceCulture);
            }
        }
        
        public static string PivotView_ValidReportNameMessage {
            get {
                return ResourceManager.GetString("PivotView_ValidReportNameMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Value {
            get {
                return ResourceManager.GetString("PivotView_Value", resourceCulture);
            }
        }
        
        public static string PivotView_ValueAxisWatermark {
            get {
                return ResourceManager.GetString("PivotView_ValueAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_ValueFieldSettings {
            get {
                return ResourceManager.GetString("PivotView_ValueFieldSettings", resourceCulture);
            }
        }
        
        public static string PivotView_Values {
            get {
                return ResourceManager.GetString("PivotView_Values", resourceCulture);
            }
        }
        
        public static string PivotView_ValueTextMessage {
            get {
                return ResourceManager.GetString("PivotView_ValueTextMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Warning {
            get {
                return ResourceManager.GetString("PivotView_Warning", resourceCulture);
            }
        }
        
        public static string PivotView_Years {
            get {
                return ResourceManager.GetString("PivotView_Years", resourceCulture);
            }
        }
        
        public static string PivotView_Yes {
            get {
                return ResourceManager.GetString("PivotView_Yes", resourceCulture);
            }
        }
        
        public static string QueryBuilder_AddCondition {
            get {
                return ResourceManager.GetString("QueryBuilder_AddCondition", resourceCulture);
            }
        }
        
        public static string QueryBuilder_AddGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_AddGroup", resourceCulture);
            }
        }
        
        public static string QueryBuilder_AND {
            get {
                return ResourceManager.GetString("QueryBuilder_AND", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Between {
            get {
                return ResourceManager.GetString("QueryBuilder_Between", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Contains {
            get {
                return ResourceManager.GetString("QueryBuilder_Contains", resourceCulture);
            }
        }
        
        public static string QueryBuilder_DeleteGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_DeleteGroup", resourceCulture);
            }
        }
        
        public static string QueryBuilder_DeleteRule {
            get {
                return ResourceManager.GetString("QueryBuilder_DeleteRule", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Edit {
            get {
                return ResourceManager.GetString("QueryBuilder_Edit", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Empty {
            get {
                return ResourceManager.GetString("QueryBuilder_Empty", resourceCulture);
            }
        }
        
        public static string QueryBuilder_EndsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_EndsWith", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Equal {
            get {
                return ResourceManager.GetString("QueryBuilder_Equal", resourceCulture);
            }
        }
        
        public static string QueryBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("QueryBuilder_GreaterThan", resourceCulture);
            }
        }
        
        public static string QueryBuilder_GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_GreaterThanOrEqual", resourceCulture);
            }
        }
        
        public static string QueryBuilder_In {
            get {
                return ResourceManager.GetString("QueryBuilder_In", resourceCulture);
            }
        }
        
        public static string QueryBuilder_LessThan {
            get {
                return ResourceManager.GetString("QueryBuilder_LessThan", resourceCulture);
            }
        }
        
        public static string QueryBuilder_LessThanOrEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_LessThanOrEqual", resourceCulture);
            }
        }
        
        public static string QueryBuilder_NotBetween {
            get {
                return ResourceManager.GetString("QueryBuilder_NotBetween", resourceCulture);
            }
        }
        
        public static string QueryBuilder_NotContains {
            get {
                return ResourceManager.GetString("QueryBuilder_NotContains", resourceCulture);
            }
        }
        
        public static string QueryBuilder_NotEmpty {
            get {
                return ResourceManager.GetString("QueryBuilder_NotEmpty", resourceCulture);
            }
        }
        
        public static string QueryBuilder_NotEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_NotEqual", resourceCulture);
            }
        }
        
        public static string QueryBuilder_NotIn {
            get {
                return ResourceManager.GetString("QueryBuilder_NotIn", resourceCulture);
            }
        }
        
        public static string QueryBuilder_OR {
            get {
                return ResourceManager.GetString("QueryBuilder_OR", resourceCulture);
            }
        }
        
        public static string QueryBuilder_OtherFields {
            get {
                return ResourceManager.GetString("QueryBuilder_OtherFields", resourceCulture);
            }
        }
        
        public static string QueryBuilder_Remove {
            get {
                return ResourceManager.GetString("QueryBuilder_Remove", resourceCulture);
            }
        }
        
        public static string QueryBuilder_SelectField {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectField", resourceCulture);
            }
        }
        
        public static string QueryBuilder_SelectOperator {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectOperator", resourceCulture);
            }
        }
        
        public static string QueryBuilder_SelectValue {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectValue", resourceCulture);
            }
        }
        
        public static string QueryBuilder_StartsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_StartsWith", resourceCulture);
            }
        }
        
        public static string QueryBuilder_SummaryViewTitle {
            get {
                return ResourceManager.GetString("QueryBuilder_SummaryViewTitle", resourceCulture);
            }
        }
        
        public static string QueryBuilder_ValidationMessage {
            get {
                return ResourceManager.GetString("QueryBuilder_ValidationMessage", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Count {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Count", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Daily {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Daily", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Days {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Days", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_End {
            get {
                return ResourceManager.GetString("RecurrenceEditor_End", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Every {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Every", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_First {
            get {
                return ResourceManager.GetString("RecurrenceEditor_First", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Fourth {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Fourth", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Last {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Last", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Month {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Month", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_MonthExpander {
            get {
                return ResourceManager.GetString("RecurrenceEditor_MonthExpander", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Monthly {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Monthly", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_MonthPosition {
            get {
                return ResourceManager.GetString("RecurrenceEditor_MonthPosition", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Months {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Months", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_MonthWeek {
            get {
                return ResourceManager.GetString("RecurrenceEditor_MonthWeek", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Never {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Never", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_None {
            get {
                return ResourceManager.GetString("RecurrenceEditor_None", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_On {
            get {
                return ResourceManager.GetString("RecurrenceEditor_On", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_OnDay {
            get {
                return ResourceManager.GetString("RecurrenceEditor_OnDay", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Repeat {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Repeat", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_RepeatEvery {
            get {
                return ResourceManager.GetString("RecurrenceEditor_RepeatEvery", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_RepeatInterval {
            get {
                return ResourceManager.GetString("RecurrenceEditor_RepeatInterval", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Second {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Second", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryDay {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryDay", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryMonth {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryMonth", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryOn {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryOn", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryRepeat {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryRepeat", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryTimes {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryTimes", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryUntil {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryUntil", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryWeek {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryWeek", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_SummaryYear {
            get {
                return ResourceManager.GetString("RecurrenceEditor_SummaryYear", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Third {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Third", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Until {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Until", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Weekly {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Weekly", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Weeks {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Weeks", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_YearExpander {
            get {
                return ResourceManager.GetString("RecurrenceEditor_YearExpander", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Yearly {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Yearly", resourceCulture);
            }
        }
        
        public static string RecurrenceEditor_Years {
            get {
                return ResourceManager.GetString("RecurrenceEditor_Years", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Align {
            get {
                return ResourceManager.GetString("RichTextEditor_Align", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Alignments {
            get {
                return ResourceManager.GetString("RichTextEditor_Alignments", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AlignmentsDropDownCenter {
            get {
                return ResourceManager.GetString("RichTextEditor_AlignmentsDropDownCenter", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AlignmentsDropDownJustify {
            get {
                return ResourceManager.GetString("RichTextEditor_AlignmentsDropDownJustify", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AlignmentsDropDownLeft {
            get {
                return ResourceManager.GetString("RichTextEditor_AlignmentsDropDownLeft", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AlignmentsDropDownRight {
            get {
                return ResourceManager.GetString("RichTextEditor_AlignmentsDropDownRight", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AlternateHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_AlternateHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_AltText {
            get {
                return ResourceManager.GetString("RichTextEditor_AltText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_BackgroundColor {
            get {
                return ResourceManager.GetString("RichTextEditor_BackgroundColor", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Bold {
            get {
                return ResourceManager.GetString("RichTextEditor_Bold", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Browse {
            get {
                return ResourceManager.GetString("RichTextEditor_Browse", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Caption {
            get {
                return ResourceManager.GetString("RichTextEditor_Caption", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Cellpadding {
            get {
                return ResourceManager.GetString("RichTextEditor_Cellpadding", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Cellspacing {
            get {
                return ResourceManager.GetString("RichTextEditor_Cellspacing", resourceCulture);
            }
        }
        
        public static string RichTextEditor_CleanFormat {
            get {
                return ResourceManager.GetString("RichTextEditor_CleanFormat", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ClearAll {
            get {
                return ResourceManager.GetString("RichTextEditor_ClearAll", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ClearFormat {
            get {
                return ResourceManager.GetString("RichTextEditor_ClearFormat", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Columns {
            get {
                return ResourceManager.GetString("RichTextEditor_Columns", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Copy {
            get {
                return ResourceManager.GetString("RichTextEditor_Copy", resourceCulture);
            }
        }
        
        public static string RichTextEditor_CreateLink {
            get {
                return ResourceManager.GetString("RichTextEditor_CreateLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_CreateTable {
            get {
                return ResourceManager.GetString("RichTextEditor_CreateTable", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Cut {
            get {
                return ResourceManager.GetString("RichTextEditor_Cut", resourceCulture);
            }
        }
        
        public static string RichTextEditor_DeleteColumn {
            get {
                return ResourceManager.GetString("RichTextEditor_DeleteColumn", resourceCulture);
            }
        }
        
        public static string RichTextEditor_DeleteRow {
            get {
                return ResourceManager.GetString("RichTextEditor_DeleteRow", resourceCulture);
            }
        }
        
        public static string RichTextEditor_DialogCancel {
            get {
                return ResourceManager.GetString("RichTextEditor_DialogCancel", resourceCulture);
            }
        }
        
        public static string RichTextEditor_DialogInsert {
            get {
                return ResourceManager.GetString("RichTextEditor_DialogInsert", resourceCulture);
            }
        }
        
        public static string RichTextEditor_DialogUpdate {
            get {
                return ResourceManager.GetString("RichTextEditor_DialogUpdate", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Dimension {
            get {
                return ResourceManager.GetString("RichTextEditor_Dimension", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Display {
            get {
                return ResourceManager.GetString("RichTextEditor_Display", resourceCulture);
            }
        }
        
        public static string RichTextEditor_EditImageHeader {
            get {
                return ResourceManager.GetString("RichTextEditor_EditImageHeader", resourceCulture);
            }
        }
        
        public static string RichTextEditor_EditLink {
            get {
                return ResourceManager.GetString("RichTextEditor_EditLink", resourceCulture);
            }
        }
        
        public static string RichTextEditor_FontColor {
            get {
                return ResourceManager.GetString("RichTextEditor_FontColor", resourceCulture);
            }
        }
        
        public static string RichTextEditor_FontName {
            get {
                return ResourceManager.GetString("RichTextEditor_FontName", resourceCulture);
            }
        }
        
        public static string RichTextEditor_FontSize {
            get {
                return ResourceManager.GetString("RichTextEditor_FontSize", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Formats {
            get {
                return ResourceManager.GetString("RichTextEditor_Formats", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Fullscreen {
            get {
                return ResourceManager.GetString("RichTextEditor_Fullscreen", resourceCulture);
            }
        }
        
        public static string RichTextEditor_Image {
            get {
                return ResourceManager.GetString("RichTextEditor_Image", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageAlternateText {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageAlternateText", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageCaption {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageCaption", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageDeviceUploadMessage {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageDeviceUploadMessage", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageDisplayDropDownBreak {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageDisplayDropDownBreak", resourceCulture);
            }
        }
        
        public static string RichTextEditor_ImageDisplayDropDownInline {
            get {
                return ResourceManager.GetString("RichTextEditor_ImageDisplayDropDownInline", resourceCulture);
            }
        }
    }
}
