namespace BrivaTec.Project.LK.Server.SyteLix.Resources {
    public partial class SfResources {

        public static string PivotFieldList_Index {
            get {
                return ResourceManager.GetString("PivotFieldList_Index", resourceCulture);
            }
        }
        
        public static string PivotFieldList_InvalidFormula {
            get {
                return ResourceManager.GetString("PivotFieldList_InvalidFormula", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Label {
            get {
                return ResourceManager.GetString("PivotFieldList_Label", resourceCulture);
            }
        }
        
        public static string PivotFieldList_LabelTextMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_LabelTextMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_LessThan {
            get {
                return ResourceManager.GetString("PivotFieldList_LessThan", resourceCulture);
            }
        }
        
        public static string PivotFieldList_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("PivotFieldList_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Max {
            get {
                return ResourceManager.GetString("PivotFieldList_Max", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Measure {
            get {
                return ResourceManager.GetString("PivotFieldList_Measure", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Member {
            get {
                return ResourceManager.GetString("PivotFieldList_Member", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MemberLimitMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_MemberLimitMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Min {
            get {
                return ResourceManager.GetString("PivotFieldList_Min", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Minutes {
            get {
                return ResourceManager.GetString("PivotFieldList_Minutes", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Months {
            get {
                return ResourceManager.GetString("PivotFieldList_Months", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MoreOption {
            get {
                return ResourceManager.GetString("PivotFieldList_MoreOption", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MultipleItems {
            get {
                return ResourceManager.GetString("PivotFieldList_MultipleItems", resourceCulture);
            }
        }
        
        public static string PivotFieldList_No {
            get {
                return ResourceManager.GetString("PivotFieldList_No", resourceCulture);
            }
        }
        
        public static string PivotFieldList_NoMatchesMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_NoMatchesMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_NotBetween {
            get {
                return ResourceManager.GetString("PivotFieldList_NotBetween", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Null {
            get {
                return ResourceManager.GetString("PivotFieldList_Null", resourceCulture);
            }
        }
        
        public static string PivotFieldList_NumberFormat_ExampleWatermark {
            get {
                return ResourceManager.GetString("PivotFieldList_NumberFormat_ExampleWatermark", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Of {
            get {
                return ResourceManager.GetString("PivotFieldList_Of", resourceCulture);
            }
        }
        
        public static string PivotFieldList_OK {
            get {
                return ResourceManager.GetString("PivotFieldList_OK", resourceCulture);
            }
        }
        
        public static string PivotFieldList_OutOfRange {
            get {
                return ResourceManager.GetString("PivotFieldList_OutOfRange", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ParentHierarchy {
            get {
                return ResourceManager.GetString("PivotFieldList_ParentHierarchy", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Percent {
            get {
                return ResourceManager.GetString("PivotFieldList_Percent", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfColumnTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfColumnTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfDifferenceFrom {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfDifferenceFrom", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfGrandTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfGrandTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfParentColumnTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfParentColumnTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfParentRowTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfParentRowTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfParentTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfParentTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentageOfRowTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentageOfRowTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PopulationStDev {
            get {
                return ResourceManager.GetString("PivotFieldList_PopulationStDev", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PopulationVar {
            get {
                return ResourceManager.GetString("PivotFieldList_PopulationVar", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Product {
            get {
                return ResourceManager.GetString("PivotFieldList_Product", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Quarters {
            get {
                return ResourceManager.GetString("PivotFieldList_Quarters", resourceCulture);
            }
        }
        
        public static string PivotFieldList_QuarterYear {
            get {
                return ResourceManager.GetString("PivotFieldList_QuarterYear", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Remove {
            get {
                return ResourceManager.GetString("PivotFieldList_Remove", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RowAxisWatermark {
            get {
                return ResourceManager.GetString("PivotFieldList_RowAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Rows {
            get {
                return ResourceManager.GetString("PivotFieldList_Rows", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RunningTotals {
            get {
                return ResourceManager.GetString("PivotFieldList_RunningTotals", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SampleStDev {
            get {
                return ResourceManager.GetString("PivotFieldList_SampleStDev", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SampleVar {
            get {
                return ResourceManager.GetString("PivotFieldList_SampleVar", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Search {
            get {
                return ResourceManager.GetString("PivotFieldList_Search", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Seconds {
            get {
                return ResourceManager.GetString("PivotFieldList_Seconds", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Sort {
            get {
                return ResourceManager.GetString("PivotFieldList_Sort", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortAscending_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_SortAscending_TooltipMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortDescending_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_SortDescending_TooltipMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortNone_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_SortNone_TooltipMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Standard {
            get {
                return ResourceManager.GetString("PivotFieldList_Standard", resourceCulture);
            }
        }
        
        public static string PivotFieldList_StaticFieldList {
            get {
                return ResourceManager.GetString("PivotFieldList_StaticFieldList", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Sum {
            get {
                return ResourceManager.GetString("PivotFieldList_Sum", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Summaries {
            get {
                return ResourceManager.GetString("PivotFieldList_Summaries", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SummarizeValuesBy {
            get {
                return ResourceManager.GetString("PivotFieldList_SummarizeValuesBy", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Undefined {
            get {
                return ResourceManager.GetString("PivotFieldList_Undefined", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Value {
            get {
                return ResourceManager.GetString("PivotFieldList_Value", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueAxisWatermark {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueFieldSettings {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueFieldSettings", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Values {
            get {
                return ResourceManager.GetString("PivotFieldList_Values", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueTextMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueTextMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Warning {
            get {
                return ResourceManager.GetString("PivotFieldList_Warning", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Years {
            get {
                return ResourceManager.GetString("PivotFieldList_Years", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Yes {
            get {
                return ResourceManager.GetString("PivotFieldList_Yes", resourceCulture);
            }
        }
        
        public static string PivotView_AddCondition {
            get {
                return ResourceManager.GetString("PivotView_AddCondition", resourceCulture);
            }
        }
        
        public static string PivotView_AddToColumn {
            get {
                return ResourceManager.GetString("PivotView_AddToColumn", resourceCulture);
            }
        }
        
        public static string PivotView_AddToFilter {
            get {
                return ResourceManager.GetString("PivotView_AddToFilter", resourceCulture);
            }
        }
        
        public static string PivotView_AddToRow {
            get {
                return ResourceManager.GetString("PivotView_AddToRow", resourceCulture);
            }
        }
        
        public static string PivotView_AddToValue {
            get {
                return ResourceManager.GetString("PivotView_AddToValue", resourceCulture);
            }
        }
        
        public static string PivotView_After {
            get {
                return ResourceManager.GetString("PivotView_After", resourceCulture);
            }
        }
        
        public static string PivotView_AfterOrEqualTo {
            get {
                return ResourceManager.GetString("PivotView_AfterOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotView_Aggregate {
            get {
                return ResourceManager.GetString("PivotView_Aggregate", resourceCulture);
            }
        }
        
        public static string PivotView_Alert {
            get {
                return ResourceManager.GetString("PivotView_Alert", resourceCulture);
            }
        }
        
        public static string PivotView_All {
            get {
                return ResourceManager.GetString("PivotView_All", resourceCulture);
            }
        }
        
        public static string PivotView_AllFields {
            get {
                return ResourceManager.GetString("PivotView_AllFields", resourceCulture);
            }
        }
        
        public static string PivotView_AllValues {
            get {
                return ResourceManager.GetString("PivotView_AllValues", resourceCulture);
            }
        }
        
        public static string PivotView_And {
            get {
                return ResourceManager.GetString("PivotView_And", resourceCulture);
            }
        }
        
        public static string PivotView_Apply {
            get {
                return ResourceManager.GetString("PivotView_Apply", resourceCulture);
            }
        }
        
        public static string PivotView_Area {
            get {
                return ResourceManager.GetString("PivotView_Area", resourceCulture);
            }
        }
        
        public static string PivotView_Ascending {
            get {
                return ResourceManager.GetString("PivotView_Ascending", resourceCulture);
            }
        }
        
        public static string PivotView_Avg {
            get {
                return ResourceManager.GetString("PivotView_Avg", resourceCulture);
            }
        }
        
        public static string PivotView_Bar {
            get {
                return ResourceManager.GetString("PivotView_Bar", resourceCulture);
            }
        }
        
        public static string PivotView_BaseField {
            get {
                return ResourceManager.GetString("PivotView_BaseField", resourceCulture);
            }
        }
        
        public static string PivotView_BaseItem {
            get {
                return ResourceManager.GetString("PivotView_BaseItem", resourceCulture);
            }
        }
        
        public static string PivotView_Before {
            get {
                return ResourceManager.GetString("PivotView_Before", resourceCulture);
            }
        }
        
        public static string PivotView_BeforeOrEqualTo {
            get {
                return ResourceManager.GetString("PivotView_BeforeOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotView_BeginWith {
            get {
                return ResourceManager.GetString("PivotView_BeginWith", resourceCulture);
            }
        }
        
        public static string PivotView_Between {
            get {
                return ResourceManager.GetString("PivotView_Between", resourceCulture);
            }
        }
        
        public static string PivotView_Blank {
            get {
                return ResourceManager.GetString("PivotView_Blank", resourceCulture);
            }
        }
        
        public static string PivotView_Bubble {
            get {
                return ResourceManager.GetString("PivotView_Bubble", resourceCulture);
            }
        }
        
        public static string PivotView_By {
            get {
                return ResourceManager.GetString("PivotView_By", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_ClearTooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_ClearTooltipMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_ConfirmMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_ConfirmMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_DragDropMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_DragDropMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_DragMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_DragMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_DropMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_DropMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_EditTooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_EditTooltipMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_ExampleWatermark {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_ExampleWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_ExistMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_ExistMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_MobileWatermark {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_MobileWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_NameWatermark {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_NameWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_OLAPExampleWatermark {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_OLAPExampleWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_RemoveMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_RemoveMessage", resourceCulture);
            }
        }
        
        public static string PivotView_CalculatedField_Tooltip {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_Tooltip", resourceCulture);
            }
        }
        
        public static string PivotView_Cancel {
            get {
                return ResourceManager.GetString("PivotView_Cancel", resourceCulture);
            }
        }
        
        public static string PivotView_Chart {
            get {
                return ResourceManager.GetString("PivotView_Chart", resourceCulture);
            }
        }
        
        public static string PivotView_ChartType {
            get {
                return ResourceManager.GetString("PivotView_ChartType", resourceCulture);
            }
        }
        
        public static string PivotView_ChartTypeSettings {
            get {
                return ResourceManager.GetString("PivotView_ChartTypeSettings", resourceCulture);
            }
        }
        
        public static string PivotView_Clear {
            get {
                return ResourceManager.GetString("PivotView_Clear", resourceCulture);
            }
        }
        
        public static string PivotView_ClearFilter {
            get {
                return ResourceManager.GetString("PivotView_ClearFilter", resourceCulture);
            }
        }
        
        public static string PivotView_Close {
            get {
                return ResourceManager.GetString("PivotView_Close", resourceCulture);
            }
        }
        
        public static string PivotView_Collapse {
            get {
                return ResourceManager.GetString("PivotView_Collapse", resourceCulture);
            }
        }
        
        public static string PivotView_Column {
            get {
                return ResourceManager.GetString("PivotView_Column", resourceCulture);
            }
        }
        
        public static string PivotView_ColumnAxisWatermark {
            get {
                return ResourceManager.GetString("PivotView_ColumnAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_Columns {
            get {
                return ResourceManager.GetString("PivotView_Columns", resourceCulture);
            }
        }
        
        public static string PivotView_ConditionalFormating {
            get {
                return ResourceManager.GetString("PivotView_ConditionalFormating", resourceCulture);
            }
        }
        
        public static string PivotView_ConditionalFormatingMenu {
            get {
                return ResourceManager.GetString("PivotView_ConditionalFormatingMenu", resourceCulture);
            }
        }
        
        public static string PivotView_ConditionalFormatting {
            get {
                return ResourceManager.GetString("PivotView_ConditionalFormatting", resourceCulture);
            }
        }
        
        public static string PivotView_Contains {
            get {
                return ResourceManager.GetString("PivotView_Contains", resourceCulture);
            }
        }
        
        public static string PivotView_Copy {
            get {
                return ResourceManager.GetString("PivotView_Copy", resourceCulture);
            }
        }
        
        public static string PivotView_Count {
            get {
                return ResourceManager.GetString("PivotView_Count", resourceCulture);
            }
        }
        
        public static string PivotView_CreateCalculatedField {
            get {
                return ResourceManager.GetString("PivotView_CreateCalculatedField", resourceCulture);
            }
        }
        
        public static string PivotView_CSV {
            get {
                return ResourceManager.GetString("PivotView_CSV", resourceCulture);
            }
        }
        
        public static string PivotView_Currency {
            get {
                return ResourceManager.GetString("PivotView_Currency", resourceCulture);
            }
        }
        
        public static string PivotView_CurrencySymbol {
            get {
                return ResourceManager.GetString("PivotView_CurrencySymbol", resourceCulture);
            }
        }
        
        public static string PivotView_Custom {
            get {
                return ResourceManager.GetString("PivotView_Custom", resourceCulture);
            }
        }
        
        public static string PivotView_CustomFormat {
            get {
                return ResourceManager.GetString("PivotView_CustomFormat", resourceCulture);
            }
        }
        
        public static string PivotView_CustomFormatMessage {
            get {
                return ResourceManager.GetString("PivotView_CustomFormatMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Date {
            get {
                return ResourceManager.GetString("PivotView_Date", resourceCulture);
            }
        }
        
        public static string PivotView_DateTextMessage {
            get {
                return ResourceManager.GetString("PivotView_DateTextMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Days {
            get {
                return ResourceManager.GetString("PivotView_Days", resourceCulture);
            }
        }
        
        public static string PivotView_DecimalPlaces {
            get {
                return ResourceManager.GetString("PivotView_DecimalPlaces", resourceCulture);
            }
        }
        
        public static string PivotView_Delete {
            get {
                return ResourceManager.GetString("PivotView_Delete", resourceCulture);
            }
        }
        
        public static string PivotView_DeleteReport {
            get {
                return ResourceManager.GetString("PivotView_DeleteReport", resourceCulture);
            }
        }
        
        public static string PivotView_Descending {
            get {
                return ResourceManager.GetString("PivotView_Descending", resourceCulture);
            }
        }
        
        public static string PivotView_Details {
            get {
                return ResourceManager.GetString("PivotView_Details", resourceCulture);
            }
        }
        
        public static string PivotView_DifferenceFrom {
            get {
                return ResourceManager.GetString("PivotView_DifferenceFrom", resourceCulture);
            }
        }
        
        public static string PivotView_Dimension {
            get {
                return ResourceManager.GetString("PivotView_Dimension", resourceCulture);
            }
        }
        
        public static string PivotView_DistinctCount {
            get {
                return ResourceManager.GetString("PivotView_DistinctCount", resourceCulture);
            }
        }
        
        public static string PivotView_DoesNotBeginWith {
            get {
                return ResourceManager.GetString("PivotView_DoesNotBeginWith", resourceCulture);
            }
        }
        
        public static string PivotView_DoesNotContains {
            get {
                return ResourceManager.GetString("PivotView_DoesNotContains", resourceCulture);
            }
        }
        
        public static string PivotView_DoesNotEndsWith {
            get {
                return ResourceManager.GetString("PivotView_DoesNotEndsWith", resourceCulture);
            }
        }
        
        public static string PivotView_DoesNotEquals {
            get {
                return ResourceManager.GetString("PivotView_DoesNotEquals", resourceCulture);
            }
        }
        
        public static string PivotView_DoNotShowGrandTotals {
            get {
                return ResourceManager.GetString("PivotView_DoNotShowGrandTotals", resourceCulture);
            }
        }
        
        public static string PivotView_DoNotShowSubtotals {
            get {
                return ResourceManager.GetString("PivotView_DoNotShowSubtotals", resourceCulture);
            }
        }
        
        public static string PivotView_Drag {
            get {
                return ResourceManager.GetString("PivotView_Drag", resourceCulture);
            }
        }
        
        public static string PivotView_DrillThrough {
            get {
                return ResourceManager.GetString("PivotView_DrillThrough", resourceCulture);
            }
        }
        
        public static string PivotView_DrillThroughErrorMessage {
            get {
                return ResourceManager.GetString("PivotView_DrillThroughErrorMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Edit {
            get {
                return ResourceManager.GetString("PivotView_Edit", resourceCulture);
            }
        }
        
        public static string PivotView_EmptyRecordsMessage {
            get {
                return ResourceManager.GetString("PivotView_EmptyRecordsMessage", resourceCulture);
            }
        }
        
        public static string PivotView_EmptyReportMessage {
            get {
                return ResourceManager.GetString("PivotView_EmptyReportMessage", resourceCulture);
            }
        }
        
        public static string PivotView_EndAt {
            get {
                return ResourceManager.GetString("PivotView_EndAt", resourceCulture);
            }
        }
        
        public static string PivotView_EndsWith {
            get {
                return ResourceManager.GetString("PivotView_EndsWith", resourceCulture);
            }
        }
        
        public static string PivotView_EnterDate {
            get {
                return ResourceManager.GetString("PivotView_EnterDate", resourceCulture);
            }
        }
        
        public static string PivotView_EnterReportNameMessage {
            get {
                return ResourceManager.GetString("PivotView_EnterReportNameMessage", resourceCulture);
            }
        }
        
        public static string PivotView_EnterValue {
            get {
                return ResourceManager.GetString("PivotView_EnterValue", resourceCulture);
            }
        }
        
        public static string PivotView_Equals {
            get {
                return ResourceManager.GetString("PivotView_Equals", resourceCulture);
            }
        }
        
        public static string PivotView_Error {
            get {
                return ResourceManager.GetString("PivotView_Error", resourceCulture);
            }
        }
        
        public static string PivotView_Example {
            get {
                return ResourceManager.GetString("PivotView_Example", resourceCulture);
            }
        }
        
        public static string PivotView_Excel {
            get {
                return ResourceManager.GetString("PivotView_Excel", resourceCulture);
            }
        }
        
        public static string PivotView_Expand {
            get {
                return ResourceManager.GetString("PivotView_Expand", resourceCulture);
            }
        }
        
        public static string PivotView_Export {
            get {
                return ResourceManager.GetString("PivotView_Export", resourceCulture);
            }
        }
        
        public static string PivotView_Expression {
            get {
                return ResourceManager.GetString("PivotView_Expression", resourceCulture);
            }
        }
        
        public static string PivotView_False {
            get {
                return ResourceManager.GetString("PivotView_False", resourceCulture);
            }
        }
        
        public static string PivotView_FieldCaption {
            get {
                return ResourceManager.GetString("PivotView_FieldCaption", resourceCulture);
            }
        }
        
        public static string PivotView_FieldCaptionMessage {
            get {
                return ResourceManager.GetString("PivotView_FieldCaptionMessage", resourceCulture);
            }
        }
        
        public static string PivotView_FieldDropErrorMessage {
            get {
                return ResourceManager.GetString("PivotView_FieldDropErrorMessage", resourceCulture);
            }
        }
        
        public static string PivotView_FieldName {
            get {
                return ResourceManager.GetString("PivotView_FieldName", resourceCulture);
            }
        }
        
        public static string PivotView_FieldNameMessage {
            get {
                return ResourceManager.GetString("PivotView_FieldNameMessage", resourceCulture);
            }
        }
        
        public static string PivotView_FieldType {
            get {
                return ResourceManager.GetString("PivotView_FieldType", resourceCulture);
            }
        }
        
        public static string PivotView_Filter {
            get {
                return ResourceManager.GetString("PivotView_Filter", resourceCulture);
            }
        }
        
        public static string PivotView_FilterAxisWatermark {
            get {
                return ResourceManager.GetString("PivotView_FilterAxisWatermark", resourceCulture);
            }
        }
        
        public static string PivotView_Filtered {
            get {
                return ResourceManager.GetString("PivotView_Filtered", resourceCulture);
            }
        }
        
        public static string PivotView_Filters {
            get {
                return ResourceManager.GetString("PivotView_Filters", resourceCulture);
            }
        }
        
        public static string PivotView_Format {
            get {
                return ResourceManager.GetString("PivotView_Format", resourceCulture);
            }
        }
        
        public static string PivotView_FormatString {
            get {
                return ResourceManager.GetString("PivotView_FormatString", resourceCulture);
            }
        }
        
        public static string PivotView_FormatType {
            get {
                return ResourceManager.GetString("PivotView_FormatType", resourceCulture);
            }
        }
        
        public static string PivotView_Formula {
            get {
                return ResourceManager.GetString("PivotView_Formula", resourceCulture);
            }
        }
        
        public static string PivotView_GrandTotal {
            get {
                return ResourceManager.GetString("PivotView_GrandTotal", resourceCulture);
            }
        }
        
        public static string PivotView_GrandTotals {
            get {
                return ResourceManager.GetString("PivotView_GrandTotals", resourceCulture);
            }
        }
        
        public static string PivotView_GreaterThan {
            get {
                return ResourceManager.GetString("PivotView_GreaterThan", resourceCulture);
            }
        }
        
        public static string PivotView_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("PivotView_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotView_Group {
            get {
                return ResourceManager.GetString("PivotView_Group", resourceCulture);
            }
        }
        
        public static string PivotView_GroupCaptionMessage {
            get {
                return ResourceManager.GetString("PivotView_GroupCaptionMessage", resourceCulture);
            }
        }
        
        public static string PivotView_GroupFieldCaption {
            get {
                return ResourceManager.GetString("PivotView_GroupFieldCaption", resourceCulture);
            }
        }
        
        public static string PivotView_GroupFieldCaptionMessage {
            get {
                return ResourceManager.GetString("PivotView_GroupFieldCaptionMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Grouping {
            get {
                return ResourceManager.GetString("PivotView_Grouping", resourceCulture);
            }
        }
        
        public static string PivotView_GroupName {
            get {
                return ResourceManager.GetString("PivotView_GroupName", resourceCulture);
            }
        }
        
        public static string PivotView_Hours {
            get {
                return ResourceManager.GetString("PivotView_Hours", resourceCulture);
            }
        }
        
        public static string PivotView_Index {
            get {
                return ResourceManager.GetString("PivotView_Index", resourceCulture);
            }
        }
        
        public static string PivotView_IntervalBy {
            get {
                return ResourceManager.GetString("PivotView_IntervalBy", resourceCulture);
            }
        }
        
        public static string PivotView_InvalidFormat {
            get {
                return ResourceManager.GetString("PivotView_InvalidFormat", resourceCulture);
            }
        }
        
        public static string PivotView_InvalidFormula {
            get {
                return ResourceManager.GetString("PivotView_InvalidFormula", resourceCulture);
            }
        }
        
        public static string PivotView_InvalidGroupSelectionMessage {
            get {
                return ResourceManager.GetString("PivotView_InvalidGroupSelectionMessage", resourceCulture);
            }
        }
        
        public static string PivotView_JPEG {
            get {
                return ResourceManager.GetString("PivotView_JPEG", resourceCulture);
            }
        }
        
        public static string PivotView_Label {
            get {
                return ResourceManager.GetString("PivotView_Label", resourceCulture);
            }
        }
        
        public static string PivotView_LabelTextMessage {
            get {
                return ResourceManager.GetString("PivotView_LabelTextMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Left {
            get {
                return ResourceManager.GetString("PivotView_Left", resourceCulture);
            }
        }
        
        public static string PivotView_LessThan {
            get {
                return ResourceManager.GetString("PivotView_LessThan", resourceCulture);
            }
        }
        
        public static string PivotView_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("PivotView_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotView_Line {
            get {
                return ResourceManager.GetString("PivotView_Line", resourceCulture);
            }
        }
        
        public static string PivotView_LoadReport {
            get {
                return ResourceManager.GetString("PivotView_LoadReport", resourceCulture);
            }
        }
        
        public static string PivotView_ManageRecords {
            get {
                return ResourceManager.GetString("PivotView_ManageRecords", resourceCulture);
            }
        }
        
        public static string PivotView_Max {
            get {
                return ResourceManager.GetString("PivotView_Max", resourceCulture);
            }
        }
        
        public static string PivotView_MdxQuery {
            get {
                return ResourceManager.GetString("PivotView_MdxQuery", resourceCulture);
            }
        }
        
        public static string PivotView_Measure {
            get {
                return ResourceManager.GetString("PivotView_Measure", resourceCulture);
            }
        }
        
        public static string PivotView_Member {
            get {
                return ResourceManager.GetString("PivotView_Member", resourceCulture);
            }
        }
        
        public static string PivotView_MemberLimitMessage {
            get {
                return ResourceManager.GetString("PivotView_MemberLimitMessage", resourceCulture);
            }
        }
        
        public static string PivotView_Min {
            get {
                return ResourceManager.GetString("PivotView_Min", resourceCulture);
            }
        }
        
        public static string PivotView_Minutes {
            get {
                return ResourceManager.GetString("PivotView_Minutes", resourceCulture);
            }
        }
        
        public static string PivotView_Months {
            get {
                return ResourceManager.GetString("PivotView_Months", resourceCulture);
            }
        }
        
        public static string PivotView_MoreOption {
            get {
                return ResourceManager.GetString("PivotView_MoreOption", resourceCulture);
            }
        }
    }
}
