/*
 * Bridges to the Android activity: Awake publishes the instance in the static Instance, and
 * ShowVideo calls the current activity's Java ShowVideo method, keeping its boolean reply in
 * IsFinsh.
 */
using UnityEngine;
namespace TalroDor.MathGame
{
/// <summary>
/// 调用安卓
/// </summary>
public class CallJavaManager : MonoBehaviour
{
    public static CallJavaManager Instance;
    /// <summary>
    /// 视频是否看完
    /// </summary>
    public static bool IsFinsh;

    private void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// 显示激励视频
    /// </summary>
    public void ShowVideo()
    {
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        IsFinsh = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity").Call<bool>("ShowVideo");
    }
}
}
