#if UNITY_IOS  // unity 4.2 버전에서는 Unity_iOS 로 컴파일 하고 4.3 버전에서는 UNITY_IOS로 컴파일 한다. 
using PluginClassName = DeliciousFramework;
#else
#endif

namespace Zenvavan.Framework
{
    public interface ILoadIndicator
    {
        void SetProgress(float i_fRate);
        void DoneLoading();
    }

    /// <summary>
    /// 로그 레이어 (2^n 의 형태로 넘겨주어야 한다.
    /// </summary>
    public enum LogLayer
    {
        LayerAll = 0,
        Layer00 = 1,
        Layer01 = 2,
        Layer02 = 4,
        Layer03 = 8,
        Layer04 = 16,
        Layer05 = 32,
        /// <summary>
        /// No filter (as a filter) or no layer (as a message layer): both pass every message.
        /// </summary>
        None = LayerAll
    }
}
