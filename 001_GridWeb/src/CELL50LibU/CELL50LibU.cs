/*
 * Declares the managed form of a COM control's outgoing event interface, plus one delegate type
 * for each of its 43 events. The control raises an event by calling IDispatch::Invoke with the
 * DispId shown on a method, so an object that implements _DCell2000Events receives each event as
 * an ordinary method call. Parameters passed by ref let that object write a value back, and the
 * control reads it once the call returns. Each delegate repeats its method's parameter list one
 * for one, including ref and the BStr marshalling, so a sink method can pass its arguments
 * straight on to a handler of the matching delegate type.
 */
namespace CELL50LibU {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the interface as describing an existing COM type, and the Guid is its
    /// interface id. The event source matches a sink to this interface by that id, so changing the
    /// Guid stops events from reaching the sink. Because the interface is IDispatch-based, calls
    /// arrive by dispatch id rather than by vtable slot, so the order of the methods below carries
    /// no meaning.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5A75B15F-0A13-467F-AEDC-B67BAED74982")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DCell2000Events {
        
        /// <summary>
        /// Each DispId must equal the id the control uses when it fires that event. Renaming a
        /// method does no harm, but changing its DispId sends the call to a different method, or to
        /// none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void DropCellSelected(int col, int row);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void CheckCellChanged(int col, int row);
        
        /// <summary>
        /// This is the first of the Allow events. Each one ends in a ref int approve that the
        /// handler may overwrite, and whatever value is left in it after the call is what the
        /// control reads back. For a move, the old and new positions arrive as separate column and
        /// row pairs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AllowMove(int oldcol, int oldrow, int newcol, int newrow, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AllowSizeCol(int col, int row, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void AllowInputFormula(int col, int row, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void AllowEditCell(int col, int row, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void AllowDelCell(int col, int row, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void AllowChartGuide(int col, int row, ref int approve);
        
        /// <summary>
        /// Scroll-position events pass the old and new value of a single axis and carry no ref
        /// parameter, so a handler can only observe them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void LeftColChange(int oldcol, int newcol);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void TopRowChange(int oldrow, int newrow);
        
        /// <summary>
        /// Left and right clicks pass a third int, updn, next to the cell, while the double click
        /// at DispId 13 passes only the cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void MouseLClick(int col, int row, int updn);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void MouseRClick(int col, int row, int updn);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void MouseDClick(int col, int row);
        
        /// <summary>
        /// This is the only mouse event that passes x and y as well as col and row, along with an
        /// nFlags value. All five are plain ints passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void MouseMoving(int nFlags, int col, int row, int x, int y);
        
        /// <summary>
        /// Both parameters are passed by ref. The BStr is marshalled in and then back out, so a
        /// handler can replace the edited text as well as set approve. Unlike most events here,
        /// this one carries no column or row.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void EditFinish([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void AllowSizeRow(int col, int row, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SheetChanged(int oldsheet, int newsheet);
        
        /// <summary>
        /// This works like the Allow events, but the value written back is named processed rather
        /// than approve.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void InputFormula(int col, int row, ref int processed);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SpinCellScrolled(int col, int row);
        
        /// <summary>
        /// StartPrintDoc and EndPrintDoc at DispId 21 pass the same single int dc by value, so they
        /// bracket a print run from the control's side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void StartPrintDoc(int dc);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void EndPrintDoc(int dc);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void RadioCellChanged(int col, int row);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SelChanged(int oldcol, int oldrow, int newcol, int newrow);
        
        /// <summary>
        /// This event carries only the processed flag, which is written back the same way as in
        /// InputFormula.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void PrintFromPreview(ref int processed);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void MenuStart(int col, int row, int Section);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void MenuCommand(int col, int row, int itemid);
        
        /// <summary>
        /// QueryFuncGuide returns hasguide through its ref parameter. FuncGuide at DispId 28 takes
        /// the same function name plus parentwnd, and neither event writes anything back apart from
        /// hasguide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void QueryFuncGuide([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, ref int hasguide);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void FuncGuide(int parentwnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// CalcFuncEx at DispId 40 passes the same name, return type and parameter count as this
        /// event, with the cell's column, row and sheet added in front.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void CalcFunc([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, int rettype, int paranum);
        
        /// <summary>
        /// This event and a few later ones pass a sheet index, whereas the earlier cell events pass
        /// only a column and a row.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void ButtonCellClicked(int col, int row, int sheetindex);
        
        /// <summary>
        /// The merge and drop checks pass a whole rectangle as two corners. AllowDrop adds the
        /// target cell before approve.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void AllowMerge(int c1, int r1, int c2, int r2, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void AllowDrop(int col1, int row1, int col2, int row2, int dropcol, int droprow, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void AllowEditSheetLabel(int sheet, ref int approve);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void ChangeCell(int col, int row, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void CompageExpanded(int type, int start, int end, int expand);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void ChartItemActived(int col, int row, int sheet);
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ChartSeriesActived(int col1, int row1, int col2, int row2, int sheet);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void OnBeforePrintOnePage(int PageNo, int TotalPages);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void OnAfterPrintOnePage();
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void CalcFuncEx(int col, int row, int sheet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, int rettype, int paramnum);
        
