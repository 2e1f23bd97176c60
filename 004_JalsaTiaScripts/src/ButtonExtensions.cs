using System.Collections;
using JalsaTia.Scripts;
using UnityEngine;
using UnityEngine.UI;

public static class ButtonExtensions
{
    /// <summary>
    /// 给 Button 添加按钮点击事件和冷却时间
    /// </summary>
    /// <param name="button">按钮实例</param>
    /// <param name="cooldownTime">冷却时间</param>
    public static void AddCooldown(this Button button, float cooldownTime)
    {
        bool isCooldown = false;
        button.onClick.AddListener(() =>
        {
            if (!isCooldown)
            {
                isCooldown = true;
                button.interactable = false;
                // The coroutine runs on GameControl, which survives scene loads, so it keeps
                // running even if the button's object is deactivated during the cooldown.
                VSingleton<GameControl>.Instance.StartCoroutine(Cooldown(cooldownTime, () =>
                {
                    if (button != null)
                    {
                        button.interactable = true;
                    }
                    isCooldown = false;
                }));
            }
        });
    }

    private static IEnumerator Cooldown(float cooldownTime, System.Action onComplete)
    {
        yield return new WaitForSeconds(cooldownTime);
        onComplete?.Invoke();
    }
}
