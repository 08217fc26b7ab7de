/*
 * Turns calls made through the _DCell2000Events interface into calls on .NET delegates. Each
 * interface method has a public delegate field of the same name. When a method is called, it
 * checks that field; if a handler is set, it passes its arguments on unchanged, and otherwise it
 * returns without doing anything. Parameters declared ref work both ways, so a handler can write a
 * value that the caller reads after the method returns. The only state is the delegate fields and
 * the integer m_dwCookie, which all start null or zero, and the class requires no order of calls.
 */
namespace CELL50LibU {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Helper class used for firing Events, and 
    ///    containing the logic for maintaining event sinks.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DCell2000Events_SinkHelper : _DCell2000Events {
        
        /// <summary>
        /// Each m_...Delegate field is public and starts null, and the event method with the
        /// matching name invokes it. If the delegate assigned here combines several handlers, each
        /// of them runs on every call, in the order they were combined.
        /// </summary>
        public _DCell2000Events_DropCellSelectedEventHandler m_DropCellSelectedDelegate;
        
        public _DCell2000Events_CheckCellChangedEventHandler m_CheckCellChangedDelegate;
        
        public _DCell2000Events_AllowMoveEventHandler m_AllowMoveDelegate;
        
        public _DCell2000Events_AllowSizeColEventHandler m_AllowSizeColDelegate;
        
        public _DCell2000Events_AllowInputFormulaEventHandler m_AllowInputFormulaDelegate;
        
        public _DCell2000Events_AllowEditCellEventHandler m_AllowEditCellDelegate;
        
        public _DCell2000Events_AllowDelCellEventHandler m_AllowDelCellDelegate;
        
        public _DCell2000Events_AllowChartGuideEventHandler m_AllowChartGuideDelegate;
        
        public _DCell2000Events_LeftColChangeEventHandler m_LeftColChangeDelegate;
        
        public _DCell2000Events_TopRowChangeEventHandler m_TopRowChangeDelegate;
        
        public _DCell2000Events_MouseLClickEventHandler m_MouseLClickDelegate;
        
        public _DCell2000Events_MouseRClickEventHandler m_MouseRClickDelegate;
        
        public _DCell2000Events_MouseDClickEventHandler m_MouseDClickDelegate;
        
        public _DCell2000Events_MouseMovingEventHandler m_MouseMovingDelegate;
        
        public _DCell2000Events_EditFinishEventHandler m_EditFinishDelegate;
        
        public _DCell2000Events_AllowSizeRowEventHandler m_AllowSizeRowDelegate;
        
        public _DCell2000Events_SheetChangedEventHandler m_SheetChangedDelegate;
        
        public _DCell2000Events_InputFormulaEventHandler m_InputFormulaDelegate;
        
        public _DCell2000Events_SpinCellScrolledEventHandler m_SpinCellScrolledDelegate;
        
        public _DCell2000Events_StartPrintDocEventHandler m_StartPrintDocDelegate;
        
        public _DCell2000Events_EndPrintDocEventHandler m_EndPrintDocDelegate;
        
        public _DCell2000Events_RadioCellChangedEventHandler m_RadioCellChangedDelegate;
        
        public _DCell2000Events_SelChangedEventHandler m_SelChangedDelegate;
        
        public _DCell2000Events_PrintFromPreviewEventHandler m_PrintFromPreviewDelegate;
        
        public _DCell2000Events_MenuStartEventHandler m_MenuStartDelegate;
        
        public _DCell2000Events_MenuCommandEventHandler m_MenuCommandDelegate;
        
        public _DCell2000Events_QueryFuncGuideEventHandler m_QueryFuncGuideDelegate;
        
        public _DCell2000Events_FuncGuideEventHandler m_FuncGuideDelegate;
        
        public _DCell2000Events_CalcFuncEventHandler m_CalcFuncDelegate;
        
        public _DCell2000Events_ButtonCellClickedEventHandler m_ButtonCellClickedDelegate;
        
        public _DCell2000Events_AllowMergeEventHandler m_AllowMergeDelegate;
        
