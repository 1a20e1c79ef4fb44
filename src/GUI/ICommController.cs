/*
 * Lets callers stop a device panel's communication and ask whether it is still running.
 */
namespace Com.DrasaRen.FlexOneSet.GUI
{
    /// <summary>
    /// 设备界面的通信控制
    /// </summary>
    public interface ICommController
    {
        void Stop();
        bool IsRunning();
    }
}