        /// <summary>
        /// This is the only approval flag typed as bool instead of int, so a handler sets true or
        /// false rather than an integer code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void DroptreeItemSelected(int col, int row, int sheet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szItemData, ref bool bAccepted);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void FormulaEdit(int col, int row, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string formula);

        /// <summary>
        /// -602 is the standard OLE stock key-down dispatch id, not one of the control's own
        /// numbered events. KeyCode is passed by ref so a handler can change it, while Shift is
        /// passed in by value only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
    }
    
    /// <summary>
    /// The delegates below are listed by name, not by DispId, and each one is named
    /// interface_method_EventHandler after the method it mirrors. ComVisible(false) keeps them out
    /// of what this assembly exposes to COM, so they serve managed subscribers only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowChartGuideEventHandler(int col, int row, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowDelCellEventHandler(int col, int row, ref int approve);
    
    /// <summary>
    /// This delegate keeps all seven AllowDrop parameters in the same order. A handler bound to it
    /// must also write approve through the ref so that the sink can return it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowDropEventHandler(int col1, int row1, int col2, int row2, int dropcol, int droprow, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowEditCellEventHandler(int col, int row, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowEditSheetLabelEventHandler(int sheet, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowInputFormulaEventHandler(int col, int row, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowMergeEventHandler(int c1, int r1, int c2, int r2, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowMoveEventHandler(int oldcol, int oldrow, int newcol, int newrow, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowSizeColEventHandler(int col, int row, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_AllowSizeRowEventHandler(int col, int row, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_ButtonCellClickedEventHandler(int col, int row, int sheetindex);
    
    /// <summary>
    /// The MarshalAs BStr attribute repeats the one on the interface. It affects a call only if the
    /// delegate itself is marshalled to native code; for managed-to-managed calls the string is
    /// passed as is.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_CalcFuncEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, int rettype, int paranum);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_CalcFuncExEventHandler(int col, int row, int sheet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, int rettype, int paramnum);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_ChangeCellEventHandler(int col, int row, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_ChartItemActivedEventHandler(int col, int row, int sheet);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_ChartSeriesActivedEventHandler(int col1, int row1, int col2, int row2, int sheet);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_CheckCellChangedEventHandler(int col, int row);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_CompageExpandedEventHandler(int type, int start, int end, int expand);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_DropCellSelectedEventHandler(int col, int row);
    
    /// <summary>
    /// bAccepted stays a ref bool here too, matching the interface, so a sink can pass its own
    /// parameter through with ref and no conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_DroptreeItemSelectedEventHandler(int col, int row, int sheet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szItemData, ref bool bAccepted);
    
    /// <summary>
    /// Because text is a ref string, a handler's new value reaches the control only if the sink
    /// passes its own text parameter on with ref.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_EditFinishEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text, ref int approve);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_EndPrintDocEventHandler(int dc);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_FormulaEditEventHandler(int col, int row, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string formula);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_FuncGuideEventHandler(int parentwnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_InputFormulaEventHandler(int col, int row, ref int processed);

    /// <summary>
    /// The parameters are short, exactly as in the interface, so a sink cannot hand them to a
    /// handler written with int parameters without converting them first.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_LeftColChangeEventHandler(int oldcol, int newcol);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MenuCommandEventHandler(int col, int row, int itemid);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MenuStartEventHandler(int col, int row, int Section);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MouseDClickEventHandler(int col, int row);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MouseLClickEventHandler(int col, int row, int updn);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MouseMovingEventHandler(int nFlags, int col, int row, int x, int y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_MouseRClickEventHandler(int col, int row, int updn);
    
    /// <summary>
    /// This is the only delegate with no parameters, matching the interface method at DispId 39.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_OnAfterPrintOnePageEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_OnBeforePrintOnePageEventHandler(int PageNo, int TotalPages);
    
    /// <summary>
    /// A handler must assign processed through the ref for its result to reach the control by way
    /// of the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_PrintFromPreviewEventHandler(ref int processed);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_QueryFuncGuideEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, ref int hasguide);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_RadioCellChangedEventHandler(int col, int row);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_SelChangedEventHandler(int oldcol, int oldrow, int newcol, int newrow);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_SheetChangedEventHandler(int oldsheet, int newsheet);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_SpinCellScrolledEventHandler(int col, int row);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_StartPrintDocEventHandler(int dc);
    
    /// <summary>
    /// Like LeftColChange, this delegate passes only an old and a new value, both by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DCell2000Events_TopRowChangeEventHandler(int oldrow, int newrow);
}