        public _DCell2000Events_AllowDropEventHandler m_AllowDropDelegate;
        
        public _DCell2000Events_AllowEditSheetLabelEventHandler m_AllowEditSheetLabelDelegate;
        
        public _DCell2000Events_ChangeCellEventHandler m_ChangeCellDelegate;
        
        public _DCell2000Events_CompageExpandedEventHandler m_CompageExpandedDelegate;
        
        public _DCell2000Events_ChartItemActivedEventHandler m_ChartItemActivedDelegate;
        
        public _DCell2000Events_ChartSeriesActivedEventHandler m_ChartSeriesActivedDelegate;
        
        public _DCell2000Events_OnBeforePrintOnePageEventHandler m_OnBeforePrintOnePageDelegate;
        
        public _DCell2000Events_OnAfterPrintOnePageEventHandler m_OnAfterPrintOnePageDelegate;
        
        public _DCell2000Events_CalcFuncExEventHandler m_CalcFuncExDelegate;
        
        public _DCell2000Events_DroptreeItemSelectedEventHandler m_DroptreeItemSelectedDelegate;
        
        public _DCell2000Events_FormulaEditEventHandler m_FormulaEditDelegate;
        
        public _DCell2000Events_KeyDownEventHandler m_KeyDownDelegate;
        
