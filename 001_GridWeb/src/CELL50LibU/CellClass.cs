/*
 * Declares a managed class through which .NET code can create a native COM spreadsheet control and
 * call its automation methods. Every method is an extern, runtime-implemented member, so all work
 * happens in the native object identified by the class GUID. Most members address a cell by
 * column, row and sheet integers, and setters and getters usually take matching address
 * parameters. Values beyond the return come back through ref parameters. The class keeps no
 * managed state, so the positions used by parameterless first/next and move calls must be held
 * inside the native instance between calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CELL50LibU
{
    /// <summary>
    /// ComImport makes `new CellClass()` ask COM to create the native object, using the Guid as its
    /// class id. ComSourceInterfaces names the outgoing event interface in a string ended by two
    /// null characters. That lets handlers added through _DCell2000Events_Event be connected to the
    /// object's events. FCanCreate and FControl mark the coclass as creatable and as a control.
    /// ClassInterfaceType.None stops an extra class interface from being generated, so callers
    /// reach the same members through _DCell2000, Cell, or this class directly.
    /// </summary>
    [ComImport, ComSourceInterfaces("CELL50LibU._DCell2000Events\0\0"), Guid("5168A2D2-0D15-4F2D-84E9-28E7117C83AA"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class CellClass : _DCell2000, Cell, _DCell2000Events_Event
    {
        /// <summary>
        /// Every member below is extern with InternalCall, so the runtime supplies the body.
        /// PreserveSig keeps the signature exactly as declared instead of rewriting it into an
        /// HRESULT form. The DispId, here 37, is the identifier late-bound callers dispatch on. The
        /// value comes first and the sheet index last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void SetCols(int cols, int sheetindex);
        /// <summary>
        /// Getter on dispatch id 38 paired with SetCols. It takes only the sheet index, and the int
        /// return is the whole answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern int GetCols(int sheetindex);
        /// <summary>
        /// Same order as SetCols: value first, sheet index second. Both are int, so the compiler
        /// cannot catch the two being swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void SetRows(int rows, int sheetindex);
        /// <summary>
        /// Takes the sheet index alone and returns an int. Its setter sits on the neighbouring
        /// dispatch id 39.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern int GetRows(int sheetindex);
        /// <summary>
        /// Three ints in the order start, count, sheet. Because all of them are int, an argument
        /// passed in the wrong position still compiles and reaches the native side unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void InsertCol(int startcol, int count, int sheetindex);
        /// <summary>
        /// Same start, count, sheet layout as InsertCol, on dispatch id 42.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void InsertRow(int startrow, int count, int sheetindex);
        /// <summary>
        /// Mirrors InsertCol's layout. No managed code inspects the arguments, so a zero count or
        /// an out-of-range start is forwarded as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void DeleteCol(int startcol, int count, int sheetindex);
        /// <summary>
        /// Mirrors InsertRow's layout, with the sheet index again last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern void DeleteRow(int startrow, int count, int sheetindex);
        /// <summary>
        /// Unlike the row and column inserts, no trailing sheet index is passed. The two ints are
        /// the start and the count, the second being named counts here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern void InsertSheet(int start, int counts);
        /// <summary>
        /// Same start-then-count order as InsertSheet, with no other argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern void DeleteSheet(int start, int count);
        /// <summary>
        /// Column, row, sheet is the address order used by most per-cell members from here on.
        /// strValue is marshaled as a BSTR, the length-prefixed string type COM uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern void SetCellString(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// Same address order as SetCellString, with the value passed by value as a 64-bit double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern void SetCellDouble(int col, int row, int sheet, double dblValue);
        /// <summary>
        /// The return attribute marshals the native BSTR result into a managed string for the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellString(int col, int row, int sheet);
        /// <summary>
        /// Returns a double straight from the native call; no managed conversion step runs in
        /// between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern double GetCellDouble(int col, int row, int sheet);
        /// <summary>
        /// Returns an int code. The meaning of each code is defined by the native component, not by
        /// anything declared in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern int GetCellDataType(int col, int row, int sheet);
        /// <summary>
        /// From here on many formatting members share the shape col, row, sheet, para, where para
        /// is an int code interpreted natively. This one is on dispatch id 52, and its getter is on
        /// 53.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern void SetCellAlign(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter twin of SetCellAlign: the same three address ints, with the code returned as an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern int GetCellAlign(int col, int row, int sheet);
        /// <summary>
        /// Follows the col, row, sheet, para shape on dispatch id 54, with its getter on 55.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern void SetCellTextStyle(int col, int row, int sheet, int para);
        /// <summary>
        /// Reads back through the same three address ints, on dispatch id 55.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
        public virtual extern int GetCellTextStyle(int col, int row, int sheet);
        /// <summary>
        /// Another col, row, sheet, para setter. para is a plain int, so any value is forwarded
        /// without managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
        public virtual extern void SetCellNumType(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter counterpart of dispatch id 56, taking the same address ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
        public virtual extern int GetCellNumType(int col, int row, int sheet);
        /// <summary>
        /// Same four-int shape. Each of the four is int, so C# overload resolution offers no
        /// protection against passing them out of order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
        public virtual extern void SetCellDigital(int col, int row, int sheet, int para);
        /// <summary>
        /// Returns the int held for the addressed cell, on dispatch id 59.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern int GetCellDigital(int col, int row, int sheet);
        /// <summary>
        /// para is declared as int even where a flag-like setting is meant, so C# callers must
        /// write 0 or 1 rather than false or true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern void SetCellHideZero(int col, int row, int sheet, int para);
        /// <summary>
        /// Returns an int rather than bool, so a caller testing it must compare against a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern int GetCellHideZero(int col, int row, int sheet);
        /// <summary>
        /// Same col, row, sheet, para layout; dispatch id 62 pairs with 63.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern void SetCellSeparator(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter for dispatch id 62's setting, with the usual three address ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern int GetCellSeparator(int col, int row, int sheet);
        /// <summary>
        /// Follows the shared per-cell setter shape; the value is the last argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
        public virtual extern void SetCellMinus(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter twin on dispatch id 65.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
        public virtual extern int GetCellMinus(int col, int row, int sheet);
        /// <summary>
        /// Another per-cell int setting, on dispatch id 66.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        public virtual extern void SetCellCurrency(int col, int row, int sheet, int para);
        /// <summary>
        /// Returns the int for the addressed cell, dispatch id 67.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
        public virtual extern int GetCellCurrency(int col, int row, int sheet);
        /// <summary>
        /// Per-cell setter on dispatch id 68; para is an int code, not a DateTime or format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
        public virtual extern void SetCellDateStyle(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 69, returning the int code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
        public virtual extern int GetCellDateStyle(int col, int row, int sheet);
        /// <summary>
        /// Same shape as SetCellDateStyle, on dispatch id 70.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern void SetCellTimeStyle(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 71.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
        public virtual extern int GetCellTimeStyle(int col, int row, int sheet);
        /// <summary>
        /// Per-cell int setter on dispatch id 72.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        public virtual extern void SetCellSpecial(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 73.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        public virtual extern int GetCellSpecial(int col, int row, int sheet);
        /// <summary>
        /// The colour setting travels as one int. Its encoding is whatever the native side expects;
        /// nothing here packs or splits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        public virtual extern void SetCellTextColor(int col, int row, int sheet, int para);
        /// <summary>
        /// Returns the same single int that the setter accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        public virtual extern int GetCellTextColor(int col, int row, int sheet);
        /// <summary>
        /// Same shape as SetCellTextColor, on dispatch id 76.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
        public virtual extern void SetCellBackColor(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 77.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        public virtual extern int GetCellBackColor(int col, int row, int sheet);
        /// <summary>
        /// Takes an int, not a font name. GetFontName and FindFontIndex further down convert
        /// between names and int indexes of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        public virtual extern void SetCellFont(int col, int row, int sheet, int para);
        /// <summary>
        /// Returns an int; GetFontName further down accepts an int index when a name is wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        public virtual extern int GetCellFont(int col, int row, int sheet);
        /// <summary>
        /// Per-cell int setter on dispatch id 80.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern void SetCellFontStyle(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 81.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        public virtual extern int GetCellFontStyle(int col, int row, int sheet);
        /// <summary>
        /// The size is a 32-bit float, unlike the int size that SetDefaultFont takes. A C# double
        /// argument therefore needs an explicit cast, for example `(float)10.5`.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        public virtual extern void SetCellFontSize(int col, int row, int sheet, float para);
        /// <summary>
        /// Returns a float, matching the setter's parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
        public virtual extern float GetCellFontSize(int col, int row, int sheet);
        /// <summary>
        /// Adds a pos argument between the sheet and the value, so the order is col, row, sheet,
        /// pos, para. Dropping pos would shift para into its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
        public virtual extern void SetCellBorder(int col, int row, int sheet, int pos, int para);
        /// <summary>
        /// Takes the same pos argument as SetCellBorder, but returns the value instead of receiving
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
        public virtual extern int GetCellBorder(int col, int row, int sheet, int pos);
        /// <summary>
        /// Same five-int layout as SetCellBorder, with pos before para, on dispatch id 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
        public virtual extern void SetCellBorderClr(int col, int row, int sheet, int pos, int para);
        /// <summary>
        /// Getter with pos as the fourth argument, on dispatch id 87.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
        public virtual extern int GetCellBorderClr(int col, int row, int sheet, int pos);
        /// <summary>
        /// Per-cell int setter on dispatch id 88.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
        public virtual extern void SetCellInput(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 89.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
        public virtual extern int GetCellInput(int col, int row, int sheet);
        /// <summary>
        /// Here para is an int, not a string of characters; whatever it encodes is decided
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern void SetCellValidChars(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 91.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
        public virtual extern int GetCellValidChars(int col, int row, int sheet);
        /// <summary>
        /// Per-cell int setter on dispatch id 92.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
        public virtual extern void SetCellCase(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 93.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
        public virtual extern int GetCellCase(int col, int row, int sheet);
        /// <summary>
        /// Takes two extra ints, nextcol and nextrow, after the usual address. No getter with a
        /// matching shape is declared in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(94)]
        public virtual extern void SetCellNextPos(int col, int row, int sheet, int nextcol, int nextrow);
        /// <summary>
        /// Per-cell int setter on dispatch id 95.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)]
        public virtual extern void SetCellIME(int col, int row, int sheet, int para);
        /// <summary>
        /// Getter on dispatch id 96.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
        public virtual extern int GetCellIME(int col, int row, int sheet);
        /// <summary>
        /// Order is type, h, row, sheet: the mode code and value come before the row address. This
        /// differs from SetDefaultRowHeight, which puts the sheet first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(97)]
        public virtual extern void SetRowHeight(int type, int h, int row, int sheet);
        /// <summary>
        /// Mirrors SetRowHeight as type, w, col, sheet, on dispatch id 98.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(98)]
        public virtual extern void SetColWidth(int type, int w, int col, int sheet);
        /// <summary>
        /// The getter drops the value argument, leaving type, row, sheet. The same type code used
        /// with the setter selects what is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)]
        public virtual extern int GetRowHeight(int type, int row, int sheet);
        /// <summary>
        /// Getter counterpart of SetColWidth, as type, col, sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern int GetColWidth(int type, int col, int sheet);
        /// <summary>
        /// Takes only a column, with no sheet index, so the caller cannot direct this call at a
        /// particular sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
        public virtual extern int GetColBestWidth(int col);
        /// <summary>
        /// Row-only counterpart of GetColBestWidth, likewise with no sheet argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(102)]
        public virtual extern int GetRowBestHeight(int row);
        /// <summary>
        /// Parameterless int getter; the value it reports lives entirely inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
        public virtual extern int GetLeftCol();
        /// <summary>
        /// Parameterless, like GetLeftCol; paired with SetTopRow on dispatch id 106.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(104)]
        public virtual extern int GetTopRow();
        /// <summary>
        /// Single column argument with no sheet index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(105)]
        public virtual extern void SetLeftCol(int col);
        /// <summary>
        /// Single row argument, with no sheet index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(106)]
        public virtual extern void SetTopRow(int row);
        /// <summary>
        /// No arguments; the int return is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)]
        public virtual extern int GetCurrentCol();
        /// <summary>
        /// No arguments, paired conceptually with GetCurrentCol on the neighbouring id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)]
        public virtual extern int GetCurrentRow();
        /// <summary>
        /// Takes column then row with no sheet; SetCurSheet is the member here that chooses a sheet
        /// on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(109)]
        public virtual extern void MoveToCell(int col, int row);
        /// <summary>
        /// One int sheet index. SetCurSheetEx further down takes a sheet name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        public virtual extern void SetCurSheet(int sheet);
        /// <summary>
        /// Returns the sheet index as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(111)]
        public virtual extern int GetCurSheet();
        /// <summary>
        /// Corners in the order col1, row1, col2, row2. The same corner order is used by most range
        /// members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(112)]
        public virtual extern void CopyRange(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Same four-corner order as CopyRange, on dispatch id 113.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(113)]
        public virtual extern void CutRange(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Takes a target column and row plus three ints. samesize and skipblank are typed int, so
        /// C# callers pass 0 or 1 rather than bool literals.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(114)]
        public virtual extern void Paste(int col, int row, int type, int samesize, int skipblank);
        /// <summary>
        /// Corner order col1, row1, col2, row2; SelectRange2 further down has the same signature on
        /// dispatch id 571.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(115)]
        public virtual extern void SelectRange(int col1, int row1, int col2, int row2);
        /// <summary>
        /// All four values come back through ref ints, so C# requires the locals to be assigned
        /// first, for example `int c1 = 0, r1 = 0, c2 = 0, r2 = 0; GetSelectRange(ref c1, ref r1,
        /// ref c2, ref r2);`.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(116)]
        public virtual extern void GetSelectRange(ref int startcol, ref int startrow, ref int endCol, ref int endRow);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
        public virtual extern void ClearSelection();
        /// <summary>
        /// Takes column and row only and returns an int, not a bool, so test it numerically.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(118)]
        public virtual extern int IsCellSelected(int col, int row);
        /// <summary>
        /// No arguments; CalculateSheet limits the same kind of call to one sheet index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(119)]
        public virtual extern void CalculateAll();
        /// <summary>
        /// One sheet index argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
        public virtual extern void CalculateSheet(int sheet);
        /// <summary>
        /// Returns an int rather than bool for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(121)]
        public virtual extern int IsFormulaCell(int col, int row, int sheet);
        /// <summary>
        /// Takes formula text and an address, returns a BSTR string, and passes type by ref so the
        /// callee can write an int back. Initialise that int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CalcStrFormula([MarshalAs(UnmanagedType.BStr)] string text, int col, int row, int sheet, ref int type);
        /// <summary>
        /// Same inputs as CalcStrFormula but returns a double. The ref type again lets the callee
        /// report an int alongside the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(123)]
        public virtual extern double CalcNumFormula([MarshalAs(UnmanagedType.BStr)] string text, int col, int row, int sheet, ref int type);
        /// <summary>
        /// Four-corner range in the col1, row1, col2, row2 order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(124)]
        public virtual extern void MergeCells(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Same corners as MergeCells.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(125)]
        public virtual extern void UnmergeCells(int col1, int row1, int col2, int row2);
        /// <summary>
        /// col and row are inputs; the four ref ints receive the range corners and the int return
        /// carries a status. All four refs must be definitely assigned beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(126)]
        public virtual extern int GetMergeRange(int col, int row, ref int startcol, ref int startrow, ref int endCol, ref int endRow);
        /// <summary>
        /// Returns a BSTR converted to a managed string; no input is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOcxFileName();
        /// <summary>
        /// The filename is passed as a BSTR and the outcome comes back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(128)]
        public virtual extern int ImportExcelFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Same shape as ImportExcelFile: one BSTR path in, int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(129)]
        public virtual extern int ExportExcelFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Takes a filename and a password, both BSTR, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        public virtual extern int OpenFile([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// closefile is an int flag, not a bool, placed after the filename.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(131)]
        public virtual extern int SaveFile([MarshalAs(UnmanagedType.BStr)] string filename, int closefile);
        /// <summary>
        /// Two int flags; the first, withdlg, comes before valuesheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(132)]
        public virtual extern void PrintSheet(int withdlg, int valuesheet);
        /// <summary>
        /// Two ints; PrintPreviewEx further down adds a bool third argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(133)]
        public virtual extern void PrintPreview(int pageset, int valuesheet);
        /// <summary>
        /// No arguments; PrintPageSetupEx further down takes a sheet and a page selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(134)]
        public virtual extern void PrintPageSetup();
        /// <summary>
        /// Takes a paper size code and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(135)]
        public virtual extern int PrintSetPaper(int papersize);
        /// <summary>
        /// Parameterless int getter paired with PrintSetPaper.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)]
        public virtual extern int PrintGetPaper();
        /// <summary>
        /// Scale is a double both here and in PrintGetScale.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(137)]
        public virtual extern void PrintSetScale(double scale);
        /// <summary>
        /// Returns the double scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(138)]
        public virtual extern double PrintGetScale();
        /// <summary>
        /// One int orientation code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(139)]
        public virtual extern void PrintSetOrient(int orient);
        /// <summary>
        /// Returns the int orientation code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        public virtual extern int PrintGetOrient();
        /// <summary>
        /// Three BSTRs in the order left, mid, right. The matching getter PrintGetHeader returns a
        /// single string, not three.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(141)]
        public virtual extern void PrintSetHead([MarshalAs(UnmanagedType.BStr)] string left, [MarshalAs(UnmanagedType.BStr)] string mid, [MarshalAs(UnmanagedType.BStr)] string right);
        /// <summary>
        /// Same left, mid, right order as PrintSetHead. PrintGetFooter likewise returns one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(142)]
        public virtual extern void PrintSetFoot([MarshalAs(UnmanagedType.BStr)] string left, [MarshalAs(UnmanagedType.BStr)] string mid, [MarshalAs(UnmanagedType.BStr)] string right);
        /// <summary>
        /// Takes a printer name as a BSTR; GetPrinter further down returns one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(143)]
        public virtual extern void SetPrinter([MarshalAs(UnmanagedType.BStr)] string printername);
        /// <summary>
        /// Range corners with no sheet index; PrintRangeEx further down adds the sheet as a fifth
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(144)]
        public virtual extern void PrintRange(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Horizontal then vertical int codes, with no sheet argument. The getters PrintGetHAlign
        /// and PrintGetVAlign each take a sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(145)]
        public virtual extern void PrintSetAlign(int horiz, int vert);
        /// <summary>
        /// Four ints in the order font, size, style, color; the size is an int here, not a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(146)]
        public virtual extern void PrintSetHeaderFont(int font, int size, int style, int color);
        /// <summary>
        /// Margins go in the order top, left, bottom, right, which differs from the left, top,
        /// right, bottom ref order of GetCellRect. PrintGetMargin reads one side at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(147)]
        public virtual extern void PrintSetMargin(int top, int left, int bottom, int right);
        /// <summary>
        /// Start and end row pair; PrintGetTopTitle reads them back through two refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(148)]
        public virtual extern void PrintSetTopTitle(int startrow, int endRow);
        /// <summary>
        /// Start and end row pair, read back by PrintGetBottomTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(149)]
        public virtual extern void PrintSetBottomTitle(int startrow, int endRow);
        /// <summary>
        /// Start and end column pair, read back by PrintGetLeftTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        public virtual extern void PrintSetLeftTitle(int startcol, int endCol);
        /// <summary>
        /// Start and end column pair, read back by PrintGetRightTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(151)]
        public virtual extern void PrintSetRightTitle(int startcol, int endCol);
        /// <summary>
        /// Two int flags, top then side; GetPrintLabel returns a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(152)]
        public virtual extern void PrintLabel(int toplabel, int sidelabel);
        /// <summary>
        /// Four int arguments, beginning with Border; GetPrintPara further down returns one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(153)]
        public virtual extern void PrintPara(int Border, int singlecolor, int extendcell, int printall);
        /// <summary>
        /// One int, named breakatstart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(154)]
        public virtual extern void PrintPageBreak(int breakatstart);
        /// <summary>
        /// One int length; PrintGetAdjustPageLen reads a value per sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(155)]
        public virtual extern void PrintAdjustPageLen(int len);
        /// <summary>
        /// No arguments; state for it lives in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(156)]
        public virtual extern void Undo();
        /// <summary>
        /// No arguments, like Undo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(157)]
        public virtual extern void Redo();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(158)]
        public virtual extern void DiscardUndo();
        /// <summary>
        /// Returns an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(159)]
        public virtual extern int GetUndoState();
        /// <summary>
        /// Returns an int, mirroring GetUndoState.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
        public virtual extern int GetRedoState();
        /// <summary>
        /// The parameter shares the method's name, which C# allows. It is an int flag, so pass 0 or
        /// 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(161)]
        public virtual extern void EnableUndo(int EnableUndo);
        /// <summary>
        /// Three BSTR strings in the order username, productid, password, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(162)]
        public virtual extern int Login([MarshalAs(UnmanagedType.BStr)] string username, [MarshalAs(UnmanagedType.BStr)] string productid, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// font is an int index and size an int. GetDefaultFontName and GetDefaultFontSize read
        /// defaults back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(163)]
        public virtual extern void SetDefaultFont(int font, int size);
        /// <summary>
        /// No arguments; Invalidate further down is another parameterless call on dispatch id 265.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(164)]
        public virtual extern void ReDraw();
        /// <summary>
        /// Maps an int index to a BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(165)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFontName(int fontindex);
        /// <summary>
        /// Maps a name back to an int index. The add argument is an int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(166)]
        public virtual extern int FindFontIndex([MarshalAs(UnmanagedType.BStr)] string name, int add);
        /// <summary>
        /// Maps an int index to an int colour value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(167)]
        public virtual extern int GetColor(int colorindex);
        /// <summary>
        /// Reverse lookup of GetColor, with an int add flag in the same position as FindFontIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(168)]
        public virtual extern int FindColorIndex(int color, int add);
        /// <summary>
        /// Takes an int id, BSTR text and int flags, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(169)]
        public virtual extern void AddPopMenu(int id, [MarshalAs(UnmanagedType.BStr)] string text, int flags);
        /// <summary>
        /// Takes one BSTR connection string and returns an int. No handle is returned, so the
        /// rowset calls below hold their state in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(170)]
        public virtual extern int OpenDatabase([MarshalAs(UnmanagedType.BStr)] string connectstr);
        /// <summary>
        /// Returns all table names in a single BSTR; no separator is defined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(171)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTables();
        /// <summary>
        /// Takes a table name and returns one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(172)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTableFields([MarshalAs(UnmanagedType.BStr)] string tablename);
        /// <summary>
        /// SQL text as a BSTR, followed by two int codes, type and option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(173)]
        public virtual extern int OpenRowset([MarshalAs(UnmanagedType.BStr)] string sqlstr, int type, int option);
        /// <summary>
        /// Parameterless int result; it moves a position kept inside the native object, since no
        /// rowset handle is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(174)]
        public virtual extern int MoveFirst();
        /// <summary>
        /// Same shape as MoveFirst.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(175)]
        public virtual extern int MoveLast();
        /// <summary>
        /// Takes a field index and returns an int type code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(176)]
        public virtual extern int GetFieldDataType(int fieldindex);
        /// <summary>
        /// Reads the field at fieldindex as a double from the native object's current record.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(177)]
        public virtual extern double GetFieldFloat(int fieldindex);
        /// <summary>
        /// Reads the field at fieldindex as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(178)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldString(int fieldindex);
        /// <summary>
        /// Writes a double to the field at fieldindex and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(179)]
        public virtual extern int SetFieldFloat(int fieldindex, double value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(180)]
        public virtual extern int SetFieldString(int fieldindex, [MarshalAs(UnmanagedType.BStr)] string @string);
        /// <summary>
        /// No arguments, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(181)]
        public virtual extern int AddRecord();
        /// <summary>
        /// No arguments, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(182)]
        public virtual extern int DeleteRecord();
        /// <summary>
        /// No arguments, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(183)]
        public virtual extern int Commit();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(184)]
        public virtual extern void CloseDatabase();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(185)]
        public virtual extern void CloseRowset();
        /// <summary>
        /// TypeLibFunc FHidden marks this member as hidden from type-library browsers. It remains
        /// callable, taking a language string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(186)]
        public virtual extern void Localize([MarshalAs(UnmanagedType.BStr)] string language);
        /// <summary>
        /// Address first, then button text (BSTR), an int action, a BSTR parameter and an int
        /// option, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(187)]
        public virtual extern void SetButtonCell(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string btntext, int action, [MarshalAs(UnmanagedType.BStr)] string strpara, int option);
        /// <summary>
        /// Address plus a single BSTR list; no option argument, unlike SetDroplistCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(188)]
        public virtual extern void SetRadioCell(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string list);
        /// <summary>
        /// Address, a BSTR list, then an int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(189)]
        public virtual extern void SetDroplistCell(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string list, int option);
        /// <summary>
        /// Same address and option as SetDroplistCell, but the source is an int recordset instead
        /// of a string list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(190)]
        public virtual extern void SetDroplistCell2(int col, int row, int sheet, int recordset, int option);
        /// <summary>
        /// Address, BSTR text, then an int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(191)]
        public virtual extern void SetCheckCell(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string text, int option);
        /// <summary>
        /// min, max and step are doubles, in that order. SetSpinCellEx further down adds a trailing
        /// int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(192)]
        public virtual extern void SetSpinCell(int col, int row, int sheet, double min, double max, double step);
        /// <summary>
        /// Address, an int recordset and an int keycol, then option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(193)]
        public virtual extern void SetDropwndCell(int col, int row, int sheet, int recordset, int keycol, int option);
        /// <summary>
        /// Takes only the address and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(194)]
        public virtual extern void SetNormalCell(int col, int row, int sheet);
        /// <summary>
        /// Returns an int code for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(195)]
        public virtual extern int GetCellType(int col, int row, int sheet);
        /// <summary>
        /// After the address come codetype, a BSTR codetext and four ints in the order top, left,
        /// bottom, right, the same order PrintSetMargin uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(196)]
        public virtual extern void SetBarCodeCell(int col, int row, int sheet, int codetype, [MarshalAs(UnmanagedType.BStr)] string codetext, int top, int left, int bottom, int right);
        /// <summary>
        /// Three BSTRs, name, filename and rangestr, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(197)]
        public virtual extern int RSDefCellSet([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string rangestr);
        /// <summary>
        /// Three BSTRs, name, connectstr and sqlstr, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(198)]
        public virtual extern int RSDefDBSet([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string connectstr, [MarshalAs(UnmanagedType.BStr)] string sqlstr);
        /// <summary>
        /// Takes the set as an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(199)]
        public virtual extern void RSDeleteSet(int rssetindex);
        /// <summary>
        /// Address, then the int rssetindex, linktype, cols, rows and option. All eight are int, so
        /// position alone carries meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern int RSLinkSet(int col, int row, int sheet, int rssetindex, int linktype, int cols, int rows, int option);
        /// <summary>
        /// Address plus an int action code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void RSAccess(int col, int row, int sheet, int action);
        /// <summary>
        /// Maps a BSTR name to an int; RSDeleteSet and RSLinkSet take set indexes of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(202)]
        public virtual extern int RSGetSetIndex([MarshalAs(UnmanagedType.BStr)] string rssetname);
        /// <summary>
        /// Takes only the address.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void RSDelLink(int col, int row, int sheet);
        /// <summary>
        /// Four-corner range with no sheet argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void ChartGuide(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Address of the chart cell, then four data corners and an int axisdatadir.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(205)]
        public virtual extern void SetChartCell(int col, int row, int sheet, int datac1, int datar1, int datac2, int datar2, int axisdatadir);
        /// <summary>
        /// Address plus an int direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void SetChartAxisDir(int col, int row, int sheet, int dir);
        /// <summary>
        /// Getter on dispatch id 207 for the int set by SetChartAxisDir.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern int GetChartAxisDir(int col, int row, int sheet);
        /// <summary>
        /// Address, then ChartType and xAxisAttr ints, then three BSTR texts in the order Title,
        /// Foot, yAxisTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(208)]
        public virtual extern void SetChartGeneralData(int col, int row, int sheet, int ChartType, int xAxisAttr, [MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string Foot, [MarshalAs(UnmanagedType.BStr)] string yAxisTitle);
        /// <summary>
        /// Address as input; the four ref ints receive a range, and the int return carries a
        /// status. Assign the refs before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(209)]
        public virtual extern int GetChartDataRange(int col, int row, int sheet, ref int col1, ref int row1, ref int col2, ref int row2);
        /// <summary>
        /// One BSTR definition text, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern int DefineFunctions([MarshalAs(UnmanagedType.BStr)] string deftext);
        /// <summary>
        /// A BSTR guide text and an int cursor position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(211)]
        public virtual extern void SetFuncGuide([MarshalAs(UnmanagedType.BStr)] string guidestr, int cursorpos);
        /// <summary>
        /// Passes a double, a BSTR and an int type together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(212)]
        public virtual extern void SetFuncResult(double floatvalue, [MarshalAs(UnmanagedType.BStr)] string strValue, int type);
        /// <summary>
        /// Returns a BSTR for parameter index and writes an int flag into isdefault by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFuncStringPara(int index, ref int isdefault);
        /// <summary>
        /// Double-valued twin of GetFuncStringPara, with the same ref isdefault flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(214)]
        public virtual extern double GetFuncDoublePara(int index, ref int isdefault);
        /// <summary>
        /// Parameterless int result, like MoveFirst and MoveLast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(215)]
        public virtual extern int MovePrev();
        /// <summary>
        /// Parameterless int result; the position it advances lives in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(216)]
        public virtual extern int MoveNext();
        /// <summary>
        /// No arguments. Valid fieldindex values for the field getters are bounded by this count
        /// natively; nothing here checks them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(217)]
        public virtual extern int GetFieldCount();
        /// <summary>
        /// Maps a field index to a BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(218)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldName(int fieldindex);
        /// <summary>
        /// Returns bool. COM interop marshals it by default as VARIANT_BOOL, so a native -1 arrives
        /// as true and 0 as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(219)]
        public virtual extern bool IsEOF();
        /// <summary>
        /// bool result, marshaled like IsEOF.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern bool IsBOF();
        /// <summary>
        /// int flag withReplaceButton; FindDialogEx further down adds a search string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(221)]
        public virtual extern void FindDialog(int withReplaceButton);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(222)]
        public virtual extern void CloseFindDialog();
        /// <summary>
        /// Address, then imageindex, style and two alignment ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(223)]
        public virtual extern void SetCellImage(int col, int row, int sheet, int imageindex, int style, int halign, int valign);
        /// <summary>
        /// Takes an image file path and returns an int. DeleteImage, SaveImageFile and UpdateImage
        /// take int image indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(224)]
        public virtual extern int AddImage([MarshalAs(UnmanagedType.BStr)] string imagefile);
        /// <summary>
        /// Address, then three BSTRs in the order celltext, url, tip.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(225)]
        public virtual extern void SetCellHyperLink(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string celltext, [MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string tip);
        /// <summary>
        /// Address plus a BSTR note.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(226)]
        public virtual extern void SetCellNote(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string note);
        /// <summary>
        /// Returns the note as a BSTR for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(227)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellNote(int col, int row, int sheet);
        /// <summary>
        /// Parameterless int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(228)]
        public virtual extern int GetTotalSheets();
        /// <summary>
        /// The first int is the direction flag, spelled assending, then the key column, then the
        /// range corners as startcol, startrow, endCol, endRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(229)]
        public virtual extern void SortCol(int assending, int col, int startcol, int startrow, int endCol, int endRow);
        /// <summary>
        /// Same layout as SortCol, with a key row in the second position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern void SortRow(int assending, int row, int startcol, int startrow, int endCol, int endRow);
        /// <summary>
        /// Returns one BSTR, even though SetCellHyperLink takes three strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(231)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellHyperLink(int col, int row, int sheet);
        /// <summary>
        /// Flag first, then sheet, as in every Show member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(232)]
        public virtual extern void ShowSheetLabel(int show, int sheet);
        /// <summary>
        /// Getter taking only the sheet and returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(233)]
        public virtual extern int GetSheetLabelState(int sheet);
        /// <summary>
        /// int show flag, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(234)]
        public virtual extern void ShowTopLabel(int show, int sheet);
        /// <summary>
        /// Getter for the int state of the given sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(235)]
        public virtual extern int GetTopLabelState(int sheet);
        /// <summary>
        /// int show flag, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(236)]
        public virtual extern void ShowSideLabel(int show, int sheet);
        /// <summary>
        /// Getter for the int state of the given sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(237)]
        public virtual extern int GetSideLabelState(int sheet);
        /// <summary>
        /// int show flag, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(238)]
        public virtual extern void ShowVScroll(int show, int sheet);
        /// <summary>
        /// Getter for the int state of the given sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(239)]
        public virtual extern int GetVScrollState(int sheet);
        /// <summary>
        /// int show flag, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(240)]
        public virtual extern void ShowHScroll(int show, int sheet);
        /// <summary>
        /// Getter for the int state of the given sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(241)]
        public virtual extern int GetHScrollState(int sheet);
        /// <summary>
        /// int show flag, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(242)]
        public virtual extern void ShowGridLine(int show, int sheet);
        /// <summary>
        /// Getter for the int state of the given sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(243)]
        public virtual extern int GetGridLineState(int sheet);
        /// <summary>
        /// Only the show flag; unlike the other Show members, no sheet is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(244)]
        public virtual extern void ShowPageBreak(int show);
        /// <summary>
        /// Parameterless getter paired with ShowPageBreak.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(245)]
        public virtual extern int GetPageBreakState();
        /// <summary>
        /// Here the sheet comes first and the BSTR label second, the reverse of the Show members'
        /// flag-then-sheet order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(246)]
        public virtual extern void SetSheetLabel(int sheet, [MarshalAs(UnmanagedType.BStr)] string label);
        /// <summary>
        /// Returns the label as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(247)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSheetLabel(int sheet);
        /// <summary>
        /// Returns an int; SetModified further down writes an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(248)]
        public virtual extern int IsModified();
        /// <summary>
        /// The sheet comes first, then type and height. This differs from SetRowHeight, whose value
        /// comes before the row and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(249)]
        public virtual extern void SetDefaultRowHeight(int sheet, int type, int height);
        /// <summary>
        /// Same sheet, type, value order as SetDefaultRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(250)]
        public virtual extern void SetDefaultColWidth(int sheet, int type, int width);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(251)]
        public virtual extern void SetRowPageBreak(int row, int @set);
        /// <summary>
        /// Takes a row only and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(252)]
        public virtual extern int IsRowPageBreak(int row);
        /// <summary>
        /// Column twin of SetRowPageBreak.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(253)]
        public virtual extern void SetColPageBreak(int col, int @set);
        /// <summary>
        /// Column twin of IsRowPageBreak.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(254)]
        public virtual extern int IsColPageBreak(int col);
        /// <summary>
        /// Start and end column, with no sheet argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(255)]
        public virtual extern void SetFixedCol(int startcol, int endCol);
        /// <summary>
        /// Both values come back through refs that must be assigned first; the int return is
        /// separate from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(256)]
        public virtual extern int GetFixedCol(ref int startcol, ref int endCol);
        /// <summary>
        /// Start and end row, with no sheet argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(257)]
        public virtual extern void SetFixedRow(int startrow, int endRow);
        /// <summary>
        /// Row twin of GetFixedCol, with the same ref and return layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(258)]
        public virtual extern int GetFixedRow(ref int startrow, ref int endRow);
        /// <summary>
        /// Sheet first, then mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(259)]
        public virtual extern void SetSelectMode(int sheet, int mode);
        /// <summary>
        /// Getter taking the sheet, returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(260)]
        public virtual extern int GetSelectMode(int sheet);
        /// <summary>
        /// Range corners as startcol, startrow, endCol, endRow, then type, size and colorindex. The
        /// colour is an index here, not a raw colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(261)]
        public virtual extern void DrawGridLine(int startcol, int startrow, int endCol, int endRow, int type, int size, int colorindex);
        /// <summary>
        /// Same corners as DrawGridLine plus type. The size and colour arguments are absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(262)]
        public virtual extern void ClearGridLine(int startcol, int startrow, int endCol, int endRow, int type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(263)]
        public virtual extern void D(int col, int row, int sheet, double dblValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(264)]
        public virtual extern void S(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(265)]
        public virtual extern void Invalidate();
        /// <summary>
        /// Returns a BSTR string and takes no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(266)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileName();
        /// <summary>
        /// Lowercase name. It also matches SaveFile's closefile parameter, which is legal because
        /// that parameter lives in another scope.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(267)]
        public virtual extern void closefile();
        /// <summary>
        /// Filename, then start and count, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(268)]
        public virtual extern int AppendSheetFromFile([MarshalAs(UnmanagedType.BStr)] string filename, int start, int count);
        /// <summary>
        /// Destination comes before source here. This is the reverse of CopySheetFromFile, where
        /// sheetFrom precedes sheetTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(269)]
        public virtual extern void CopySheet(int dest, int src);
        /// <summary>
        /// Old index first, new index second.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(270)]
        public virtual extern void SetSheetIndex(int oldindex, int newindex);
        /// <summary>
        /// Column and row only, with no sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(271)]
        public virtual extern void FormulaWizard(int col, int row);
        /// <summary>
        /// Sheet index, then a BSTR password; returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(272)]
        public virtual extern void ProtectSheet(int index, [MarshalAs(UnmanagedType.BStr)] string pwd);
        /// <summary>
        /// Same arguments as ProtectSheet but returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(273)]
        public virtual extern int UnProtectSheet(int index, [MarshalAs(UnmanagedType.BStr)] string pwd);
        /// <summary>
        /// Returns an int rather than bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(274)]
        public virtual extern int IsSheetProtect(int index);
        /// <summary>
        /// Sheet index first, then a double scale; GetScreenScale returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(275)]
        public virtual extern void SetScreenScale(int sheetindex, double scale);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(276)]
        public virtual extern void ResetContent();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(277)]
        public virtual extern int ImportTextDlg();
        /// <summary>
        /// Order is type, split string, filename, maxcols. The separator comes before the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(278)]
        public virtual extern int ImportTextFile(int type, [MarshalAs(UnmanagedType.BStr)] string splitstr, [MarshalAs(UnmanagedType.BStr)] string filename, int maxcols);
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(279)]
        public virtual extern int ImportExcelDlg();
        /// <summary>
        /// Parameterless dialog call returning an int; the name is spelled BacthExcelDlg.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(280)]
        public virtual extern int BacthExcelDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(281)]
        public virtual extern int ExportTextDlg();
        /// <summary>
        /// One BSTR path, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(282)]
        public virtual extern int ExportHtmlFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Split string first, then filename, then an int valuestyle, matching ImportTextFile's
        /// separator-before-path order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(283)]
        public virtual extern int ExportTextFile([MarshalAs(UnmanagedType.BStr)] string splitstr, [MarshalAs(UnmanagedType.BStr)] string filename, int valuestyle);
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(284)]
        public virtual extern int ExportExcelDlg();
        /// <summary>
        /// Dialog call whose result is a BSTR string rather than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(285)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string InsertSpecialCharDlg();
        /// <summary>
        /// Column, row and a BSTR, with no sheet, returning bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(286)]
        public virtual extern bool InsertString(int col, int row, [MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// The parameter named Cell shares the interface's name. Inside this signature it is just a
        /// BSTR, followed by an int sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(287)]
        public virtual extern bool GoTo([MarshalAs(UnmanagedType.BStr)] string Cell, int sheet);
        /// <summary>
        /// One int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(288)]
        public virtual extern void Clear(int option);
        /// <summary>
        /// One int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(289)]
        public virtual extern void Fill(int option);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(290)]
        public virtual extern void CellPropertyDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(291)]
        public virtual extern int BatchInputFormulaDlg();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(292)]
        public virtual extern void FormulaFillSerial();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(293)]
        public virtual extern void SetCellFormulaShowDlg();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(294)]
        public virtual extern void SetCellFormulaColorDlg();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(295)]
        public virtual extern void FormulaListDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(296)]
        public virtual extern int SortStyleSheetDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(297)]
        public virtual extern int SortValueSheetDlg();
        /// <summary>
        /// Parameterless dialog call returning an int; the name is spelled BlanceDlg.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(298)]
        public virtual extern int BlanceDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(299)]
        public virtual extern int RangeRotateDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(300)]
        public virtual extern int RangeSortDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern int RangeQueryDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern int RangeClassSumDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern int Range3DSumDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern int Range3DViewDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern int Range3DEasySumDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern int Range3DQueryDlg();
        /// <summary>
        /// Parameterless, but with no result, unlike Range3DQueryDlg above it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern void Sheet3DQueryDlg();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(308)]
        public virtual extern void FillSerialDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(309)]
        public virtual extern int WzdGetDataFromDBDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern int WzdBigFontDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern int WzdLabelDlg();
        /// <summary>
        /// Parameterless with no result, unlike the other Wzd calls around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(312)]
        public virtual extern void WzdBarCodeDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(313)]
        public virtual extern int WzdChartDlg();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(314)]
        public virtual extern void FillBetweenSheet();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(315)]
        public virtual extern void DrawLineDlg();
        /// <summary>
        /// Parameterless dialog call returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(316)]
        public virtual extern int HyperlinkDlg();
        /// <summary>
        /// Column and row in, BSTR label out, with no sheet; CellToLabelEx adds the sheet as its
        /// first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(317)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CellToLabel(int col, int row);
        /// <summary>
        /// Label in, column and row out through refs, bool result. The refs must be assigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(318)]
        public virtual extern bool LabelToCell([MarshalAs(UnmanagedType.BStr)] string CellLabel, ref int col, ref int row);
        /// <summary>
        /// Returns the double scale for a sheet index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(319)]
        public virtual extern double GetScreenScale(int sheetindex);
        /// <summary>
        /// Takes one int image index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(320)]
        public virtual extern void DeleteImage(int index);
        /// <summary>
        /// Start and end row with no sheet. IsRowHidden, by contrast, takes a sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(321)]
        public virtual extern void SetRowHidden(int startrow, int endRow);
        /// <summary>
        /// Same start and end arguments as SetRowHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(322)]
        public virtual extern void SetRowUnhidden(int startrow, int endRow);
        /// <summary>
        /// Column twin of SetRowHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(323)]
        public virtual extern void SetColHidden(int startcol, int endCol);
        /// <summary>
        /// Column twin of SetRowUnhidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(324)]
        public virtual extern void SetColUnhidden(int startcol, int endCol);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(325)]
        public virtual extern void FormatPainter();
        /// <summary>
        /// Image index, option, then sheet index last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(326)]
        public virtual extern void SetBackImage(int imageindex, int option, int sheetindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(327)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFormula(int col, int row, int sheet);
        /// <summary>
        /// One int flag; IsModified returns an int as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(328)]
        public virtual extern void SetModified(int flag);
        /// <summary>
        /// Takes a BSTR function name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(329)]
        public virtual extern void DelUserFunction([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Unlike GetCellDataType, a filename leads, followed by the usual col, row, sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(330)]
        public virtual extern int GetCellDataTypeEx([MarshalAs(UnmanagedType.BStr)] string filename, int col, int row, int sheet);
        /// <summary>
        /// Filename first, then the address, returning a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(331)]
        public virtual extern double GetCellDoubleEx([MarshalAs(UnmanagedType.BStr)] string filename, int col, int row, int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(332)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellStringEx([MarshalAs(UnmanagedType.BStr)] string filename, int col, int row, int sheet);
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(333)]
        public virtual extern void SetCellImageDlg();
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(334)]
        public virtual extern void SetGridBackImageDlg();
        /// <summary>
        /// Address, then BSTR text, with an int result. GetFormula reads text back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(335)]
        public virtual extern int SetFormula(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Sheet index first, then filename, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(336)]
        public virtual extern int SaveSheet(int sheetindex, [MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// An int index and a BSTR expression. The same int index is what SetCellTextColorExpr and
        /// SetCellBackColorExpr take as colorexprindex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(337)]
        public virtual extern void SetColorExpr(int index, [MarshalAs(UnmanagedType.BStr)] string exprstr);
        /// <summary>
        /// Returns the BSTR stored under an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(338)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColorExpr(int index);
        /// <summary>
        /// Address, then the int expression index defined through SetColorExpr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(339)]
        public virtual extern void SetCellTextColorExpr(int col, int row, int sheet, int colorexprindex);
        /// <summary>
        /// Returns the int expression index for the cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(340)]
        public virtual extern int GetCellTextColorExpr(int col, int row, int sheet);
        /// <summary>
        /// Same shape as SetCellTextColorExpr, on dispatch id 341.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(341)]
        public virtual extern void SetCellBackColorExpr(int col, int row, int sheet, int colorexprindex);
        /// <summary>
        /// Getter on dispatch id 342.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(342)]
        public virtual extern int GetCellBackColorExpr(int col, int row, int sheet);
        /// <summary>
        /// Sheet index first, then an int repeat flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(343)]
        public virtual extern void SetMergeRangePrintAttr(int sheetindex, int repeat);
        /// <summary>
        /// Returns an int per sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(344)]
        public virtual extern int GetMergeRangePrintAttr(int sheetindex);
        /// <summary>
        /// Address plus an int flag named active.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(345)]
        public virtual extern void SetCellActive(int col, int row, int sheet, int active);
        /// <summary>
        /// Returns an int for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(346)]
        public virtual extern int GetCellActive(int col, int row, int sheet);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(347)]
        public virtual extern void SaveEdit();
        /// <summary>
        /// Named like a bool but typed int, so pass 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(348)]
        public virtual extern void SetShowFormula(int bShow);
        /// <summary>
        /// Returns an int, matching the setter's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(349)]
        public virtual extern int GetShowFormula();
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. Passing it by ref lets the native
        /// side replace the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(350)]
        public virtual extern int SaveToBuffer([MarshalAs(UnmanagedType.Struct)] ref object data);
        /// <summary>
        /// Takes the VARIANT by value, so the native side cannot replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(351)]
        public virtual extern int ReadFromBuffer([MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// Two refs receive the row pair set by PrintSetTopTitle; assign both before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(352)]
        public virtual extern void PrintGetTopTitle(ref int startrow, ref int endRow);
        /// <summary>
        /// Two refs receive the pair set by PrintSetBottomTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(353)]
        public virtual extern void PrintGetBottomTitle(ref int startrow, ref int endRow);
        /// <summary>
        /// Two refs receive the column pair set by PrintSetLeftTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(354)]
        public virtual extern void PrintGetLeftTitle(ref int startcol, ref int endCol);
        /// <summary>
        /// Two refs receive the column pair set by PrintSetRightTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(355)]
        public virtual extern void PrintGetRightTitle(ref int startcol, ref int endCol);
        /// <summary>
        /// Address plus an int text direction code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(356)]
        public virtual extern void SetCellTextOrientation(int col, int row, int sheet, int textdir);
        /// <summary>
        /// Returns the int code for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(357)]
        public virtual extern int GetCellTextOrientation(int col, int row, int sheet);
        /// <summary>
        /// The column and row come back by ref, with an int result. Continue with
        /// GetNextSelectedCell on the same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(358)]
        public virtual extern int GetFirstSelectedCell(ref int col, ref int row);
        /// <summary>
        /// Same ref layout as GetFirstSelectedCell. The refs are passed again on each call, and the
        /// native side writes the next position into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(359)]
        public virtual extern int GetNextSelectedCell(ref int col, ref int row);
        /// <summary>
        /// Search text, then four int codes in the order direction, mode, range, option, with an
        /// int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(360)]
        public virtual extern int Find([MarshalAs(UnmanagedType.BStr)] string SearchText, int SearchDir, int SearchMode, int SearchRange, int SearchOption);
        /// <summary>
        /// Parameterless int getter; PrintPara takes four ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(361)]
        public virtual extern int GetPrintPara();
        /// <summary>
        /// Parameterless int getter; PrintLabel takes two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(362)]
        public virtual extern int GetPrintLabel();
        /// <summary>
        /// Returns the printer name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(363)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPrinter();
        /// <summary>
        /// One BSTR result, while PrintSetHead takes three parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(364)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrintGetHeader();
        /// <summary>
        /// One BSTR result, while PrintSetFoot takes three parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(365)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrintGetFooter();
        /// <summary>
        /// Address plus an int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(366)]
        public virtual extern void SetCellPrintHide(int col, int row, int sheet, int option);
        /// <summary>
        /// Returns an int for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(367)]
        public virtual extern int GetCellPrintHide(int col, int row, int sheet);
        /// <summary>
        /// Start and end ints with no sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(368)]
        public virtual extern void AddRowCompages(int start, int end);
        /// <summary>
        /// Same start and end pair as AddRowCompages.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(369)]
        public virtual extern void DeleteRowCompages(int start, int end);
        /// <summary>
        /// Column twin of AddRowCompages.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(370)]
        public virtual extern void AddColCompages(int start, int end);
        /// <summary>
        /// Column twin of DeleteRowCompages.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(371)]
        public virtual extern void DeleteColCompages(int start, int end);
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(372)]
        public virtual extern void RemoveRowCompages();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(373)]
        public virtual extern void RemoveColCompages();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(374)]
        public virtual extern void RemoveAllCompages();
        /// <summary>
        /// Unlike the per-cell members, the sheet comes first among the refs, as sheet, col, row.
        /// All three must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(375)]
        public virtual extern bool LabelToCellEx([MarshalAs(UnmanagedType.BStr)] string CellLabel, ref int sheet, ref int col, ref int row);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(376)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CellToLabelEx(int sheet, int col, int row);
        /// <summary>
        /// Label in, four corner refs out in the order col1, row1, col2, row2, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(377)]
        public virtual extern bool LabelToArea([MarshalAs(UnmanagedType.BStr)] string AreaLabel, ref int col1, ref int row1, ref int col2, ref int row2);
        /// <summary>
        /// Like LabelToArea, but with a leading ref sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(378)]
        public virtual extern bool LabelToAreaEx([MarshalAs(UnmanagedType.BStr)] string AreaLabel, ref int sheet, ref int col1, ref int row1, ref int col2, ref int row2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(379)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AreaToLabel(int col1, int row1, int col2, int row2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(380)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AreaToLabelEx(int sheet, int col1, int row1, int col2, int row2);
        /// <summary>
        /// Parameterless dialog call with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(381)]
        public virtual extern void DefineVariableDlg();
        /// <summary>
        /// Name first, then col, row, sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(382)]
        public virtual extern bool DefineCellVar([MarshalAs(UnmanagedType.BStr)] string name, int col, int row, int sheet);
        /// <summary>
        /// Name, four corners, then sheet last, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(383)]
        public virtual extern bool DefineAreaVar([MarshalAs(UnmanagedType.BStr)] string name, int col1, int row1, int col2, int row2, int sheet);
        /// <summary>
        /// Name and a double value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(384)]
        public virtual extern bool DefineDoubleVar([MarshalAs(UnmanagedType.BStr)] string name, double value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(385)]
        public virtual extern bool DefineStringVar([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string @string);
        /// <summary>
        /// Name in, column, row and sheet out by ref, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(386)]
        public virtual extern bool GetCellVar([MarshalAs(UnmanagedType.BStr)] string name, ref int col, ref int row, ref int sheet);
        /// <summary>
        /// Name in, four corners and sheet out by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(387)]
        public virtual extern bool GetAreaVar([MarshalAs(UnmanagedType.BStr)] string name, ref int col1, ref int row1, ref int col2, ref int row2, ref int sheet);
        /// <summary>
        /// The double value comes back by ref, so initialise it before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(388)]
        public virtual extern bool GetDoubleVar([MarshalAs(UnmanagedType.BStr)] string name, ref double value);
        /// <summary>
        /// The value arrives as a by-ref BSTR, so the managed variable must be assigned before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(389)]
        public virtual extern bool GetStringVar([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] ref string @string);
        /// <summary>
        /// Takes an int index; GetIndex maps a name to an index of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(390)]
        public virtual extern void DeleteVar(int index);
        /// <summary>
        /// For a given index, writes a BSTR name and an int type back through refs and returns
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(391)]
        public virtual extern bool EnumVar(int index, [MarshalAs(UnmanagedType.BStr)] ref string name, ref int type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindCellVar(int col, int row, int sheet);
        /// <summary>
        /// Corners and sheet in, name out through a by-ref BSTR, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(393)]
        public virtual extern bool FindAreaVar(int col1, int row1, int col2, int row2, int sheet, [MarshalAs(UnmanagedType.BStr)] ref string name);
        /// <summary>
        /// Parameterless int result; EnumVar takes indexes of the same int type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(394)]
        public virtual extern int GetVarCount();
        /// <summary>
        /// Maps a BSTR name to an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(395)]
        public virtual extern int GetIndex([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The chart members below mostly take the value first, then the chart index, then the
        /// sheet. Here that is nType, index, sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(396)]
        public virtual extern bool SetChartType(int nType, int index, int sheet);
        /// <summary>
        /// Chart index then sheet, returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(397)]
        public virtual extern int GetChartType(int index, int sheet);
        /// <summary>
        /// Corners then sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(398)]
        public virtual extern bool CreateChart(int col1, int row1, int col2, int row2, int sheet);
        /// <summary>
        /// Chart index then sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(399)]
        public virtual extern bool DeleteChart(int index, int sheet);
        /// <summary>
        /// Chart index then sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(400)]
        public virtual extern bool ReDrawChart(int index, int sheet);
        /// <summary>
        /// Four corners, then chart index, then sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(401)]
        public virtual extern bool SetChartDataArea(int col1, int row1, int col2, int row2, int index, int sheet);
        /// <summary>
        /// The four refs come first, followed by chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(402)]
        public virtual extern bool GetChartDataArea(ref int col1, ref int row1, ref int col2, ref int row2, int index, int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(403)]
        public virtual extern int GetChartCount(int sheet);
        /// <summary>
        /// Value, then index, then sheet, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(404)]
        public virtual extern bool SetSeriesOri(int nOri, int index, int sheet);
        /// <summary>
        /// Chart index and sheet, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(405)]
        public virtual extern int GetSeriesOri(int index, int sheet);
        /// <summary>
        /// Takes the name plus three indexes, in the order seriesindex, index, sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(406)]
        public virtual extern bool SetSeriesName([MarshalAs(UnmanagedType.BStr)] string name, int seriesindex, int index, int sheet);
        /// <summary>
        /// The name comes back as a by-ref BSTR, with seriesindex before the chart index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(407)]
        public virtual extern bool GetSeriesName([MarshalAs(UnmanagedType.BStr)] ref string name, int seriesindex, int index, int sheet);
        /// <summary>
        /// Chart index and sheet, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(408)]
        public virtual extern int GetSeriesCount(int index, int sheet);
        /// <summary>
        /// Four corners, then chart index and sheet, following SetChartDataArea.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(409)]
        public virtual extern bool SetXLabelArea(int col1, int row1, int col2, int row2, int index, int sheet);
        /// <summary>
        /// The four refs come first, as in GetChartDataArea.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern bool GetXLabelArea(ref int col1, ref int row1, ref int col2, ref int row2, int index, int sheet);
        /// <summary>
        /// Takes a BSTR title; the name is spelled Tittle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(411)]
        public virtual extern void SetChartTittle([MarshalAs(UnmanagedType.BStr)] string strTittle, int index, int sheet);
        /// <summary>
        /// The title comes back as a by-ref BSTR, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(412)]
        public virtual extern bool GetChartTittle([MarshalAs(UnmanagedType.BStr)] ref string strTittle, int index, int sheet);
        /// <summary>
        /// Same layout as SetChartTittle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(413)]
        public virtual extern void SetXAxisTittle([MarshalAs(UnmanagedType.BStr)] string strTittle, int index, int sheet);
        /// <summary>
        /// Same layout as GetChartTittle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(414)]
        public virtual extern bool GetXAxisTittle([MarshalAs(UnmanagedType.BStr)] ref string strTittle, int index, int sheet);
        /// <summary>
        /// Same layout as SetChartTittle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(415)]
        public virtual extern void SetYAxisTittle([MarshalAs(UnmanagedType.BStr)] string strTittle, int index, int sheet);
        /// <summary>
        /// Same layout as GetChartTittle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(416)]
        public virtual extern bool GetYAxisTittle([MarshalAs(UnmanagedType.BStr)] ref string strTittle, int index, int sheet);
        /// <summary>
        /// bShow is a real bool here, marshaled by default as VARIANT_BOOL, unlike the int show
        /// flags of the sheet-level Show members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(417)]
        public virtual extern void ShowChartTittle(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(418)]
        public virtual extern void ShowXAxisTittle(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(419)]
        public virtual extern void ShowYAxisTittle(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(420)]
        public virtual extern void ShowXAxis(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(421)]
        public virtual extern void ShowYAxis(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(422)]
        public virtual extern void ShowChartMainGrid(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(423)]
        public virtual extern void ShowChartHypGrid(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(424)]
        public virtual extern void ShowLegend(bool bShow, int index, int sheet);
        /// <summary>
        /// bool flag, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(425)]
        public virtual extern void ShowDataSign(bool bShow, int index, int sheet);
        /// <summary>
        /// Font name as a BSTR and size as an int, unlike SetCellFontSize's float.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(426)]
        public virtual extern void SetChartFont([MarshalAs(UnmanagedType.BStr)] string fontname, int fontsize, int index, int sheet);
        /// <summary>
        /// Name and size both come back by ref, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(427)]
        public virtual extern bool GetChartFont([MarshalAs(UnmanagedType.BStr)] ref string fontname, ref int fontsize, int index, int sheet);
        /// <summary>
        /// An int rgb value, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(428)]
        public virtual extern void SetChartFontColor(int rgb, int index, int sheet);
        /// <summary>
        /// Returns nothing; the colour comes back only through the ref rgb.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(429)]
        public virtual extern void GetChartFontColor(ref int rgb, int index, int sheet);
        /// <summary>
        /// Four corners, then chart index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(430)]
        public virtual extern void MoveChartOnArea(int col1, int row1, int col2, int row2, int index, int sheet);
        /// <summary>
        /// Chart index and sheet only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(431)]
        public virtual extern void FillGridWithChart(int index, int sheet);
        /// <summary>
        /// Like SetChartFont, with an int elementtype inserted before the chart index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(432)]
        public virtual extern void SetChartElementFont([MarshalAs(UnmanagedType.BStr)] string fontname, int fontsize, int elementtype, int index, int sheet);
        /// <summary>
        /// Name and size come back by ref and there is no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(433)]
        public virtual extern void GetChartElementFont([MarshalAs(UnmanagedType.BStr)] ref string fontname, ref int fontsize, int elementtype, int index, int sheet);
        /// <summary>
        /// Four ref ints in the order underline, italic, bold, strikeout, then elementtype, index
        /// and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(434)]
        public virtual extern void GetChartElementFontStyle(ref int underline, ref int italic, ref int bold, ref int strikeout, int elementtype, int index, int sheet);
        /// <summary>
        /// rgb, then elementtype, index and sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(435)]
        public virtual extern void SetChartElementFontColor(int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// The colour comes back through the ref rgb, with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(436)]
        public virtual extern void GetChartElementFontColor(ref int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// Same layout as SetChartElementFontColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(437)]
        public virtual extern void SetChartBorderColor(int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// The colour comes back through the ref rgb.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(438)]
        public virtual extern void GetChartBorderColor(ref int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// Same layout as SetChartBorderColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(439)]
        public virtual extern void SetChartBkColor(int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// The colour comes back through the ref rgb.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(440)]
        public virtual extern void GetChartBkColor(ref int rgb, int elementtype, int index, int sheet);
        /// <summary>
        /// Path, chart index and sheet, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(441)]
        public virtual extern int SaveChartAsBitmapFile([MarshalAs(UnmanagedType.BStr)] string filename, int index, int sheet);
        /// <summary>
        /// Style flags are ints in the same underline, italic, bold, strikeout order that
        /// GetChartElementFontStyle writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(442)]
        public virtual extern void SetChartElementFontStyle(int underline, int italic, int bold, int strikeout, int elementtype, int index, int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(443)]
        public virtual extern int GetTopChartIndex(int sheet);
        /// <summary>
        /// One int parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(444)]
        public virtual extern void PrintSetSheetOpt(int para);
        /// <summary>
        /// Parameterless int getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(445)]
        public virtual extern int PrintGetSheetOpt();
        /// <summary>
        /// Label, then the indexes from innermost to outermost: pointIndex, seriesindex,
        /// chartIndex, sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(446)]
        public virtual extern void SetDataSign([MarshalAs(UnmanagedType.BStr)] string label, int pointIndex, int seriesindex, int chartIndex, int sheet);
        /// <summary>
        /// Same index order as SetDataSign, with the label coming back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(447)]
        public virtual extern void GetDataSign([MarshalAs(UnmanagedType.BStr)] ref string label, int pointIndex, int seriesindex, int chartIndex, int sheet);
        /// <summary>
        /// Path, sheet, then start and count, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(448)]
        public virtual extern bool ExportPdfFile([MarshalAs(UnmanagedType.BStr)] string filename, int sheet, int start, int count);
        /// <summary>
        /// Path and sheet, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(449)]
        public virtual extern bool ExportCSVFile([MarshalAs(UnmanagedType.BStr)] string filename, int sheet);
        /// <summary>
        /// Path and sheet, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(450)]
        public virtual extern bool ImportCSVFile([MarshalAs(UnmanagedType.BStr)] string filename, int sheet);
        /// <summary>
        /// Takes one bool, marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(451)]
        public virtual extern void SetUseInDephi(bool bDephi);
        /// <summary>
        /// Takes a row and a sheet and returns bool, while SetRowHidden takes no sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(452)]
        public virtual extern bool IsRowHidden(int row, int sheet);
        /// <summary>
        /// Column twin of IsRowHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(453)]
        public virtual extern bool IsColHidden(int col, int sheet);
        /// <summary>
        /// One BSTR, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(454)]
        public virtual extern bool InputFormulaToBar([MarshalAs(UnmanagedType.BStr)] string strFormula);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(455)]
        public virtual extern int PrintGetPages(int sheet);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(456)]
        public virtual extern bool OnIdle();
        /// <summary>
        /// Reads one margin chosen by an int flag, where PrintSetMargin writes all four at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(457)]
        public virtual extern int PrintGetMargin(int SideFlag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(458)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDroplistCellItemString(int col, int row, int sheet);
        /// <summary>
        /// One BSTR password.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(459)]
        public virtual extern void SetFilePassword([MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// One int, with no sheet. PrintGetPaperStartNo does take a sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(460)]
        public virtual extern void PrintSetPaperStartNo(int StartNo);
        /// <summary>
        /// Copies is a 16-bit short, so an int variable needs a cast such as `(short)n`. A constant
        /// like 2 converts implicitly, and values above 32767 cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(461)]
        public virtual extern void PrintSetPrintCopies(short Copies);
        /// <summary>
        /// Int type code, then a BSTR range, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(462)]
        public virtual extern int PrintSetPrintRange(int PrintType, [MarshalAs(UnmanagedType.BStr)] string PrintRange);
        /// <summary>
        /// Extends PrintPreview's two ints with a bool bEmbed, marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(463)]
        public virtual extern void PrintPreviewEx(int PageSetOption, int valuesheet, bool bEmbed);
        /// <summary>
        /// Extends FindDialog with a BSTR search string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(464)]
        public virtual extern void FindDialogEx(int withReplaceButton, [MarshalAs(UnmanagedType.BStr)] string strFind);
        /// <summary>
        /// Find and replace strings as two BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(465)]
        public virtual extern void ReplaceDialog([MarshalAs(UnmanagedType.BStr)] string strFind, [MarshalAs(UnmanagedType.BStr)] string strReplace);
        /// <summary>
        /// Four refs come back in the order left, top, right, bottom, then two bool flags. Assign
        /// the refs first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(466)]
        public virtual extern void GetCellRect(int col, int row, ref int left, ref int top, ref int right, ref int bottom, bool bWithJoin, bool bIntersect);
        /// <summary>
        /// Range corners, then sheet, then an int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(467)]
        public virtual extern void ClearArea(int startcol, int startrow, int endCol, int endRow, int sheet, int option);
        /// <summary>
        /// Extends PrintRange with a fifth sheet argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(468)]
        public virtual extern void PrintRangeEx(int col1, int row1, int col2, int row2, int sheet);
        /// <summary>
        /// The sheet comes first here, and the four corners come back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(469)]
        public virtual extern void GetPrintRangeEx(int sheet, ref int col1, ref int row1, ref int col2, ref int row2);
        /// <summary>
        /// Sheet and an int page selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(470)]
        public virtual extern void PrintPageSetupEx(int sheet, int iSelectPage);
        /// <summary>
        /// BSTR name in, int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(471)]
        public virtual extern int GetVarType([MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Selects by BSTR sheet name, where SetCurSheet takes an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(472)]
        public virtual extern void SetCurSheetEx([MarshalAs(UnmanagedType.BStr)] string SheetName);
        /// <summary>
        /// Maps a BSTR sheet name to an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(473)]
        public virtual extern int GetSheetIndex([MarshalAs(UnmanagedType.BStr)] string SheetName);
        /// <summary>
        /// Path, start and count, then IntStart typed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(474)]
        public virtual extern int InsertSheetFromFile([MarshalAs(UnmanagedType.BStr)] string filename, int start, int count, int IntStart);
        /// <summary>
        /// The filename moves to third place, and IntStart is a 16-bit short here rather than the
        /// int used in InsertSheetFromFile and InsertSheetToFileEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(475)]
        public virtual extern int InsertSheetToFile(int start, int count, [MarshalAs(UnmanagedType.BStr)] string filename, short IntStart);
        /// <summary>
        /// Start and count first, then the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(476)]
        public virtual extern int AppendSheetToFile(int start, int count, [MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Path, then sheetFrom before sheetTo, with a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(477)]
        public virtual extern bool CopySheetFromFile([MarshalAs(UnmanagedType.BStr)] string filename, int sheetFrom, int sheetTo);
        /// <summary>
        /// Two ints in the order Section, TypeCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(478)]
        public virtual extern void SetGridCursor(int Section, int TypeCursor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(479)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellTip(int col, int row, int sheet);
        /// <summary>
        /// Address plus a BSTR tip.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(480)]
        public virtual extern void SetCellTip(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string strTip);
        /// <summary>
        /// Column and row only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(481)]
        public virtual extern void StartEdit(int col, int row);
        /// <summary>
        /// Same argument layout as CopySheetFromFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(482)]
        public virtual extern bool CopySheetToFile([MarshalAs(UnmanagedType.BStr)] string filename, int sheetFrom, int sheetTo);
        /// <summary>
        /// Image index, then path, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(483)]
        public virtual extern bool SaveImageFile(int imageindex, [MarshalAs(UnmanagedType.BStr)] string imagefile);
        /// <summary>
        /// int show flag then sheet, like the other Show members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(484)]
        public virtual extern void ShowFixedLines(int show, int sheet);
        /// <summary>
        /// Getter taking the sheet, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(485)]
        public virtual extern int GetFixedLinesState(int sheet);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(486)]
        public virtual extern bool PrintSetDefaultPrinter();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(487)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDefaultFontName();
        /// <summary>
        /// Parameterless int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(488)]
        public virtual extern int GetDefaultFontSize();
        /// <summary>
        /// Returns an int index for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(489)]
        public virtual extern int GetCellImageIndex(int col, int row, int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(490)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToExcelXML();
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(491)]
        public virtual extern int PrintGetHAlign(int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(492)]
        public virtual extern int PrintGetVAlign(int sheet);
        /// <summary>
        /// Takes a sheet, unlike its setter PrintSetPaperStartNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(493)]
        public virtual extern int PrintGetPaperStartNo(int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(494)]
        public virtual extern int PrintGetPageBreak(int sheet);
        /// <summary>
        /// Int side flag then sheet, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(495)]
        public virtual extern int PrintGetPrintArea(int tagSide, int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(496)]
        public virtual extern int PrintGetAdjustPageLen(int sheet);
        /// <summary>
        /// One BSTR path, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(497)]
        public virtual extern bool ReadDBFFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(498)]
        public virtual extern int PrintGetPaperWidth(int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(499)]
        public virtual extern int PrintGetPaperHeight(int sheet);
        /// <summary>
        /// Width and height before sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(500)]
        public virtual extern void PrintSetCustomPaper(int width, int height, int sheet);
        /// <summary>
        /// Like AppendSheetFromFile, with the password placed right after the filename.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(501)]
        public virtual extern int AppendSheetFromFileEx([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, int start, int count);
        /// <summary>
        /// Start and count, then filename and password.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(502)]
        public virtual extern int AppendSheetToFileEx(int start, int count, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// Password after filename, with IntStart as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(503)]
        public virtual extern int InsertSheetFromFileEx([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, int start, int count, int IntStart);
        /// <summary>
        /// IntStart is an int here, unlike the short in InsertSheetToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(504)]
        public virtual extern int InsertSheetToFileEx(int start, int count, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, int IntStart);
        /// <summary>
        /// Password after filename, then sheetFrom and sheetTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(505)]
        public virtual extern bool CopySheetFromFileEx([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, int sheetFrom, int sheetTo);
        /// <summary>
        /// Same layout as CopySheetFromFileEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(506)]
        public virtual extern bool CopySheetToFileEx([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, int sheetFrom, int sheetTo);
        /// <summary>
        /// Extends SetSpinCell with a trailing int option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(507)]
        public virtual extern void SetSpinCellEx(int col, int row, int sheet, double min, double max, double step, int option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(508)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellString2(int col, int row, int sheet);
        /// <summary>
        /// Same address layout as GetCellDouble, on dispatch id 509.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(509)]
        public virtual extern double GetCellDouble2(int col, int row, int sheet);
        /// <summary>
        /// Image index, then path, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(510)]
        public virtual extern bool UpdateImage(int imageindex, [MarshalAs(UnmanagedType.BStr)] string imagefile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(511)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBtnCellString(int col, int row, int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(512)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCheckCellString(int col, int row, int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(513)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRadioCellString(int col, int row, int sheet);
        /// <summary>
        /// The parameter named DateTime is a BSTR string, not System.DateTime, so callers pass
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(514)]
        public virtual extern bool SetCellDateTime(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string DateTime);
        /// <summary>
        /// The value comes first and the sheet second, the reverse of SetSheetGridLineColor's
        /// sheet-then-rgb order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(515)]
        public virtual extern void SetSheetHideZero(int para, int sheet);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(516)]
        public virtual extern int GetSheetHideZero(int sheet);
        /// <summary>
        /// One BSTR, bool result; SaveToExcelXML produces a string of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(517)]
        public virtual extern bool ReadFromExcelXML([MarshalAs(UnmanagedType.BStr)] string ExcelXML);
        /// <summary>
        /// Sheet first, then rgb.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(518)]
        public virtual extern void SetSheetGridLineColor(int sheet, int rgb);
        /// <summary>
        /// Sheet only, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(519)]
        public virtual extern int GetSheetGridLineColor(int sheet);
        /// <summary>
        /// The value comes first, then the sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(520)]
        public virtual extern void PrintPara1(int para, int sheet);
        /// <summary>
        /// Takes an int language id, where the hidden Localize takes a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(521)]
        public virtual extern void LocalizeControl(int LangID);
        /// <summary>
        /// Address, BSTR xml, two image indexes (the first spelled nLeafIamgeIndex), then option.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(522)]
        public virtual extern void SetDroptreeCell(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string xml, int nLeafIamgeIndex, int nBranchImageIndex, int option);
        /// <summary>
        /// Path and sheet, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(523)]
        public virtual extern int ExportExcelFileEx([MarshalAs(UnmanagedType.BStr)] string filename, int sheet);
        /// <summary>
        /// Address in, bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(524)]
        public virtual extern bool GetXLineDisabled(int col, int row, int sheet);
        /// <summary>
        /// Address plus a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(525)]
        public virtual extern void SetXLineDisabled(int col, int row, int sheet, bool bDisable);
        /// <summary>
        /// One BSTR path, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(526)]
        public virtual extern bool IsFileProtected([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Address in, bool out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(527)]
        public virtual extern bool GetCellShowHide(int col, int row, int sheet);
        /// <summary>
        /// Address plus a bool bHide.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(528)]
        public virtual extern void SetCellShowHide(int col, int row, int sheet, bool bHide);
        /// <summary>
        /// Column and row only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(529)]
        public virtual extern void StartFormulaEdit(int col, int row);
        /// <summary>
        /// Column, row and a bool accept flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(530)]
        public virtual extern void EndFormulaEdit(int col, int row, bool accept);
        /// <summary>
        /// Position x, y and sheet, then three BSTRs in the order clsid, filepath, Descriptor. The
        /// class id is passed as text, not as a Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(531)]
        public virtual extern int CreateOleItem(int x, int y, int sheet, [MarshalAs(UnmanagedType.BStr)] string clsid, [MarshalAs(UnmanagedType.BStr)] string filepath, [MarshalAs(UnmanagedType.BStr)] string Descriptor);
        /// <summary>
        /// Takes the BSTR descriptor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(532)]
        public virtual extern void DeleteOleItem([MarshalAs(UnmanagedType.BStr)] string Descriptor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(533)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ActivateOleItem([MarshalAs(UnmanagedType.BStr)] string Descriptor, int flag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(534)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstOleItem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(535)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextOleItem();
        /// <summary>
        /// Descriptor and an int flag, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(536)]
        public virtual extern int GetOleItemState([MarshalAs(UnmanagedType.BStr)] string Descriptor, int flag);
        /// <summary>
        /// Descriptor, position x and y, size cx and cy, then flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(537)]
        public virtual extern bool MoveOleItem([MarshalAs(UnmanagedType.BStr)] string Descriptor, int x, int y, int cx, int cy, int flag);
        /// <summary>
        /// Takes the BSTR descriptor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(538)]
        public virtual extern void DeactivateOleItem([MarshalAs(UnmanagedType.BStr)] string Descriptor);
        /// <summary>
        /// Descriptor and two int masks, lAdd then lRemove.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(539)]
        public virtual extern bool SetOleItemStyle([MarshalAs(UnmanagedType.BStr)] string Descriptor, int lAdd, int lRemove);
        /// <summary>
        /// Both strings use LPWStr, a null-terminated UTF-16 pointer, rather than the BSTR used
        /// everywhere else in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(540)]
        public virtual extern bool ChangeOleItemDescriptor([MarshalAs(UnmanagedType.LPWStr)] string Descriptor, [MarshalAs(UnmanagedType.LPWStr)] string NewDescriptor);
        /// <summary>
        /// Name and XML source as BSTRs, then an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(541)]
        public virtual extern int RSDefXmlSet([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string xmlsrc, int flag);
        /// <summary>
        /// Takes one bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(542)]
        public virtual extern void SetWorkbookXLineEnable(bool bEnable);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(543)]
        public virtual extern bool IsWorkbookXLineEnable();
        /// <summary>
        /// Same start, count, sheetindex layout as InsertRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(544)]
        public virtual extern void InsertCleanRow(int startrow, int count, int sheetindex);
        /// <summary>
        /// Address plus an int expression index, as set through SetShowExpr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(545)]
        public virtual extern void SetCellShowExpr(int col, int row, int sheet, int showexprindex);
        /// <summary>
        /// An int index and a BSTR expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(546)]
        public virtual extern void SetShowExpr(int index, [MarshalAs(UnmanagedType.BStr)] string exprstr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(547)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetShowExpr(int index);
        /// <summary>
        /// Returns the int index for the addressed cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(548)]
        public virtual extern int GetCellShowExpr(int col, int row, int sheet);
        /// <summary>
        /// Sheet first, then a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(549)]
        public virtual extern void SetShowExprEnabled(int sheet, bool bEnable);
        /// <summary>
        /// Sheet only, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(550)]
        public virtual extern bool IsShowExprEnabled(int sheet);
        /// <summary>
        /// Takes a double line spacing after the address and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(551)]
        public virtual extern int SetCellTextLineSpace(int col, int row, int sheet, double linespace);
        /// <summary>
        /// Address in, int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(552)]
        public virtual extern int GetCellTextLineSpace(int col, int row, int sheet);
        /// <summary>
        /// Address plus an int flag, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(553)]
        public virtual extern int SetCellFontAutoZoom(int col, int row, int sheet, int autozoom);
        /// <summary>
        /// The getter returns bool while its setter takes an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(554)]
        public virtual extern bool IsCellFontAutoZoom(int col, int row, int sheet);
        /// <summary>
        /// Address, a BSTR name and an image index, int result. The name is the key that the other
        /// float-image members use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(555)]
        public virtual extern int SetCellFloatImage(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int imageindex);
        /// <summary>
        /// Sheet first, then name, then position and size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(556)]
        public virtual extern int MoveFloatImage(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int xpos, int ypos, int width, int height);
        /// <summary>
        /// Position and size come back through four refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(557)]
        public virtual extern int GetFloatImagePos(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, ref int xpos, ref int ypos, ref int width, ref int height);
        /// <summary>
        /// Sheet and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(558)]
        public virtual extern void DeleteFloatImage(int sheet, [MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(559)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstFloatImage(int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(560)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextFloatImage(int sheet);
        /// <summary>
        /// Sheet, two names and an int flag, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(561)]
        public virtual extern int SetFloatImageOrder(int sheet, [MarshalAs(UnmanagedType.BStr)] string srcname, [MarshalAs(UnmanagedType.BStr)] string dstname, int flag);
        /// <summary>
        /// Dispatch id 564 sits after 561 even though 562 and 563 are declared below. Dispatch uses
        /// the DispId value, not declaration position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(564)]
        public virtual extern int ChangeFloatImageName(int sheet, [MarshalAs(UnmanagedType.BStr)] string srcname, [MarshalAs(UnmanagedType.BStr)] string dstname);
        /// <summary>
        /// Sheet and name, then col and row, then width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(565)]
        public virtual extern int MoveFloatImageToCell(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int col, int row, int width, int height);
        /// <summary>
        /// Dispatch id 562. Sheet, name, an int attribute, then a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(562)]
        public virtual extern void SetFloatImageAttribute(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int attribute, bool bSet);
        /// <summary>
        /// Dispatch id 563. Returns an int for the given attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(563)]
        public virtual extern int GetFloatImageAttribute(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int attribute);
        /// <summary>
        /// Four corners and an int type, int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(566)]
        public virtual extern int AutoFill(int col1, int row1, int col2, int row2, int type);
        /// <summary>
        /// Takes one bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(567)]
        public virtual extern void SetWorkbookCalcAsDisplayed(bool bSet);
        /// <summary>
        /// No arguments, bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(568)]
        public virtual extern bool IsWorkbookCalcAsDisplayed();
        /// <summary>
        /// Takes one bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(569)]
        public virtual extern void SetNoteExtended(bool bExtended);
        /// <summary>
        /// Same signature as SelectRange, on dispatch id 571.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(571)]
        public virtual extern void SelectRange2(int col1, int row1, int col2, int row2);
        /// <summary>
        /// Sheet first, then corners; data is a by-ref VARIANT the native side can fill, followed
        /// by an int flag and a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(572)]
        public virtual extern bool GetRangeData(int sheet, int col1, int row1, int col2, int row2, [MarshalAs(UnmanagedType.Struct)] ref object data, int flag);
        /// <summary>
        /// Takes one bool; the name is spelled Ajust.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(573)]
        public virtual extern void EnableFormulaNearRangeAjust(bool bEnable);
        /// <summary>
        /// Only the top-left cell is given, so no end column or row appears in this signature. The
        /// VARIANT data is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(574)]
        public virtual extern bool SetRangeData(int sheet, int startcol, int startrow, [MarshalAs(UnmanagedType.Struct)] object data, int flag);
        /// <summary>
        /// One int mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(575)]
        public virtual extern void PrintSetPageMode(int mode);
        /// <summary>
        /// DispId -552 is the standard dispatch id for showing a control's About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
