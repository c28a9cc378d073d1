/*
 * Contract for items that re-read their enabled state and caption.
 */
namespace ExampleAddin
{
    /// <summary>
    /// 状态更新
    /// </summary>
    public interface IStatusUpdate
    {
        void UpdateStatus();
        void UpdateText();
    }
}