        /// <summary>
        /// The constructor sets this to 0, and no member of this class reads or changes it after
        /// that, so any other value is written by code outside the class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a sink. It
        /// leaves every handler slot null, which means each event method does nothing until a
        /// delegate is assigned to its field.
        /// </summary>
        internal _DCell2000Events_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DropCellSelectedDelegate = null;
            this.m_CheckCellChangedDelegate = null;
            this.m_AllowMoveDelegate = null;
            this.m_AllowSizeColDelegate = null;
            this.m_AllowInputFormulaDelegate = null;
            this.m_AllowEditCellDelegate = null;
            this.m_AllowDelCellDelegate = null;
            this.m_AllowChartGuideDelegate = null;
            this.m_LeftColChangeDelegate = null;
            this.m_TopRowChangeDelegate = null;
            this.m_MouseLClickDelegate = null;
            this.m_MouseRClickDelegate = null;
            this.m_MouseDClickDelegate = null;
            this.m_MouseMovingDelegate = null;
            this.m_EditFinishDelegate = null;
            this.m_AllowSizeRowDelegate = null;
            this.m_SheetChangedDelegate = null;
            this.m_InputFormulaDelegate = null;
            this.m_SpinCellScrolledDelegate = null;
            this.m_StartPrintDocDelegate = null;
            this.m_EndPrintDocDelegate = null;
            this.m_RadioCellChangedDelegate = null;
            this.m_SelChangedDelegate = null;
            this.m_PrintFromPreviewDelegate = null;
            this.m_MenuStartDelegate = null;
            this.m_MenuCommandDelegate = null;
            this.m_QueryFuncGuideDelegate = null;
            this.m_FuncGuideDelegate = null;
            this.m_CalcFuncDelegate = null;
            this.m_ButtonCellClickedDelegate = null;
            this.m_AllowMergeDelegate = null;
            this.m_AllowDropDelegate = null;
            this.m_AllowEditSheetLabelDelegate = null;
            this.m_ChangeCellDelegate = null;
            this.m_CompageExpandedDelegate = null;
            this.m_ChartItemActivedDelegate = null;
            this.m_ChartSeriesActivedDelegate = null;
            this.m_OnBeforePrintOnePageDelegate = null;
            this.m_OnAfterPrintOnePageDelegate = null;
            this.m_CalcFuncExDelegate = null;
            this.m_DroptreeItemSelectedDelegate = null;
            this.m_FormulaEditDelegate = null;
            this.m_KeyDownDelegate = null;
        }
        
        public void DropCellSelected(int a, int b) {
            // The null check means a call with no handler assigned returns quietly instead of
            // throwing NullReferenceException. Every event method below has this same
            // check-then-invoke shape.
            if ((this.m_DropCellSelectedDelegate != null)) {
                this.m_DropCellSelectedDelegate(a, b);
            }
        }
        
        public void CheckCellChanged(int a, int b) {
            if ((this.m_CheckCellChangedDelegate != null)) {
                this.m_CheckCellChangedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Here e is the only argument that goes both ways: whatever the handler stores in it is
        /// what the caller sees when AllowMove returns. If m_AllowMoveDelegate is null, e keeps the
        /// value the caller passed in, so the caller's starting value becomes the answer when no
        /// handler is set.
        /// </summary>
        public void AllowMove(int a, int b, int c, int d, ref int e) {
            if ((this.m_AllowMoveDelegate != null)) {
                // There is no try/catch, so an exception thrown by the handler leaves this method
                // and reaches whoever called AllowMove. The same holds for every other event
                // method.
                this.m_AllowMoveDelegate(a, b, c, d, ref e);
            }
        }
        
        /// <summary>
        /// This has the same shape as AllowMove, but with two input values; only c can carry a
        /// result back to the caller.
        /// </summary>
        public void AllowSizeCol(int a, int b, ref int c) {
            if ((this.m_AllowSizeColDelegate != null)) {
                this.m_AllowSizeColDelegate(a, b, ref c);
            }
        }
        
        public void AllowInputFormula(int a, int b, ref int c) {
            if ((this.m_AllowInputFormulaDelegate != null)) {
                this.m_AllowInputFormulaDelegate(a, b, ref c);
            }
        }
        
        /// <summary>
        /// With ref parameters, the last handler to write wins. Suppose two handlers are combined
        /// in m_AllowEditCellDelegate and the caller passes c = 1. If the first handler sets c = 0
        /// and the second leaves it alone, the caller gets 0. If the second handler then sets c
        /// back to 1, the caller gets 1.
        /// </summary>
        public void AllowEditCell(int a, int b, ref int c) {
            if ((this.m_AllowEditCellDelegate != null)) {
                this.m_AllowEditCellDelegate(a, b, ref c);
            }
        }
        
        public void AllowDelCell(int a, int b, ref int c) {
            if ((this.m_AllowDelCellDelegate != null)) {
                this.m_AllowDelCellDelegate(a, b, ref c);
            }
        }
        
        public void AllowChartGuide(int a, int b, ref int c) {
            if ((this.m_AllowChartGuideDelegate != null)) {
                this.m_AllowChartGuideDelegate(a, b, ref c);
            }
        }
        
        public void LeftColChange(int a, int b) {
            if ((this.m_LeftColChangeDelegate != null)) {
                this.m_LeftColChangeDelegate(a, b);
            }
        }
        
        public void TopRowChange(int a, int b) {
            if ((this.m_TopRowChangeDelegate != null)) {
                this.m_TopRowChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        /// MouseLClick takes three int values by value and returns nothing, so nothing a handler
        /// does to a, b or c reaches the caller.
        /// </summary>
        public void MouseLClick(int a, int b, int c) {
            if ((this.m_MouseLClickDelegate != null)) {
                this.m_MouseLClickDelegate(a, b, c);
            }
        }
        
        public void MouseRClick(int a, int b, int c) {
            if ((this.m_MouseRClickDelegate != null)) {
                this.m_MouseRClickDelegate(a, b, c);
            }
        }
        
        public void MouseDClick(int a, int b) {
            if ((this.m_MouseDClickDelegate != null)) {
                this.m_MouseDClickDelegate(a, b);
            }
        }
        
        /// <summary>
        /// All five arguments are passed by value, so a handler can only read them.
        /// </summary>
        public void MouseMoving(int a, int b, int c, int d, int e) {
            if ((this.m_MouseMovingDelegate != null)) {
                this.m_MouseMovingDelegate(a, b, c, d, e);
            }
        }
        
        /// <summary>
        /// Both arguments of EditFinish are ref, so a handler can replace the string a as well as
        /// change the int b. If a handler assigns null to a, the caller gets null back.
        /// </summary>
        public void EditFinish(ref string a, ref int b) {
            if ((this.m_EditFinishDelegate != null)) {
                this.m_EditFinishDelegate(ref a, ref b);
            }
        }
        
        public void AllowSizeRow(int a, int b, ref int c) {
            if ((this.m_AllowSizeRowDelegate != null)) {
                this.m_AllowSizeRowDelegate(a, b, ref c);
            }
        }
        
        public void SheetChanged(int a, int b) {
            if ((this.m_SheetChangedDelegate != null)) {
                this.m_SheetChangedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// This has the same signature as AllowInputFormula but is routed to a separate field,
        /// m_InputFormulaDelegate. Assigning a handler to one field does not make it run for the
        /// other event.
        /// </summary>
        public void InputFormula(int a, int b, ref int c) {
            if ((this.m_InputFormulaDelegate != null)) {
                this.m_InputFormulaDelegate(a, b, ref c);
            }
        }
        
        public void SpinCellScrolled(int a, int b) {
            if ((this.m_SpinCellScrolledDelegate != null)) {
                this.m_SpinCellScrolledDelegate(a, b);
            }
        }
        
        /// <summary>
        /// StartPrintDoc and EndPrintDoc each take one int by value and share no state in this
        /// class. Nothing here checks that one comes before the other or that they come in pairs.
        /// </summary>
        public void StartPrintDoc(int a) {
            if ((this.m_StartPrintDocDelegate != null)) {
                this.m_StartPrintDocDelegate(a);
            }
        }
        
        public void EndPrintDoc(int a) {
            if ((this.m_EndPrintDocDelegate != null)) {
                this.m_EndPrintDocDelegate(a);
            }
        }
        
        public void RadioCellChanged(int a, int b) {
            if ((this.m_RadioCellChangedDelegate != null)) {
                this.m_RadioCellChangedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// SelChanged passes its four int values straight to the handler. Since they are not ref, a
        /// handler cannot change the values the caller holds.
        /// </summary>
        public void SelChanged(int a, int b, int c, int d) {
            if ((this.m_SelChangedDelegate != null)) {
                this.m_SelChangedDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// The only argument of PrintFromPreview is ref, so the call passes data only through what
        /// the handler writes into a. With no handler, a comes back unchanged.
        /// </summary>
        public void PrintFromPreview(ref int a) {
            if ((this.m_PrintFromPreviewDelegate != null)) {
                this.m_PrintFromPreviewDelegate(ref a);
            }
        }
        
        public void MenuStart(int a, int b, int c) {
            if ((this.m_MenuStartDelegate != null)) {
                this.m_MenuStartDelegate(a, b, c);
            }
        }
        
        public void MenuCommand(int a, int b, int c) {
            if ((this.m_MenuCommandDelegate != null)) {
                this.m_MenuCommandDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// In QueryFuncGuide, a is passed by value and b by ref, so only b can bring a result back
        /// to the caller.
        /// </summary>
        public void QueryFuncGuide(string a, ref int b) {
            if ((this.m_QueryFuncGuideDelegate != null)) {
                this.m_QueryFuncGuideDelegate(a, ref b);
            }
        }
        
        public void FuncGuide(int a, string b) {
            if ((this.m_FuncGuideDelegate != null)) {
                this.m_FuncGuideDelegate(a, b);
            }
        }
        
        /// <summary>
        /// CalcFunc has no ref arguments, so a handler cannot return a result through this call's
        /// parameters.
        /// </summary>
        public void CalcFunc(string a, int b, int c) {
            if ((this.m_CalcFuncDelegate != null)) {
                this.m_CalcFuncDelegate(a, b, c);
            }
        }
        
        public void ButtonCellClicked(int a, int b, int c) {
            if ((this.m_ButtonCellClickedDelegate != null)) {
                this.m_ButtonCellClickedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// AllowMerge has the same layout as AllowMove: four values in, and e as the only argument
        /// the handler can write back.
        /// </summary>
        public void AllowMerge(int a, int b, int c, int d, ref int e) {
            if ((this.m_AllowMergeDelegate != null)) {
                this.m_AllowMergeDelegate(a, b, c, d, ref e);
            }
        }
        
        /// <summary>
        /// AllowDrop passes six ints by value and only g by ref. Of its seven arguments, only g can
        /// return a value to the caller.
        /// </summary>
        public void AllowDrop(int a, int b, int c, int d, int e, int f, ref int g) {
            if ((this.m_AllowDropDelegate != null)) {
                this.m_AllowDropDelegate(a, b, c, d, e, f, ref g);
            }
        }
        
        /// <summary>
        /// AllowEditSheetLabel takes one input value a; b is the ref argument the handler may set
        /// before the call returns.
        /// </summary>
        public void AllowEditSheetLabel(int a, ref int b) {
            if ((this.m_AllowEditSheetLabelDelegate != null)) {
                this.m_AllowEditSheetLabelDelegate(a, ref b);
            }
        }
        
        /// <summary>
        /// c is a string passed by value, so if a handler assigns a new string to c, the caller
        /// does not see it.
        /// </summary>
        public void ChangeCell(int a, int b, string c) {
            if ((this.m_ChangeCellDelegate != null)) {
                this.m_ChangeCellDelegate(a, b, c);
            }
        }
        
        public void CompageExpanded(int a, int b, int c, int d) {
            if ((this.m_CompageExpandedDelegate != null)) {
                this.m_CompageExpandedDelegate(a, b, c, d);
            }
        }
        
        public void ChartItemActived(int a, int b, int c) {
            if ((this.m_ChartItemActivedDelegate != null)) {
                this.m_ChartItemActivedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// ChartSeriesActived passes five ints by value. As with the other value-only events, the
        /// call is one-way, from caller to handler.
        /// </summary>
        public void ChartSeriesActived(int a, int b, int c, int d, int e) {
            if ((this.m_ChartSeriesActivedDelegate != null)) {
                this.m_ChartSeriesActivedDelegate(a, b, c, d, e);
            }
        }
        
        /// <summary>
        /// OnBeforePrintOnePage and OnAfterPrintOnePage keep no shared state here, so this class
        /// does not link a "before" call to the "after" call that follows it.
        /// </summary>
        public void OnBeforePrintOnePage(int a, int b) {
            if ((this.m_OnBeforePrintOnePageDelegate != null)) {
                this.m_OnBeforePrintOnePageDelegate(a, b);
            }
        }
        
        /// <summary>
        /// OnAfterPrintOnePage takes no arguments, so a handler learns only that the call happened.
        /// </summary>
        public void OnAfterPrintOnePage() {
            if ((this.m_OnAfterPrintOnePageDelegate != null)) {
                this.m_OnAfterPrintOnePageDelegate();
            }
        }
        
        /// <summary>
        /// In CalcFuncEx, d is a string passed by value among five ints. Nothing the handler does
        /// to its parameters is visible to the caller after return.
        /// </summary>
        public void CalcFuncEx(int a, int b, int c, string d, int e, int f) {
            if ((this.m_CalcFuncExDelegate != null)) {
                this.m_CalcFuncExDelegate(a, b, c, d, e, f);
            }
        }
        
        /// <summary>
        /// DroptreeItemSelected uses a ref bool for e instead of the ref int used elsewhere. With
        /// no handler, e returns exactly as the caller passed it.
        /// </summary>
        public void DroptreeItemSelected(int a, int b, int c, string d, ref bool e) {
            if ((this.m_DroptreeItemSelectedDelegate != null)) {
                this.m_DroptreeItemSelectedDelegate(a, b, c, d, ref e);
            }
        }
        
        /// <summary>
        /// FormulaEdit takes two ints and a string, all by value, so a handler can only read them.
        /// </summary>
        public void FormulaEdit(int a, int b, string c) {
            if ((this.m_FormulaEditDelegate != null)) {
                this.m_FormulaEditDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// In KeyDown, a is a ref short that a handler may change, and the caller reads the new
        /// value after return. b is a short passed by value, so changes to it stay inside the
        /// handler. Both are limited to the short range of -32768 to 32767.
        /// </summary>
        public void KeyDown(ref short a, short b) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref a, b);
            }
        }
    }
}
