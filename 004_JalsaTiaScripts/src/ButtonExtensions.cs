using System.Collections;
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
                // The coroutine runs on the first MonoBehaviour found on the button's object;
                // Button itself is one, so that component hosts it.
                button.gameObject.GetComponent<MonoBehaviour>().StartCoroutine(Cooldown(cooldownTime, () =>
                {
                    button.interactable = true;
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
