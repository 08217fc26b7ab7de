// 替身（stand-in）：Cell 5.0 ActiveX 包装中事件参数类与委托（控件调用的那几个）。
namespace AxCELL50LibU
{
    public delegate void _DCell2000Events_MouseLClickEventHandler(object sender, _DCell2000Events_MouseLClickEvent e);
    public delegate void _DCell2000Events_DropCellSelectedEventHandler(object sender, _DCell2000Events_DropCellSelectedEvent e);
    public delegate void _DCell2000Events_ChangeCellEventHandler(object sender, _DCell2000Events_ChangeCellEvent e);
    public delegate void _DCell2000Events_EditFinishEventHandler(object sender, _DCell2000Events_EditFinishEvent e);
    public delegate void _DCell2000Events_AllowMoveEventHandler(object sender, _DCell2000Events_AllowMoveEvent e);

    public class _DCell2000Events_MouseLClickEvent
    {
        public int col, row, updn;
        public _DCell2000Events_MouseLClickEvent(int col, int row, int updn) { this.col = col; this.row = row; this.updn = updn; }
    }

    public class _DCell2000Events_DropCellSelectedEvent
    {
        public int col, row;
        public _DCell2000Events_DropCellSelectedEvent(int col, int row) { this.col = col; this.row = row; }
    }

    public class _DCell2000Events_ChangeCellEvent
    {
        public int col, row;
        public string text;
        public _DCell2000Events_ChangeCellEvent(int col, int row, string text) { this.col = col; this.row = row; this.text = text; }
    }

    public class _DCell2000Events_EditFinishEvent
    {
        public string text;
        public int approve;
        public _DCell2000Events_EditFinishEvent(string text, int approve) { this.text = text; this.approve = approve; }
    }

    public class _DCell2000Events_AllowMoveEvent
    {
        public int oldcol, oldrow, newcol, newrow, approve;
        public _DCell2000Events_AllowMoveEvent(int oldcol, int oldrow, int newcol, int newrow, int approve)
        {
            this.oldcol = oldcol; this.oldrow = oldrow; this.newcol = newcol; this.newrow = newrow; this.approve = approve;
        }
    }
}
