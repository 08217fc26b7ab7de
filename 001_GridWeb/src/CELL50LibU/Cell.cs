/*
 * Three interfaces with no members; Cell extends _DCell2000, the events interface stands alone.
 */
namespace CELL50LibU
{
    // Cell 5.0 的调度接口、coclass 接口与事件接口（CellClass 实现它们）
    public interface _DCell2000
    {
    }

    public interface Cell : _DCell2000
    {
    }

    public interface _DCell2000Events_Event
    {
    }
}
