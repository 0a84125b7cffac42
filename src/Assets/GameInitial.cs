/*
 * Sets the game window to 800×600, windowed, at a 60 Hz refresh rate once when the game starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

/// <summary>
/// 初期化処理をまとめたクラス
/// </summary>
public class GameInitial
{
    [RuntimeInitializeOnLoadMethod()]
    static void OnRuntimeMethodLoad()//画面の解像度を変える
    {
        Screen.SetResolution(800, 600, false, 60);
    }
}
